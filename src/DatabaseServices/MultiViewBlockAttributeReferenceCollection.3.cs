/*
 * Presents the attribute references of a multi-view block view instance as a non-generic IList
 * whose items live in native code. The collection keeps only the owning instance, and Count,
 * indexing, insertion and removal each call a Module1 function on that instance's native object,
 * so every read reflects its current state and nothing is cached. Object-typed members cast their
 * argument and forward to typed overloads, and the explicit IList members forward to those.
 * Removal by item looks up the index first, and each bounds check reads Count again before the
 * native call.
 */
namespace Autodesk.Aec.DatabaseServices
{
    public sealed partial class MultiViewBlockAttributeReferenceCollection : System.Collections.IList
    {
        /// <summary>
        /// Internal, so only code in this assembly builds the collection; the stored instance is
        /// its only state and the target of every native call below.
        /// </summary>
        internal MultiViewBlockAttributeReferenceCollection(Autodesk.Aec.DatabaseServices.MultiViewBlockViewInstance pInstance)
        {
            m_pInstance = pInstance;
        }

        /// <summary>
        /// Goes through the non-generic ICollection.CopyTo, so the typed array is handled as a
        /// plain System.Array filled from position start.
        /// </summary>
        public void CopyTo(Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference[] array, System.Int32 start)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
        }
        /// <summary>
        /// These four accessors give fixed answers: no sync root, not synchronized, not fixed-size
        /// and not read-only, which tells IList callers that items may be added and removed.
        /// </summary>
        internal System.Object get_SyncRoot()
        {
            return null;
        }

        internal System.Boolean get_IsSynchronized()
        {
            return false;
        }

        internal System.Boolean get_IsFixedSize()
        {
            return false;
        }

        internal System.Boolean get_IsReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Each object overload casts and forwards to the typed overload; a value of another type
        /// raises InvalidCastException from the cast, while null passes through as a null
        /// reference.
        /// </summary>
        internal System.Int32 Add(System.Object value)
        {
            return Add((Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value);
        }

        System.Int32 System.Collections.IList.Add(System.Object value)
        {
            return this.Add(value);
        }

        internal System.Boolean Contains(System.Object value)
        {
            return Contains((Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value);
        }

        System.Boolean System.Collections.IList.Contains(System.Object value)
        {
            return this.Contains(value);
        }

        internal System.Int32 IndexOf(System.Object value)
        {
            return IndexOf((Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value);
        }

        System.Int32 System.Collections.IList.IndexOf(System.Object value)
        {
            return this.IndexOf(value);
        }

        public unsafe void Insert(System.Int32 index, Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference item)
        {
            // Interop.Check raises an exception when the native insert reports failure, so the
            // next line runs only after the item has been placed.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.insertAttribute(m_pInstance.GetImpObj(), index, item.GetImpObj()));
            // Once the native instance holds the attribute, the wrapper must not delete that
            // native object when disposed; if the insert failed this line is skipped and the
            // caller's wrapper keeps ownership.
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
        }

        internal void Insert(System.Int32 index, System.Object value)
        {
            Insert(index, (Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value);
        }

        void System.Collections.IList.Insert(System.Int32 index, System.Object value)
        {
            this.Insert(index, value);
        }

        public unsafe void Remove(Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference item)
        {
            System.Int32 num;
            // IndexOf gives -1 for an absent item, which becomes an ArgumentException naming item
            // instead of an invalid index sent to native code.
            num = IndexOf(item);
            if (num == -1)
            {
                throw new System.ArgumentException(null, "item");
            }
            Module1.removeAttributeAt(m_pInstance.GetImpObj(), num);
        }

        internal void Remove(System.Object value)
        {
            Remove((Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value);
        }

        void System.Collections.IList.Remove(System.Object value)
        {
            this.Remove(value);
        }

        System.Object System.Collections.IList.this[System.Int32 A_0]
        {
            get
            {
                return this[A_0];
            }
            set
            {
                this[A_0] = (Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference)value;
            }
        }

        /// <summary>
        /// Each call builds a fresh enumerator over this collection.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)(new Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReferenceCollectionEnumerator(this));
        }

        [System.ComponentModel.Category("General")]
        public unsafe System.Int32 Count
        {
            get
            {
                // Queried from native code on every read, so the value changes as soon as items
                // are inserted or removed.
                return Module1.numAttributes(m_pInstance.GetImpObj());
            }
        }

        [System.ComponentModel.Category("General")]
        public unsafe Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference this[System.Int32 index]
        {
            get
            {
                AecMvBlockAttribute* pAttribute;
                System.Int32 count;
                // Valid indices run from 0 to Count-1; with Count 3, index 3 or -1 throws
                // ArgumentOutOfRangeException before native code is reached.
                count = Count;
                if ((index < 0) || (index >= count))
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                pAttribute = Module1.attributeAt(m_pInstance.GetImpObj(), index);
                // A null native pointer for an in-range index yields null rather than a wrapper.
                if (pAttribute != null)
                {
                    // Every read wraps the pointer in a new managed object, so two reads of the
                    // same index give distinct wrapper instances over one native attribute.
                    return new Autodesk.Aec.DatabaseServices.MultiViewBlockAttributeReference((System.IntPtr)pAttribute, false);
                }
                return null;
            }
        }

        public unsafe void RemoveAt(System.Int32 index)
        {
            System.Int32 count;
            // Same range test as the indexer, with Count read fresh: for Count 2, indices 0 and 1
            // reach native removal and 2 throws.
            count = Count;
            if ((index >= 0) && (index < count))
            {
                Module1.removeAttributeAt(m_pInstance.GetImpObj(), index);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
        }

        public unsafe void Clear()
        {
            System.Int32 index;
            // Count is read once and indices then run from the last down to 0, one removal each;
            // with Count 3 the calls use 2, 1, 0, so each index is still within the items left
            // after the earlier removals. With Count 0 the loop never runs.
            index = Count - 1;
            if (index > -1)
            {
                do
                {
                    Module1.removeAttributeAt(m_pInstance.GetImpObj(), index);
                    index = index - 1;
                } while (index > -1);
            }
        }
    }
}
