using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Container class for <see cref="NestedGridEdgeAssignment"/>.
    /// </summary>
    ///
    public sealed partial class NestedGridInteriorEdgeAssignmentCollection : IList
    {
        private GridAssemblyDefinition m_pGa;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NestedGridInteriorEdgeAssignmentCollection"/> class.
        /// A <see cref="NestedGridInteriorEdgeAssignmentCollection"/> is a collection that stores <see cref="NestedGridEdgeAssignment"/> objects.
        /// </summary>
        /// <param name="pGa"></param>
        internal NestedGridInteriorEdgeAssignmentCollection(GridAssemblyDefinition pGa)
        {
            // The collection keeps no items of its own. Every member works on the native data of
            // this assembly definition, so results always match its current state.
            m_pGa = pGa;
        }

        #endregion

#region	beginGenerated
        #region Base member
        // ICollection member
        /// <exclude/>
        public void CopyTo(NestedGridEdgeAssignment[] array, int index)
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

            // This checks that the items fit. For example, Count 2 at index 3 needs a length of at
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
        /// Adds a <see cref="NestedGridEdgeAssignment"/> to this collection.
        /// </summary>
        /// <param name="value">The item to add.</param>
        /// <returns>The index of the added item.</returns>
        /// 
        public unsafe int Add(NestedGridEdgeAssignment value)
        {
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsAdd( m_pGa.GetImpObj(), value.GetImpObj() ) );
            // The definition now owns the native assignment, so the wrapper must not delete it.
            // This is reached only after the native add, so a failure raised by Interop.Check
            // leaves ownership unchanged.
            Interop.SetAutoDelete(value, false);
            // This assumes the native add appends. With one item after the add, it returns 0.
            return(Count-1);
        }

        // IList member
        /// <exclude/>
        int IList.Add(Object value)
        {
            // A value of another type throws InvalidCastException, and null fails on GetImpObj in
            // Add.
            return Add((NestedGridEdgeAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        ///
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(NestedGridEdgeAssignment value)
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
            return Contains((NestedGridEdgeAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Never returns; always throws <see cref="InvalidOperationException"/>.</returns>
        public int IndexOf(NestedGridEdgeAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        int IList.IndexOf(Object value)
        {
            return IndexOf((NestedGridEdgeAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void Insert(int index, NestedGridEdgeAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Insert(int index, Object value)
        {
            Insert(index, (NestedGridEdgeAssignment)value); 
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="value"></param>
        public void Remove(NestedGridEdgeAssignment value)
        {
            throw new InvalidOperationException();
        }

        // IList member
        /// <exclude/>
        void IList.Remove(Object value)
        {
            Remove((NestedGridEdgeAssignment)value); 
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
                this[index] = (NestedGridEdgeAssignment)value;
            }
        }

        /// <exclude/>
        public IEnumerator GetEnumerator()
        {
            return new NestedGridInteriorEdgeAssignmentCollectionEnumerator(this);
        }
        #endregion endGenerated

        // properties

        /// <summary>
        /// Retrieves the number of <see cref="NestedGridEdgeAssignment"/> objects in this collection.
        /// </summary> 
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsCount( m_pGa.GetImpObj() );
            }
        }

        /// <summary>
        /// Retrieve an item in this collection using its 0-based index.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe NestedGridEdgeAssignment this[int index]
        {
            get
            {
                NestedGridEdgeAssignment item = null;
                // The bound comes from a fresh native count, not a cached one.
                if( index < 0 || index >= AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsCount(  m_pGa.GetImpObj() ) )
                    throw new ArgumentOutOfRangeException( "index" );
                unsafe
                {
                    AecGeNgEdgeAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsAt( m_pGa.GetImpObj(), index );
                    if( pItem != null )
                    {
                        // Passing false keeps the native assignment owned by the definition, and
                        // every read builds a new wrapper. A null native pointer leaves the result
                        // null even for an index in range.
                        item = (NestedGridEdgeAssignment)RXObject.Create( new IntPtr( pItem ), false );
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
        /// Return the edge assignment with the specified ID.
        /// </summary>
        ///
        public unsafe NestedGridEdgeAssignment GetId( System.Int16 id )
        {
            // The cast to ushort wraps negative ids, so -1 becomes 65535. A null native pointer
            // returns null.
            AecGeNgEdgeAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsGetId( m_pGa.GetImpObj(), (ushort)id );

            if( pItem == null )
                return null;
            else
                return (NestedGridEdgeAssignment)RXObject.Create( new IntPtr( pItem ), false );
        }

        /// <summary>
        /// Default list of edge types to use if not specified at a lower level
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe NestedGridEdgeAssignment Default
        {
            get
            {
                // The default is held apart from the indexed list and is not counted by Count. It
                // may come back null.
                AecGeNgEdgeAssignment* pItem = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsDefault( m_pGa.GetImpObj() );

                if( pItem == null )
                    return null;
                else
                    return (NestedGridEdgeAssignment)RXObject.Create( new IntPtr( pItem ), false );
            }
            set
            {
                // A null value throws NullReferenceException on GetImpObj before any native call.
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsSetDefault( m_pGa.GetImpObj(), value.GetImpObj() ) );
                // Ownership of the new default passes to the definition only after the native call
                // returns. The wrapper must not delete it afterwards.
                Interop.SetAutoDelete(value, false);
            }
        }

        /// <summary>
        /// Removes the <see cref="NestedGridEdgeAssignment"/> at the specified <paramref name="index"/>.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            // There is no managed range check. The index is left to the native call and to
            // Interop.Check on its status.
            Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsRemoveAt( m_pGa.GetImpObj(), index ) );
        }

        /// <summary>
        /// Removes all <see cref="NestedGridEdgeAssignment"/> in this collection.
        /// </summary>
        public unsafe void Clear()
        {
            // Removing from the last index down keeps the remaining indices valid, so with three
            // items it removes 2, 1, then 0. An empty list starts at -1 and does nothing. The
            // default is not touched.
            for( int i = AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsCount( m_pGa.GetImpObj() ) - 1; i >= 0; i-=1 )
                Interop.Check( AeccAcGeNestedGridCellMethodsDecl.GridAssemblyDefinitionInteriorEdgeAssignmentsRemoveAt( m_pGa.GetImpObj(), i ) );
        }
    }
}
