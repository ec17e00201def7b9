using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// A collection class for MultiViewBlockAttributeReference
    /// objects that implements the IList interface.
    /// </summary>
    public unsafe sealed partial class MultiViewBlockAttributeReferenceCollection : IList
    {
        internal MultiViewBlockAttributeReferenceCollection(MultiViewBlockViewInstance pInstance)
        {
            m_pInstance = pInstance;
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
            set {this[index] = (MultiViewBlockAttributeReference)value;}
        }

        int IList.Add(object value)
        {
            int index = Add((MultiViewBlockAttributeReference)value);
            return index;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool found = Contains((MultiViewBlockAttributeReference)value);
            return found;
        }

        int IList.IndexOf(object value)
        {
            int index = IndexOf((MultiViewBlockAttributeReference)value);
            return index;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (MultiViewBlockAttributeReference)value);
        }
        void IList.Remove(object value)
        {
            Remove((MultiViewBlockAttributeReference)value);
        }
        #endregion

        #region System.Collections.IEnumerable interface implementation
        public IEnumerator GetEnumerator()
        {
            System.Collections.IEnumerator etor = new MultiViewBlockAttributeReferenceCollectionEnumerator(this);
            return etor;
        }
        #endregion

        /// <summary>
        /// Returns the number of objects currently stored in
        /// this MultiViewBlockAttributeReferenceCollection.
        /// </summary>
        [Category("MultiViewBlockAttributeReferenceCollection")]
        public int Count
        {
            get
            {
                // Not cached. Each call asks the native instance, so the count follows changes
                // made through any path.
                return AecBaseMgdInternals.MvBlockViewInstance_count(m_pInstance.GetImpObj());
            }
        }

        /// <summary>
        /// Copies the elements of the the MultiViewBlockAttributeReferenceCollection
        /// to the array passed as argument. Start specifies the index in the array
        /// this function should start copying to.
        /// </summary>
        public void CopyTo(MultiViewBlockAttributeReference[] array, int start)
        {
            ((ICollection)this).CopyTo((Array)array, start);
        }

        /// <summary>
        /// Default indexer.
        /// </summary>
        [Category("MultiViewBlockAttributeReferenceCollection")]
        public MultiViewBlockAttributeReference this[int index]
        {
            get
            {
                int nCount = Count;
                // Checked here so an out-of-range index never reaches the native call.
                if (index < 0 || index >= nCount)
                    throw new ArgumentOutOfRangeException("index");

                AecMvBlockAttribute *pMvTagged = AecBaseMgdInternals.MvBlockViewInstance_at(m_pInstance.GetImpObj(), index);
                // A null native pointer yields null instead of an exception, so callers of the
                // indexer must allow for null.
                if (pMvTagged != null)
                {
                    IntPtr ptr = new IntPtr((void *)pMvTagged);
                    // A new wrapper is made on every read, so two reads of the same index give
                    // different managed objects.
                    MultiViewBlockAttributeReference objRef = new MultiViewBlockAttributeReference(ptr, false);
                    return objRef;
                }
                else
                    return null;
            }
            set
            {
                this.RemoveAt(index);
                this.Insert(index, value);
            }
        }

        /// <summary>
        /// Insert given object at specified index.
        /// </summary>
        public void Insert(int index, MultiViewBlockAttributeReference item)
        {
            // The index is not checked here; the native insert decides. Interop.Check throws on a
            // failed status, so the ownership change below happens only after a successful insert.
            Interop.Check(AecBaseMgdInternals.MvBlockViewInstance_insert(m_pInstance.GetImpObj(), index, item.GetImpObj()));
            // The unmanaged object is now owned by the collection.
            // Set AutoDelete to false to ensure we don't delete our 
            // unmanaged version of it when the managed wrapper is deleted.
            Interop.SetAutoDelete(item, false);
        }

        /// <summary>
        /// Remove the given object from the collection.
        /// </summary>
        public void Remove(MultiViewBlockAttributeReference item)
        {
            int indx = IndexOf(item);
            // Removing an item that is not in the collection throws instead of being ignored.
            if (indx == -1)
                throw new ArgumentException(null, "item");
            AecBaseMgdInternals.MvBlockViewInstance_removeAt(m_pInstance.GetImpObj(), indx);
        }

        /// <summary>
        /// Remove the object at the specified index from the collection.
        /// </summary>
        public void RemoveAt(int index)
        {
            int nCount = Count;
            if (index < 0 || index >= nCount)
                throw new ArgumentOutOfRangeException("index");

            AecBaseMgdInternals.MvBlockViewInstance_removeAt(m_pInstance.GetImpObj(), index);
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
                AecBaseMgdInternals.MvBlockViewInstance_removeAt(m_pInstance.GetImpObj(), i);
        }
    }
}
