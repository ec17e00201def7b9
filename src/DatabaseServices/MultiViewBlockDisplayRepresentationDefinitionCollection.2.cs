/*
 * Presents the display representation definitions of a multi-view block definition as a
 * non-generic IList whose items live in native code. Only the owning definition is stored; Count
 * reads Module1.fik, the indexer reads Module1.fih, Insert calls Module1.fij and both removal
 * paths call Module1.fig, each on the definition's native object, so nothing is cached.
 * Object-typed members cast and forward to typed overloads, and explicit IList members forward to
 * those. Indices are checked against a fresh Count before reaching native code.
 */
namespace Autodesk.Aec.DatabaseServices
{
    public sealed partial class MultiViewBlockDisplayRepresentationDefinitionCollection : System.Collections.IList
    {
        /// <summary>
        /// Internal, so only this assembly creates the collection; the stored definition is the
        /// sole state and every native call goes through its GetImpObj.
        /// </summary>
        internal MultiViewBlockDisplayRepresentationDefinitionCollection(Autodesk.Aec.DatabaseServices.MultiViewBlockDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }

        /// <summary>
        /// Goes through the non-generic ICollection.CopyTo, so the typed array is handled as a
        /// System.Array filled from start.
        /// </summary>
        public void CopyTo(Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition[] array, System.Int32 start)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
        }
        /// <summary>
        /// Fixed answers for the IList contract: no sync root, not synchronized, not fixed-size,
        /// not read-only.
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
        /// Object overloads cast and forward; a value of another type raises InvalidCastException,
        /// and null passes through as a null reference.
        /// </summary>
        internal System.Int32 Add(System.Object value)
        {
            return Add((Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value);
        }

        System.Int32 System.Collections.IList.Add(System.Object value)
        {
            return this.Add(value);
        }

        internal System.Boolean Contains(System.Object value)
        {
            return Contains((Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value);
        }

        System.Boolean System.Collections.IList.Contains(System.Object value)
        {
            return this.Contains(value);
        }

        internal System.Int32 IndexOf(System.Object value)
        {
            return IndexOf((Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value);
        }

        System.Int32 System.Collections.IList.IndexOf(System.Object value)
        {
            return this.IndexOf(value);
        }

        public unsafe void Insert(System.Int32 index, Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition item)
        {
            // Interop.Check raises an exception when Module1.fij reports failure, so the ownership
            // change below happens only after a successful call.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.fij(m_pDefinition.GetImpObj(), index, item.GetImpObj()));
            // After the item has been passed to native code, its managed wrapper is told not to
            // delete the native object on dispose; a failed call skips this and the wrapper keeps
            // ownership.
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
        }

        internal void Insert(System.Int32 index, System.Object value)
        {
            Insert(index, (Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value);
        }

        void System.Collections.IList.Insert(System.Int32 index, System.Object value)
        {
            this.Insert(index, value);
        }

        public unsafe void Remove(Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition item)
        {
            System.Int32 num;
            // An absent item gives -1, turned into an ArgumentException naming item before any
            // native call.
            num = IndexOf(item);
            if (num == -1)
            {
                throw new System.ArgumentException(null, "item");
            }
            // The index found just above is what Module1.fig receives.
            Module1.fig(m_pDefinition.GetImpObj(), num);
        }

        internal void Remove(System.Object value)
        {
            Remove((Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value);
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
                this[A_0] = (Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)value;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)(new Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator(this));
        }

        [System.ComponentModel.Category("General")]
        public unsafe System.Int32 Count
        {
            get
            {
                // Read from native code each time, never cached.
                return Module1.fik(m_pDefinition.GetImpObj());
            }
        }

        [System.ComponentModel.Category("General")]
        public unsafe Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition this[System.Int32 index]
        {
            get
            {
                AecMvBlockDispRepDef* pDispRepDef;
                System.Int32 count;
                // With Count 4, indices 0 to 3 pass; 4 or any negative value throws
                // ArgumentOutOfRangeException.
                count = Count;
                if ((index < 0) || (index >= count))
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                // A null result for an in-range index yields null instead of a wrapper.
                pDispRepDef = Module1.fih(m_pDefinition.GetImpObj(), index);
                if (pDispRepDef != null)
                {
                    // RXObject.Create builds a wrapper of the runtime type matching the native
                    // object, and the cast fails if that type is not a display representation
                    // definition; false means the wrapper will not delete the native object. Each
                    // read makes a new wrapper.
                    return (Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition)Autodesk.AutoCAD.Runtime.RXObject.Create((System.IntPtr)pDispRepDef, false);
                }
                return null;
            }
        }

        public unsafe void RemoveAt(System.Int32 index)
        {
            System.Int32 count;
            // Count is read fresh; with Count 2, index 1 reaches Module1.fig and index 2 throws.
            count = Count;
            if ((index >= 0) && (index < count))
            {
                Module1.fig(m_pDefinition.GetImpObj(), index);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
        }

        public unsafe void Clear()
        {
            System.Int32 index;
            // Count is read once, and Module1.fig then gets each index from Count-1 down to 0;
            // with Count 3 it receives 2, 1, 0. When Count is 0 or less nothing is called.
            index = Count - 1;
            if (index > -1)
            {
                do
                {
                    Module1.fig(m_pDefinition.GetImpObj(), index);
                    index = index - 1;
                } while (index > -1);
            }
        }
    }
}
