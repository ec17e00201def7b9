/*
 * Presents the view definitions of one display representation definition as a list that can grow
 * and shrink. Inserts and removals go to DisplayRepInterop calls on the owning definition's native
 * object through GetImpObj. Remove, RemoveAt and Clear rely on IndexOf and Count for positions,
 * and the object-typed IList members cast their argument and forward to the typed members.
 */
using System;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    #region MultiViewBlockViewDefinitionCollection
    public sealed partial class MultiViewBlockViewDefinitionCollection : IList
    {
        public void CopyTo(MultiViewBlockViewDefinition[] array, int start)
        {
            ((ICollection)this).CopyTo(array, start);
        }

        #region Constructors
        /// <summary>
        /// Stores the display representation definition that owns the views; it is the target of
        /// every native call here.
        /// </summary>
        internal MultiViewBlockViewDefinitionCollection(MultiViewBlockDisplayRepresentationDefinition pDefinition)
        {
            m_pDefinition = pDefinition;
        }
        #endregion

        #region ICollection Members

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
            return this.Add((MultiViewBlockViewDefinition)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((MultiViewBlockViewDefinition)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((MultiViewBlockViewDefinition)value);
        }

        unsafe public void Insert(int index, MultiViewBlockViewDefinition item)
        {
            // The view is added at the index on the native side, and auto-delete is switched off
            // only after Interop.Check returns without throwing.
            Interop.Check(DisplayRepInterop.aecMvBlkDefAddView(this.m_pDefinition.GetImpObj(), index, item.GetImpObj()));
            Interop.SetAutoDelete(item, false);
        }

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (MultiViewBlockViewDefinition)value);
        }

        unsafe public void Remove(MultiViewBlockViewDefinition item)
        {
            // The position is found by IndexOf; an item that is not present throws
            // ArgumentException before any native removal.
            int index = this.IndexOf(item);
            if (index == -1)
            {
                throw new ArgumentException(null, "item");
            }
            DisplayRepInterop.aecMvBlkDefRemoveView(this.m_pDefinition.GetImpObj(), index);
        }

        void IList.Remove(object value)
        {
            Remove((MultiViewBlockViewDefinition)value);
        }

        /// <summary>
        /// A value of another type fails the cast with InvalidCastException before the typed setter
        /// runs.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (MultiViewBlockViewDefinition)value;
            }
        }


        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return new MultiViewBlockViewDefinitionCollectionEnumerator(this);
        }

        #endregion

        #region ICollection Members

        unsafe public void RemoveAt(int index)
        {
            // The index is validated against the live count, so only 0 to count - 1 reaches the
            // native removal.
            int count = this.Count;
            if (index >= 0 && index < count)
            {
                DisplayRepInterop.aecMvBlkDefRemoveView(this.m_pDefinition.GetImpObj(), index);
            }
            else
            {
                throw new ArgumentOutOfRangeException("index");
            }
        }

        unsafe public void Clear()
        {
            // Views are removed from the last index to the first. With 3 views the calls use 2, 1,
            // then 0, and each index stays in range as the list shrinks.
            int i = this.Count - 1;
            if (i > -1)
            {
                do
                {
                    DisplayRepInterop.aecMvBlkDefRemoveView(this.m_pDefinition.GetImpObj(), i);
                    i--;
                } while (i > -1);
            }
        }
        #endregion
    }
    #endregion
}
