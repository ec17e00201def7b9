using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Container class for <see cref="NestedGridCellAssignment"/>.
    /// </summary>
    ///
    public sealed partial class NestedGridCellAssignmentCollection : IList
    {
        private GridAssemblyDefinition m_pGa;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NestedGridCellAssignmentCollection"/> class.
        /// A <see cref="NestedGridCellAssignmentCollection"/> is a collection that stores <see cref="NestedGridCellAssignment"/> objects.
        /// </summary>
        /// <param name="pGa"></param>
        internal NestedGridCellAssignmentCollection(GridAssemblyDefinition pGa)
        {
            // The collection keeps no items of its own. Every member works on the cell assignments
            // of this definition, so results always follow its current native state.
            m_pGa = pGa;
        }

        #endregion

#region	beginGenerated
        #region Base member
        // ICollection member
        /// <exclude/>
        public void CopyTo(NestedGridCellAssignment[] array, int index)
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

            // This checks that the items fit. For example, Count 4 at index 1 needs a length of at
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
        /// Adds a <see cref="NestedGridCellAssignment"/> to this collection.
        /// </summary>
        /// <param name="value">The item to add.</param>
        /// <returns>The index of the added item.</returns>
        /// 
        public unsafe int Add(NestedGridCellAssignment value)
        {
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsAdd( m_pGa.GetImpObj(), value.GetImpObj() ) );
            // The definition now owns the native cell assignment, so the wrapper must not delete
            // it. This runs only after the native add, so a failure raised by Interop.Check leaves
            // the wrapper as owner.
            Interop.SetAutoDelete(value, false);
            // This assumes the native add appends. With five items after the add, it returns 4.
            return(Count-1);
        }

        // IList member
        /// <exclude/>
        int IList.Add(Object value)
        {
            // A value of another type throws InvalidCastException, and null fails on GetImpObj in
            // Add.
            return Add((NestedGridCellAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(NestedGridCellAssignment value)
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
            return Contains((NestedGridCellAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        public int IndexOf(NestedGridCellAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        int IList.IndexOf(Object value)
        {
            return IndexOf((NestedGridCellAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, NestedGridCellAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Insert(int index, Object value)
        {
            Insert(index, (NestedGridCellAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        public void Remove(NestedGridCellAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Remove(Object value)
        {
            Remove((NestedGridCellAssignment)value); 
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
                this[index] = (NestedGridCellAssignment)value;
            }
        }

        /// <exclude/>
        public IEnumerator GetEnumerator()
        {
            return new NestedGridCellAssignmentCollectionEnumerator(this);
        }
        #endregion endGenerated

        // properties

        /// <summary>
        /// Retrieves the number of <see cref="NestedGridCellAssignment"/> objects in this collection.
        /// </summary> 
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsCount( m_pGa.GetImpObj() );
            }
        }

        /// <summary>
        /// Retrieve an item in this collection using its 0-based index.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe NestedGridCellAssignment this[int index]
        {
            get
            {
                NestedGridCellAssignment item = null;
                // The bound comes from a fresh native count, not a cached one.
                if( index < 0 || index >= AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsCount(  m_pGa.GetImpObj() ) )
                    throw new ArgumentOutOfRangeException( "index" );
                unsafe
                {
                    AecGeNgCellAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsAt( m_pGa.GetImpObj(), index );
                    if( pItem != null )
                    {
                        // Passing false keeps the native assignment owned by the definition, and
                        // each read builds a new wrapper. A null native pointer leaves the result
                        // null even for an index in range.
                        item = (NestedGridCellAssignment)RXObject.Create( new IntPtr( pItem ), false );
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
        /// Return the cell assignment with the specified ID.
        /// </summary>
        ///
        public unsafe NestedGridCellAssignment GetId( System.Int16 id )
        {
            // The cast to ushort wraps negative ids, so -1 becomes 65535. A null native pointer
            // returns null.
            AecGeNgCellAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsGetId( m_pGa.GetImpObj(), (ushort)id );

            if( pItem == null )
                return null;
            else
                return (NestedGridCellAssignment)RXObject.Create( new IntPtr( pItem ), false );
        }

        /// <summary>
        /// Default list of cell types to use if not specified at a lower level
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe NestedGridCellAssignment Default
        {
            get
            {
                // The default sits apart from the indexed list and is not counted by Count. It may
                // come back null.
                AecGeNgCellAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsDefault( m_pGa.GetImpObj() );

                if( pItem == null )
                    return null;
                else
                    return (NestedGridCellAssignment)RXObject.Create( new IntPtr( pItem ), false );
            }
            set
            {
                // A null value throws NullReferenceException on GetImpObj before any native call.
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsSetDefault( m_pGa.GetImpObj(), value.GetImpObj() ) );
                // Ownership of the new default passes to the definition only after the native call
                // returns. The wrapper must not delete it afterwards.
                Interop.SetAutoDelete(value, false);
            }
        }

        /// <summary>
        /// Removes the <see cref="NestedGridCellAssignment"/> at the specified <paramref name="index"/>.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            // There is no managed range check. The index is left to the native call and to
            // Interop.Check on its status.
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsRemoveAt( m_pGa.GetImpObj(), index ) );
        }

        /// <summary>
        /// Removes all <see cref="NestedGridCellAssignment"/> in this collection.
        /// </summary>
        public unsafe void Clear()
        {
            // Removing from the last index down keeps the remaining indices valid, so with three
            // items it removes 2, 1, then 0. An empty list starts at -1 and does nothing. The
            // default is left as it is.
            for( int i = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsCount( m_pGa.GetImpObj() ) - 1; i >= 0; i-=1 )
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionNestedGridCellAssignmentsRemoveAt( m_pGa.GetImpObj(), i ) );
        }
    }
}
