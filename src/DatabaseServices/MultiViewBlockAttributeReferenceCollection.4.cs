/*
 * Exposes the attribute references of a multi-view block view instance as a non-generic IList,
 * sending every count, lookup, insert and removal to native calls on the pointer the owning
 * instance returns from GetImpObj. Nothing is cached: Count and the indexer query the native list
 * on each call, so indices always reflect its current state. The object-typed members cast their
 * argument and delegate to the typed overloads, and replacing or clearing items is built from
 * RemoveAt and Insert.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.PropertyServices.Interop;
using Autodesk.Aec.DatabaseServices.Interop;

#pragma warning disable 1591

namespace Autodesk.Aec.DatabaseServices
{
	public sealed partial class MultiViewBlockAttributeReferenceCollection : IList
	{
		/// <summary>
		/// Every later operation reaches the native list through this instance's GetImpObj, so the
		/// instance must stay usable for as long as the collection is used.
		/// </summary>
		internal MultiViewBlockAttributeReferenceCollection(MultiViewBlockViewInstance pInstance)
		{
			m_pInstance = pInstance;
		}

		public void CopyTo(MultiViewBlockAttributeReference[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		#region ICollection Members

		internal object SyncRoot 
		{
			get
			{ 
				return null; 
			}
		}

		internal bool IsSynchronized 
		{
			get
			{
				return false;
			}
		}

		internal bool IsFixedSize 
		{
			get
			{
				return false;
			}
		}

		internal bool IsReadOnly 
		{
			get
			{
				return false;
			}
		}

		internal int Add(object value)
		{
			// A value of another type fails the cast with InvalidCastException before any native
			// call is made, while null passes the cast unchanged.
			int result = Add((MultiViewBlockAttributeReference)value);
			return result;
		}

		int IList.Add(object value)
		{
			return this.Add(value);
		}

		internal bool Contains(object value)
		{
			bool result = this.Contains((MultiViewBlockAttributeReference)value);
			return result;
		}

		bool IList.Contains(object value)
		{
			return this.Contains(value);
		}

		internal int IndexOf(object value)
		{
			int result = this.IndexOf((MultiViewBlockAttributeReference)value);
			return result;
		}

	 	int IList.IndexOf(object value)
		{
		    return this.IndexOf(value);
		}

    	public void Insert(int index, MultiViewBlockAttributeReference item)
		{
			// Check throws when the native insert reports failure, so auto-delete is switched off
			// only after a successful insert, leaving the native object to the container it was
			// added to.
			Autodesk.AutoCAD.Runtime.Interop.Check(modMvBlkNative.Insert(m_pInstance.GetImpObj(), index, item.GetImpObj()));
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
		}

	 	internal void Insert(int index, object value)
		{
            Insert(index, (MultiViewBlockAttributeReference)value);
		}

		void IList.Insert(int index, object value)
		{
		    this.Insert(index, value);
		}

    	public void Remove(MultiViewBlockAttributeReference item)
		{
			// The native remove works by position, so the item is located first, and an item not
			// in the list raises ArgumentException naming item instead of removing anything.
			var nIndex = this.IndexOf(item);
			
			if (nIndex == -1)
				throw new ArgumentException(null, "item");
			
			modMvBlkNative.Remove(m_pInstance.GetImpObj(), nIndex);
		}

		internal void Remove(object value)
		{
			Remove((MultiViewBlockAttributeReference)value);
		}

		void IList.Remove(object value)
		{
		    this.Remove(value);
		}

		object IList.this[int a]
		{
			get
			{
				var obj = this[a];
				return obj;
			}

			set
			{
                this[a] = (MultiViewBlockAttributeReference)value;
			}
		}
#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			IEnumerator obj = new MultiViewBlockAttributeReferenceCollectionEnumerator(this);
			return obj;
		}

		#endregion

		[Category("General")]
		public int Count
		{
			get
			{
				int result = modMvBlkNative.Count(m_pInstance.GetImpObj());
				return result;
			}
		}

		[Category("General")]
		public MultiViewBlockAttributeReference this[int index]
		{
			get
			{
				// Bounds come from the live native count, so with 3 items only indices 0 to 2
				// reach GetAt.
				var nCount = this.Count;

				if (index < 0 || index >= nCount)
					throw new ArgumentOutOfRangeException("index");

				IntPtr ptr = modMvBlkNative.GetAt(m_pInstance.GetImpObj(), index);
				MultiViewBlockAttributeReference result;

				// A zero pointer from the native side yields null instead of a wrapper.
				if (ptr != IntPtr.Zero)
					result = new MultiViewBlockAttributeReference(ptr, false);
				else
					result = null;

				return result;
			}
			set
			{
				// Replacement is a remove followed by an insert at the same index, so RemoveAt's
				// bounds check also guards the setter; with 4 items, setting index 1 drops the old
				// item and inserts the new one back at 1.
				this.RemoveAt(index);
				this.Insert(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			var nCount = this.Count;

			if (index < 0 || index >= nCount)
				throw new ArgumentOutOfRangeException("index");
			
			modMvBlkNative.Remove(m_pInstance.GetImpObj(), index);
		}

		public void Clear()
		{
			var i = this.Count;

			// Walking down from the last index means a removal never shifts an index still to be
			// visited: with 3 items it removes 2, then 1, then 0, and with 0 items the
			// pre-decrement gives -1 so nothing runs.
			while (--i > -1)
				modMvBlkNative.Remove(m_pInstance.GetImpObj(), i);
		}
	}
}
