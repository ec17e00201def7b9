using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Container class for <see cref="NestedGridEdgeDefinition"/>.
    /// </summary>
    ///
    public sealed partial class NestedGridInteriorEdgeComponentCollection : IList
    {
        private GridAssemblyComponentSet m_pGa;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NestedGridInteriorEdgeComponentCollection"/> class.
        /// A <see cref="NestedGridInteriorEdgeComponentCollection"/> is a collection that stores <see cref="NestedGridEdgeDefinition"/> objects.
        /// </summary>
        /// <param name="pGa"></param>
        internal NestedGridInteriorEdgeComponentCollection(GridAssemblyComponentSet pGa)
        {
            // The collection keeps no items of its own. Every member reads or changes the native
            // component set through this reference, so Count and the items always reflect its
            // current state.
            m_pGa = pGa;
        }

        #endregion

#region	beginGenerated
        #region Base member
        // ICollection member
        /// <exclude/>
        public void CopyTo(NestedGridEdgeDefinition[] array, int index)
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
            // copying nothing into an empty array still throws.
            if (index < 0 || index >= array.Length)
                throw new ArgumentOutOfRangeException("index");

            // This checks that the items fit. For example, Count 3 at index 2 needs a length of at
            // least 5, so an array of length 4 throws.
            if (Count + index > array.Length)
                throw new ArgumentException();

            // Count is read from native code on every pass, and each element is a new wrapper
            // built by the indexer.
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
        /// Adds a <see cref="NestedGridEdgeDefinition"/> to this collection.
        /// </summary>
        /// <param name="value">The item to add.</param>
        /// <returns>The index of the added item.</returns>
        /// 
        public unsafe int Add(NestedGridEdgeDefinition value)
        {
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsAdd( m_pGa.GetImpObj(), value.GetImpObj() ) );
            // From here the native set owns the added object, so the wrapper must no longer delete
            // it. This runs only after the native add, so a failure raised by Interop.Check leaves
            // ownership with the wrapper.
            Interop.SetAutoDelete(value, false);
            // This relies on the native add appending at the end. With four items after the add,
            // it returns 3.
            return(Count-1);
        }

        // IList member
        /// <exclude/>
        int IList.Add(Object value)
        {
            // A value of another type throws InvalidCastException. Null passes the cast and then
            // fails on GetImpObj in Add.
            return Add((NestedGridEdgeDefinition)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(NestedGridEdgeDefinition value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(Object value)
        {
            // The cast runs first, so a value of the wrong type throws InvalidCastException rather
            // than InvalidOperationException.
            return Contains((NestedGridEdgeDefinition)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        public int IndexOf(NestedGridEdgeDefinition value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        int IList.IndexOf(Object value)
        {
            return IndexOf((NestedGridEdgeDefinition)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, NestedGridEdgeDefinition value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Insert(int index, Object value)
        {
            Insert(index, (NestedGridEdgeDefinition)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        public void Remove(NestedGridEdgeDefinition value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Remove(Object value)
        {
            Remove((NestedGridEdgeDefinition)value); 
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
                this[index] = (NestedGridEdgeDefinition)value;
            }
        }

        /// <exclude/>
        public IEnumerator GetEnumerator()
        {
            return new NestedGridInteriorEdgeComponentCollectionEnumerator(this);
        }
        #endregion endGenerated

        // properties

        /// <summary>
        /// Retrieves the number of <see cref="NestedGridEdgeDefinition"/> objects in this collection.
        /// </summary> 
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsCount( m_pGa.GetImpObj() );
            }
        }

        /// <summary>
        /// Retrieve an item in this collection using its 0-based index.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe NestedGridEdgeDefinition this[int index]
        {
            get
            {
                NestedGridEdgeDefinition item = null;
                // The bound comes from a fresh native count, not a cached one.
                if( index < 0 || index >= AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsCount(  m_pGa.GetImpObj() ) )
                    throw new ArgumentOutOfRangeException( "index" );
                unsafe
                {
                    AecGeNestedGridEdgeDef* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsAt( m_pGa.GetImpObj(), index );
                    if( pItem != null )
                    {
                        // Passing false leaves the native item owned by the component set, and
                        // each read builds a new wrapper. A null native pointer leaves the result
                        // null even for an index in range.
                        item = (NestedGridEdgeDefinition)RXObject.Create( new IntPtr( pItem ), false );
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
        /// Return the object with the specified ID
        /// </summary>
        ///
        public unsafe NestedGridEdgeDefinition GetId( System.Int16 id )
        {
            // The cast to ushort wraps negative ids, so -1 becomes 65535. A null native pointer
            // returns null, not an exception.
            AecGeNestedGridEdgeDef* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsGetId( m_pGa.GetImpObj(), (ushort)id );

            if( pItem == null )
                return null;
            else
                return (NestedGridEdgeDefinition)RXObject.Create( new IntPtr( pItem ), false );
        }

        /// <summary>
        /// Remove the object with the specified ID.
        /// </summary>
        ///
        public unsafe void RemoveId( System.Int16 id )
        {
            // Negative ids wrap through ushort here in the same way as in GetId.
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsRemoveId( m_pGa.GetImpObj(), (ushort)id ) );
        }

        /// <summary>
        /// Removes the <see cref="NestedGridEdgeDefinition"/> at the specified <paramref name="index"/>.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            // There is no managed range check. An out-of-range index is left to the native call
            // and to Interop.Check on its status.
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsRemoveAt( m_pGa.GetImpObj(), index ) );
        }

        /// <summary>
        /// Removes all <see cref="NestedGridEdgeDefinition"/> in this collection.
        /// </summary>
        public unsafe void Clear()
        {
            // Removing from the last index down keeps every remaining index valid, so three items
            // are removed at 2, then 1, then 0. An empty set starts the loop at -1 and removes
            // nothing.
            for( int i = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsCount( m_pGa.GetImpObj() ) - 1; i >= 0; i-=1 )
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyComponentSetInteriorEdgeComponentsRemoveAt( m_pGa.GetImpObj(), i ) );
        }
    }
}
