/*
 * Presents the attribute references of one multi-view block view instance as a list that can grow
 * and shrink. Each read and change goes to a native call on the instance's underlying object,
 * reached through GetImpObj. Nothing is cached: Count and each element are fetched again on every
 * call, and every element read returns a newly built wrapper. Insert turns off auto-delete on the
 * item it stores. The object-typed IList members cast their argument and forward to the typed
 * members.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    #region MultiViewBlockAttributeReferenceCollection
    public sealed partial class MultiViewBlockAttributeReferenceCollection : IList
    {
        #region Constructors
        /// <summary>
        /// Keeps the view instance whose native object all later calls work on; the collection
        /// stores no items of its own.
        /// </summary>
        internal MultiViewBlockAttributeReferenceCollection(MultiViewBlockViewInstance pInstance)
        {
            m_pInstance = pInstance;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Forwards to the non-generic ICollection.CopyTo, so that member does the argument checks
        /// and element reads.
        /// </summary>
        public void CopyTo(MultiViewBlockAttributeReference[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }
        unsafe object ICollection.SyncRoot
        {
            get
            {
                return null;	//Not implemented
            }
        }

        unsafe bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a value of another type, while null passes
        /// through as a null item.
        /// </summary>
        int IList.Add(object value)
        {
            return this.Add((MultiViewBlockAttributeReference)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((MultiViewBlockAttributeReference)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((MultiViewBlockAttributeReference)value);
        }

        unsafe public void Insert(int index, MultiViewBlockAttributeReference item)
        {
            // The item goes in at the given index on the native side. Auto-delete is switched off
            // only after Interop.Check returns, so the managed wrapper stops deleting the native
            // object once that object is stored; if the check throws, the flag is left unchanged.
            Interop.Check(ViewInstanceInterop.aecMVBlockViewInstanceInsertAttributeReference(this.m_pInstance.GetImpObj(), index, item.GetImpObj()));
            Interop.SetAutoDelete(item, false);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (MultiViewBlockAttributeReference)value);
        }

        unsafe public void Remove(MultiViewBlockAttributeReference item)
        {
            // The position is found by IndexOf, and removal is then done by that index; an item
            // that is not present gives an ArgumentException naming "item".
            int index = this.IndexOf(item);
            if (index == -1)
            {
                throw new ArgumentException(null, "item");
            }

            ViewInstanceInterop.aecMVBlockViewInstanceRemoveAttributeReferenceAt(this.m_pInstance.GetImpObj(), index);
        }

        void IList.Remove(object value)
        {
            Remove((MultiViewBlockAttributeReference)value);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (MultiViewBlockAttributeReference)value;
            }
        }


        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return new MultiViewBlockAttributeReferenceCollectionEnumerator(this);
        }

        #endregion

        #region ICollection Members

        [Category("General")]
        unsafe public int Count
        {
            get
            {
                // This is read from the native side on each access, so it reflects inserts and
                // removals made by any code path.
                return ViewInstanceInterop.aecMVBlockViewInstanceGetNumAttributeReferences(this.m_pInstance.GetImpObj());
            }
        }

        [Category("General")]
        unsafe public MultiViewBlockAttributeReference this[int index]
        {
            get
            {
                // The index is checked against the live count. With 3 references, indices 0 to 2
                // are read, while -1 or 3 throws ArgumentOutOfRangeException.
                int i = this.Count;
                AecMvBlockAttribute* pImp;

                if (index >= 0 && index < i)
                {
                    pImp = ViewInstanceInterop.aecMVBlockViewInstanceAttributeReferenceAt(this.m_pInstance.GetImpObj(), index);
                    if (pImp != null)
                    {
                        // Each read builds a new wrapper, so two reads of the same index give
                        // distinct managed objects for one native reference.
                        return new MultiViewBlockAttributeReference((IntPtr)pImp, false);
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
            }
            set
            {
                // Replacing is a removal followed by an insert at the same index, so the count is
                // unchanged. RemoveAt rejects an out-of-range index before anything changes.
                this.RemoveAt(index);
                this.Insert(index, value);
            }
        }

        unsafe public void RemoveAt(int index)
        {
            int count = this.Count;
            if (index >= 0 && index < count)
            {
                ViewInstanceInterop.aecMVBlockViewInstanceRemoveAttributeReferenceAt(this.m_pInstance.GetImpObj(), index);
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        unsafe public void Clear()
        {
            // Removal runs from the last index down, so each index is still valid as the list
            // shrinks. With 3 items it removes 2, then 1, then 0; with 4 items an ascending loop
            // would remove 0 and 1 and then ask for index 2 when only 2 items remain.
            int i = this.Count - 1;
            if (i > -1)
            {
                do
                {
                    ViewInstanceInterop.aecMVBlockViewInstanceRemoveAttributeReferenceAt(this.m_pInstance.GetImpObj(), i);
                    i--;
                } while (i > -1);
            }
        }
        #endregion
    }
    #endregion
}
