/*
 * Presents the view definitions held by a multi-view block display representation definition as a
 * non-generic IList backed by native code. The collection stores only that owning definition, and
 * insertion and removal call Module1 functions on its native object. Object-typed members cast and
 * forward to typed overloads, explicit IList members forward to those, and removal checks the
 * index against Count before calling native code.
 */
namespace Autodesk.Aec.DatabaseServices
{
    public sealed partial class MultiViewBlockViewDefinitionCollection : System.Collections.IList
    {
        /// <summary>
        /// Internal; the stored display representation definition is the only state and the target
        /// of every native call.
        /// </summary>
        internal MultiViewBlockViewDefinitionCollection(Autodesk.Aec.DatabaseServices.MultiViewBlockDisplayRepresentationDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }

        /// <summary>
        /// Routes through the non-generic ICollection.CopyTo, treating the typed array as a
        /// System.Array filled from start.
        /// </summary>
        public void CopyTo(Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition[] array, System.Int32 start)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
        }
        /// <summary>
        /// Fixed answers: no sync root, not synchronized, not fixed-size, not read-only.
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
        /// Casts and forwards; a value of another type raises InvalidCastException, while null
        /// passes through.
        /// </summary>
        internal System.Int32 Add(System.Object value)
        {
            return Add((Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value);
        }

        System.Int32 System.Collections.IList.Add(System.Object value)
        {
            return this.Add(value);
        }

        internal System.Boolean Contains(System.Object value)
        {
            return Contains((Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value);
        }

        System.Boolean System.Collections.IList.Contains(System.Object value)
        {
            return this.Contains(value);
        }

        internal System.Int32 IndexOf(System.Object value)
        {
            return IndexOf((Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value);
        }

        System.Int32 System.Collections.IList.IndexOf(System.Object value)
        {
            return this.IndexOf(value);
        }

        public unsafe void Insert(System.Int32 index, Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition item)
        {
            // Interop.Check raises an exception when the native insert reports failure, leaving
            // the item's ownership unchanged.
            Autodesk.AutoCAD.Runtime.Interop.Check(Module1.insertViewDefinition(m_pDefinition.GetImpObj(), index, item.GetImpObj()));
            // The owning native definition now holds the view definition, so the wrapper must not
            // delete it on dispose.
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
        }

        internal void Insert(System.Int32 index, System.Object value)
        {
            Insert(index, (Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value);
        }

        void System.Collections.IList.Insert(System.Int32 index, System.Object value)
        {
            this.Insert(index, value);
        }

        public unsafe void Remove(Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition item)
        {
            System.Int32 num;
            // A missing item gives -1 and is reported as an ArgumentException naming item instead
            // of reaching native code.
            num = IndexOf(item);
            if (num == -1)
            {
                throw new System.ArgumentException(null, "item");
            }
            Module1.removeViewDefinitionAt(m_pDefinition.GetImpObj(), num);
        }

        internal void Remove(System.Object value)
        {
            Remove((Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value);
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
                this[A_0] = (Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinition)value;
            }
        }

        /// <summary>
        /// A new enumerator over this collection on each call.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)(new Autodesk.Aec.DatabaseServices.MultiViewBlockViewDefinitionCollectionEnumerator(this));
        }

        public unsafe void RemoveAt(System.Int32 index)
        {
            System.Int32 count;
            // Valid indices run from 0 to Count-1; with Count 2, index 2 throws
            // ArgumentOutOfRangeException.
            count = Count;
            if ((index >= 0) && (index < count))
            {
                Module1.removeViewDefinitionAt(m_pDefinition.GetImpObj(), index);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
        }

        public unsafe void Clear()
        {
            System.Int32 index;
            // Count is read once; removals then run from the last index down to 0, so with Count 3
            // the calls use 2, 1, 0 and each index stays within the items left. With Count 0
            // nothing is removed.
            index = Count - 1;
            if (index > -1)
            {
                do
                {
                    Module1.removeViewDefinitionAt(m_pDefinition.GetImpObj(), index);
                    index = index - 1;
                } while (index > -1);
            }
        }
    }
}
