using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Container class for <see cref="NestedGridCellOverride"/>.
    /// </summary>
    ///
    public sealed partial class NestedGridCellOverrideCollection : IList
    {
        private GridAssembly m_pGa;

        private GridAssemblyStyle m_pGaStyle;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NestedGridCellOverrideCollection"/> class.
        /// A <see cref="NestedGridCellOverrideCollection"/> is a collection that stores <see cref="NestedGridCellOverride"/> objects.
        /// </summary>
        /// <param name="pGaStyle"></param>
        internal NestedGridCellOverrideCollection(GridAssemblyStyle pGaStyle)
        {
            // Only the style is set here, so m_pGa stays null and every member below takes the
            // style branch.
            m_pGaStyle = pGaStyle;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NestedGridCellOverrideCollection"/> class.
        /// A <see cref="NestedGridCellOverrideCollection"/> is a collection that stores <see cref="NestedGridCellOverride"/> objects.
        /// </summary>
        /// <param name="pGa"></param>
        internal NestedGridCellOverrideCollection(GridAssembly pGa)
        {
            // Only the assembly is set here. Members test m_pGa first, so this instance always
            // works on the assembly's own overrides.
            m_pGa = pGa;
        }

        #endregion

#region	beginGenerated
        #region Base member
        // ICollection member
        /// <exclude/>
        public void CopyTo(NestedGridCellOverride[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        // ICollection member
        /// <exclude/>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException("array");
            if (array.Rank != 1)
                throw new ArgumentException(null, "array");

            // An index equal to the array length is refused even when the collection is empty, so
            // an empty array always throws here.
            if (index < 0 || index >= array.Length)
                throw new ArgumentOutOfRangeException("index");

            // This checks that the items fit. For example, Count 3 at index 2 needs a length of at
            // least 5.
            if (Count + index > array.Length)
                throw new ArgumentException();

            // Count is read from native code on every pass, and each element is a new wrapper from
            // the indexer.
            for( int i=0;i<this.Count;i++ )
                array.SetValue( this[i], index + i );
        }

        /// <summary>
        /// Not supported. Returns null.
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            {
                // No synchronization object is offered, and locking on this null value throws
                // ArgumentNullException.
                return(null);
            }
        }

        /// <summary>
        /// Not supported. Returns false.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return(false);
            }
        }

        /// <summary>
        /// Not supported. Returns false.
        /// </summary>
        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return(false);
            }
        }


        /// <summary>
        /// Not supported. Returns false.
        /// </summary>
        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // This reports false because Add and removal change the list, although the indexer
                // setter, Insert and Remove(value) always throw.
                return(false);
            }
        }
        #endregion

        /// <summary>
        /// Adds a <see cref="NestedGridCellOverride"/> to this collection.
        /// </summary>
        /// <param name="value">The item to add.</param>
        /// <returns>The index of the added item.</returns>
        /// 
        public unsafe int Add(NestedGridCellOverride value)
        {
            // The constructors set exactly one owner. m_pGa is tested first, and the style is used
            // only when it is null. A null value fails on GetImpObj in either branch.
            if ( m_pGa != null )
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesAdd( m_pGa.GetImpObj(), value.GetImpObj() ) );
            else
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesAdd( m_pGaStyle.GetImpObj(), value.GetImpObj() ) );

            // Whichever owner received the override now owns the native object. This runs only
            // after the add, so a failure raised by Interop.Check leaves the wrapper as owner.
            Interop.SetAutoDelete(value, false);
            // Count takes the same branch as the add, so the index refers to the list just
            // changed. With two overrides after the add, it returns 1.
            return(Count-1);
        }

        // IList member
        /// <exclude/>
        int IList.Add(Object value)
        {
            // A value of another type throws InvalidCastException before anything is added.
            return Add((NestedGridCellOverride)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(NestedGridCellOverride value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(Object value)
        {
            // The cast runs first, so a wrong type throws InvalidCastException rather than
            // InvalidOperationException.
            return Contains((NestedGridCellOverride)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        public int IndexOf(NestedGridCellOverride value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        int IList.IndexOf(Object value)
        {
            return IndexOf((NestedGridCellOverride)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, NestedGridCellOverride value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Insert(int index, Object value)
        {
            Insert(index, (NestedGridCellOverride)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        public void Remove(NestedGridCellOverride value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Remove(Object value)
        {
            Remove((NestedGridCellOverride)value); 
        }

        /// <exclude/>
        // IList member
        [EditorBrowsable(EditorBrowsableState.Never)]
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // This forwards to the typed setter, which always throws.
                this[index] = (NestedGridCellOverride)value;
            }
        }

        /// <exclude/>
        public IEnumerator GetEnumerator()
        {
            return new NestedGridCellOverrideCollectionEnumerator(this);
        }
        #endregion endGenerated

        // properties

        /// <summary>
        /// Retrieves the number of <see cref="NestedGridCellOverride"/> objects in this collection.
        /// </summary> 
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int count;

                // The branch must match the one used by Add, the indexer and RemoveAt, or indices
                // would refer to a different list.
                if ( m_pGa != null )
                    count = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesCount( m_pGa.GetImpObj() );
                else
                    count = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesCount( m_pGaStyle.GetImpObj() );

                return count;
            }
        }

        /// <summary>
        /// Retrieve an item in this collection using its 0-based index.
        /// </summary>
        [Category("Miscellaneous")]
        public NestedGridCellOverride this[int index]
        {
            get
            {
                NestedGridCellOverride item = null;

                unsafe
                {
                    AecGeNgCellOverride* pItem = null;

                    if ( m_pGa != null )
                    {
                        // Each branch checks the index against a fresh count from its own owner.
                        if( index < 0 || index >= AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesCount(  m_pGa.GetImpObj() ) )
                            throw new ArgumentOutOfRangeException( "index" );
                        pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesAt( m_pGa.GetImpObj(), index );
                        if( pItem != null )
                        {
                            // Passing false keeps the native override owned by the assembly, and
                            // each read builds a new wrapper. A null native pointer leaves the
                            // result null even for an index in range.
                            item = (NestedGridCellOverride)RXObject.Create( new IntPtr( pItem ), false );
                        }
                    }
                    else
                    {
                        if( index < 0 || index >= AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesCount(  m_pGaStyle.GetImpObj() ) )
                            throw new ArgumentOutOfRangeException( "index" );
                        pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesAt( m_pGaStyle.GetImpObj(), index );
                        if( pItem != null )
                        {
                            // Passing false keeps the native override owned by the style, and a
                            // null native pointer leaves the result null.
                            item = (NestedGridCellOverride)RXObject.Create( new IntPtr( pItem ), false );
                        }
                    }
                }
                return item;
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Removes the <see cref="NestedGridCellOverride"/> at the specified <paramref name="index"/>.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            // There is no managed range check, and any value the native removal returns is not
            // inspected. The index is handled by the native call alone.
            if ( m_pGa != null )
                AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesRemoveAt( m_pGa.GetImpObj(), index );
            else
                AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesRemoveAt( m_pGaStyle.GetImpObj(), index );
        }

        /// <summary>
        /// Removes all <see cref="NestedGridCellOverride"/> in this collection.
        /// </summary>
        public unsafe void Clear()
        {
            // In both branches the loop removes from the last index down, so the remaining indices
            // stay valid. Three items are removed at 2, 1, then 0, and an empty list starts at -1
            // and removes nothing.
            if ( m_pGa != null )
            {
                for( int i = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesCount( m_pGa.GetImpObj() ) - 1; i >= 0; i-=1 )
                    AeccAcGeNestedGridCellMethodsDecl.GridAssemblyPerimeterOverridesRemoveAt( m_pGa.GetImpObj(), i );
            }
            else
            {
                for( int i = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesCount( m_pGaStyle.GetImpObj() ) - 1; i >= 0; i-=1 )
                    AeccAcGeNestedGridCellMethodsDecl.GridAssemblyStylePerimeterOverridesRemoveAt( m_pGaStyle.GetImpObj(), i );
            }
        }
    }
}
