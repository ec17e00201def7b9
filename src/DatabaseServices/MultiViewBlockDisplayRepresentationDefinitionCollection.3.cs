/*
 * Presents the display representation definitions of a multi-view block definition as a
 * non-generic IList backed directly by native calls on the definition's GetImpObj pointer. Count,
 * the indexer, insertion and removal each go to the native side at call time, with no managed copy
 * of the items. The object-typed members cast to the item type and forward to the typed overloads,
 * while the indexer setter and Clear are composed from RemoveAt and Insert, so their bounds checks
 * and removal order follow from those methods.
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
	public sealed partial class MultiViewBlockDisplayRepresentationDefinitionCollection : IList
	{
		/// <summary>
		/// The definition is the only state held; each native call asks it for its current native
		/// pointer.
		/// </summary>
		internal MultiViewBlockDisplayRepresentationDefinitionCollection(MultiViewBlockDefinition pDefinition)
		{
			m_pDefinition = pDefinition;
		}

		public void CopyTo(MultiViewBlockDisplayRepresentationDefinition[] array, int start)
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
			// The cast throws InvalidCastException for values of another type before the typed Add
			// runs, while a null reference passes through unchanged.
			int result = Add((MultiViewBlockDisplayRepresentationDefinition)value);
			return result;
		}

		int IList.Add(object value)
		{
			return this.Add(value);
		}

		internal bool Contains(object value)
		{
			bool result = this.Contains((MultiViewBlockDisplayRepresentationDefinition)value);
			return result;
		}

		bool IList.Contains(object value)
		{
			return this.Contains(value);
		}

		internal int IndexOf(object value)
		{
			int result = IndexOf((MultiViewBlockDisplayRepresentationDefinition)value);
			return result;
		}

	 	int IList.IndexOf(object value)
		{
		    return this.IndexOf(value);
		}

    	public void Insert(int index, MultiViewBlockDisplayRepresentationDefinition item)
		{
			// Check converts a failed native status into an exception, so the following
			// SetAutoDelete(false) is reached only once the item has actually been inserted, after
			// which the wrapper no longer deletes the native object it now shares with the
			// definition.
			Autodesk.AutoCAD.Runtime.Interop.Check(modMvBlkDispDefNative.Insert(m_pDefinition.GetImpObj(), index, item.GetImpObj()));
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
		}

	 	internal void Insert(int index, object value)
		{
            Insert(index, (MultiViewBlockDisplayRepresentationDefinition)value);
		}

		void IList.Insert(int index, object value)
		{
		    this.Insert(index, value);
		}

    	public void Remove(MultiViewBlockDisplayRepresentationDefinition item)
		{
			// Removal is by position on the native side, so the index is found first; an item that
			// is not present throws ArgumentException for item and leaves the list unchanged.
			var nIndex = this.IndexOf(item);
			
			if (nIndex == -1)
				throw new ArgumentException(null, "item");
			
			modMvBlkDispDefNative.Remove(m_pDefinition.GetImpObj(), nIndex);
		}

		internal void Remove(object value)
		{
			Remove((MultiViewBlockDisplayRepresentationDefinition)value);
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
                this[a] = (MultiViewBlockDisplayRepresentationDefinition)value;
			}
		}
#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			IEnumerator obj = new MultiViewBlockDisplayRepresentationDefinitionCollectionEnumerator(this);
			return obj;
		}

		#endregion

		[Category("General")]
		public int Count
		{
			get
			{
				int result = modMvBlkDispDefNative.Count(m_pDefinition.GetImpObj());
				return result;
			}
		}

		[Category("General")]
		public MultiViewBlockDisplayRepresentationDefinition this[int index]
		{
			get
			{
				// The index is validated against the current native count before GetAt, so an
				// empty collection rejects every index, including 0.
				var nCount = this.Count;

				if (index < 0 || index >= nCount)
					throw new ArgumentOutOfRangeException("index");

				IntPtr ptr = modMvBlkDispDefNative.GetAt(m_pDefinition.GetImpObj(), index);
				MultiViewBlockDisplayRepresentationDefinition result;

				if (ptr != IntPtr.Zero)
					result = (MultiViewBlockDisplayRepresentationDefinition)(RXObject.Create(ptr, false));
				else
					result = null;

				return result;
			}
			set
			{
				// Setting an element removes the old one and inserts the new one at the same
				// position, so an out-of-range index is rejected by RemoveAt before anything is
				// inserted.
				this.RemoveAt(index);
				this.Insert(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			var nCount = this.Count;

			if (index < 0 || index >= nCount)
				throw new ArgumentOutOfRangeException("index");
			
			modMvBlkDispDefNative.Remove(m_pDefinition.GetImpObj(), index);
		}

		public void Clear()
		{
			// Items are removed from the highest index downward so each removal leaves the lower
			// indices in place; 2 items means removing index 1 and then 0, and an empty list skips
			// the loop because the pre-decrement gives -1.
			var i = this.Count;

			while (--i > -1)
				modMvBlkDispDefNative.Remove(m_pDefinition.GetImpObj(), i);
		}
	}
}
