using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// A collection class for MultiViewBlockViewDefinition
    /// objects that implements the IList interface.
    /// </summary>
    public unsafe sealed partial class MultiViewBlockViewDefinitionCollection : IList
    {
        internal MultiViewBlockViewDefinitionCollection(MultiViewBlockDisplayRepresentationDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }

        #region System.Collections.ICollection interface implementation
        #endregion

        #region System.Collections.IList interface implementation

        /// <summary>
        /// A value of another type makes the cast throw InvalidCastException. A null value passes
        /// the cast as a null reference.
        /// </summary>
        object IList.this[int index]
        {
            get {System.Object item = this[index]; return item;}
            set {this[index] = (MultiViewBlockViewDefinition)value;}
        }

        int IList.Add(object value)
        {
            int index = Add((MultiViewBlockViewDefinition)value);
            return index;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool found = Contains((MultiViewBlockViewDefinition)value);
            return found;
        }

        int IList.IndexOf(object value)
        {
            int index = IndexOf((MultiViewBlockViewDefinition)value);
            return index;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (MultiViewBlockViewDefinition)value);
        }
        void IList.Remove(object value)
        {
            Remove((MultiViewBlockViewDefinition)value);
        }
        #endregion

        #region System.Collections.IEnumerable interface implementation
        public IEnumerator GetEnumerator()
        {
            System.Collections.IEnumerator etor = new MultiViewBlockViewDefinitionCollectionEnumerator(this);
            return etor;
        }
        #endregion

        /// <summary>
        /// Returns the number of objects currently stored in
        /// this MultiViewBlockViewDefinitionCollection.
        /// </summary>
        [Category("MultiViewBlockViewDefinitionCollection")]
        public int Count
        {
            // Read straight from native memory on each call and never cached.
            get
            {
                // Length of the view array held by the native display representation definition.
                return *(int*)((byte*)m_pDefinition.GetImpObj() + 52);
            }
        }

        /// <summary>
        /// Copies the elements of the the MultiViewBlockViewDefinitionCollection
        /// to the array passed as argument. Start specifies the index in the array
        /// this function should start copying to.
        /// </summary>
        public void CopyTo(MultiViewBlockViewDefinition[] array, int start)
        {
            ((ICollection)this).CopyTo((Array)array, start);
        }

        /// <summary>
        /// Insert given object at specified index.
        /// </summary>
        public void Insert(int index, MultiViewBlockViewDefinition item)
        {
            // The index is not checked here; the native insert decides. Interop.Check throws on a
            // failed status, so the ownership change below happens only after a successful insert.
            Interop.Check(AecBaseMgdInternals.MvBlockDispRepDef_insert(m_pDefinition.GetImpObj(), index, item.GetImpObj()));
            // The unmanaged object is now owned by the collection.
            // Set AutoDelete to false to ensure we don't delete our 
            // unmanaged version of it when the managed wrapper is deleted.
            Interop.SetAutoDelete(item, false);
        }

        /// <summary>
        /// Remove the given object from the collection.
        /// </summary>
        public void Remove(MultiViewBlockViewDefinition item)
        {
            int indx = IndexOf(item);
            // Removing an item that is not in the collection throws instead of being ignored.
            if (indx == -1)
                throw new ArgumentException(null, "item");
            AecBaseMgdInternals.MvBlockDispRepDef_removeAt(m_pDefinition.GetImpObj(), indx);
        }

        /// <summary>
        /// Remove the object at the specified index from the collection.
        /// </summary>
        public void RemoveAt(int index)
        {
            int nCount = Count;
            // Checked here so an out-of-range index never reaches the native call.
            if (index < 0 || index >= nCount)
                throw new ArgumentOutOfRangeException("index");

            AecBaseMgdInternals.MvBlockDispRepDef_removeAt(m_pDefinition.GetImpObj(), index);
        }

        /// <summary>
        /// Remove all the objects from the collection.
        /// </summary>
        public void Clear()
        {
            // Removes from the end so the indices still to be visited stay valid, and Count is
            // read only once. Example: with 3 items it removes index 2, then 1, then 0. An empty
            // collection does nothing.
            for (int i = Count - 1; i > -1; --i)
                AecBaseMgdInternals.MvBlockDispRepDef_removeAt(m_pDefinition.GetImpObj(), i);
        }
    }
}
