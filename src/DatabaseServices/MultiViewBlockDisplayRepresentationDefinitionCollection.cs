/*
 * Presents the display representation definitions held by a multi-view block definition as a list
 * that can grow and shrink. Count, element reads, inserts and removals each call the native
 * definition through GetImpObj, and no state is kept beyond the owning definition. Add, Contains
 * and Remove build on IndexOf and Insert, and the indexer setter builds on RemoveAt and Insert.
 * Elements come back as wrappers made by RXObject.Create, and Insert turns off auto-delete on
 * stored items. The object-typed IList members cast their argument and forward to the typed ones.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    #region MultiViewBlockDisplayRepresentationDefinitionCollection
    public sealed partial class MultiViewBlockDisplayRepresentationDefinitionCollection : IList
    {
        /// <summary>
        /// This is the owning block definition, and every native call in the collection goes
        /// through its GetImpObj.
        /// </summary>
        private MultiViewBlockDefinition m_pDefinition;

        #region Constructors
        internal MultiViewBlockDisplayRepresentationDefinitionCollection(MultiViewBlockDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }
        #endregion

        #region Methods
        public void CopyTo(MultiViewBlockDisplayRepresentationDefinition[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }

        /// <summary>
        /// Checks follow the ICollection rules before anything is written. For example, with Count
        /// 3, start 3 and an array of length 5, 3 + 3 &gt; 5 throws ArgumentException. Note that
        /// start must be below array.Length even when the collection is empty.
        /// </summary>
        void ICollection.CopyTo(Array array, int start)
        {
            if (null == array)
                throw new ArgumentNullException("array");

            if (start < 0)
                throw new ArgumentOutOfRangeException("start");

            if (array.Rank != 1 || start >= array.Length
                                 || Count + start > array.Length)
                throw new ArgumentException();

            // Count and this[i] are native reads on each pass, and each element is a new wrapper
            // boxed into the target slot.
            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], start + i);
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

        int IList.Add(object value)
        {
            return this.Add((MultiViewBlockDisplayRepresentationDefinition)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((MultiViewBlockDisplayRepresentationDefinition)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((MultiViewBlockDisplayRepresentationDefinition)value);
        }

        unsafe public void Insert(int index, MultiViewBlockDisplayRepresentationDefinition item)
        {
            // The native call adds at the given index. Auto-delete is cleared only once
            // Interop.Check returns, so a failed add leaves the wrapper's flag as it was.
            Interop.Check(DefinitionInterop.aecMvBlkDefAddDispRep(this.m_pDefinition.GetImpObj(), index, item.GetImpObj()));
            Interop.SetAutoDelete(item, false);
        }

        /// <summary>
        /// The item is placed at the current count, which is the end of the list, and that index is
        /// returned; with 2 definitions, Add inserts at 2 and returns 2.
        /// </summary>
        public int Add(MultiViewBlockDisplayRepresentationDefinition item)
        {
            int index = this.Count;
            this.Insert(index, item);
            return index;
        }

        /// <summary>
        /// Membership comes from the position search, where -1 means not found.
        /// </summary>
        public bool Contains(MultiViewBlockDisplayRepresentationDefinition item)
        {
            return this.IndexOf(item) != -1;
        }

        public int IndexOf(MultiViewBlockDisplayRepresentationDefinition item)
        {
            return MultiViewBlockItems.IndexOf(this, item);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (MultiViewBlockDisplayRepresentationDefinition)value);
        }

        /// <summary>
        /// The position is looked up first, so an absent item throws ArgumentException and nothing
        /// is removed.
        /// </summary>
        unsafe public void Remove(MultiViewBlockDisplayRepresentationDefinition item)
        {
            int index = this.IndexOf(item);
            if (index == -1)
            {
                throw new ArgumentException(null, "item");
            }
            DefinitionInterop.aecMvBlkDefRemoveDispRep(this.m_pDefinition.GetImpObj(), index);
        }
        void IList.Remove(object value)
        {
            Remove((MultiViewBlockDisplayRepresentationDefinition)value);
        }
        #endregion

        #region Properties
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (MultiViewBlockDisplayRepresentationDefinition)value;
            }
        }


        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return new MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator(this);
        }

        #endregion

        #region ICollection Members

        [Category("General")]
        unsafe public int Count
        {
            get
            {
                // The count is queried from the native definition on every access and is never
                // stored.
                return DefinitionInterop.aecMvBlkDefNumDispRep(this.m_pDefinition.GetImpObj());
            }
        }

        [Category("General")]
        unsafe public MultiViewBlockDisplayRepresentationDefinition this[int index]
        {
            get
            {
                int count = this.Count;
                AecMvBlockDispRepDef* pImp;

                // The index is valid from 0 to count - 1; with 2 definitions, index 2 throws
                // ArgumentOutOfRangeException.
                if (index >= 0 && index < count)
                {
                    pImp = DefinitionInterop.aecMvBlkDefDispRepAt(this.m_pDefinition.GetImpObj(), index);
                    if (pImp != null)
                    {
                        // RXObject.Create builds the managed wrapper for the native pointer, which
                        // is then cast to the display representation type; a null pointer returns
                        // null instead.
                        return (MultiViewBlockDisplayRepresentationDefinition) RXObject.Create((IntPtr)pImp, false); 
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
                // The setter removes and then inserts at the same index, keeping the count and
                // placing the new item at that position.
                this.RemoveAt(index);
                this.Insert(index, value);
            }
        }

        unsafe public void RemoveAt(int index)
        {
            int count = this.Count;
            if (index >= 0 && index < count)
            {
                DefinitionInterop.aecMvBlkDefRemoveDispRep(this.m_pDefinition.GetImpObj(), index);
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        unsafe public void Clear()
        {
            // Removal runs from the last index down to 0, so every index passed is still within
            // the shrinking list.
            int i = this.Count - 1;
            if (i > -1)
            {
                do
                {
                    DefinitionInterop.aecMvBlkDefRemoveDispRep(this.m_pDefinition.GetImpObj(), i);
                    i--;
                } while (i > -1);
            }
        }
        #endregion
    }
    #endregion
}
