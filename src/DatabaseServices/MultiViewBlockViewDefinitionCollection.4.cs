/*
 * Wraps the view definitions held by a display representation definition in a non-generic IList,
 * using native insert and remove calls on the definition's GetImpObj pointer. Unlike the other
 * operations, Count does not call a native function; it reads a 32-bit integer directly from the
 * native object's memory, and both RemoveAt and Clear depend on that value. The object-typed
 * members cast and forward to typed overloads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.PropertyServices.Interop;
using Autodesk.Aec.DatabaseServices.Interop;

#pragma warning disable 1591

namespace Autodesk.Aec.DatabaseServices
{
	public sealed partial class MultiViewBlockViewDefinitionCollection : IList
	{
		/// <summary>
		/// Only the owning definition is stored; its native pointer is fetched again on every
		/// operation.
		/// </summary>
		internal MultiViewBlockViewDefinitionCollection(MultiViewBlockDisplayRepresentationDefinition pDefinition)
		{
			m_pDefinition = pDefinition;
		}

		public void CopyTo(MultiViewBlockViewDefinition[] array, int start)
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
			// A value that is not a view definition throws InvalidCastException at this cast,
			// while null passes through unchanged.
			int result = Add((MultiViewBlockViewDefinition)value);
			return result;
		}

		int IList.Add(object value)
		{
			return this.Add(value);
		}

		internal bool Contains(object value)
		{
			bool result = this.Contains((MultiViewBlockViewDefinition)value);
			return result;
		}
 
		bool IList.Contains(object value)
		{
			return this.Contains(value);
		}
 
		internal int IndexOf(object value)
		{
			int result = IndexOf((MultiViewBlockViewDefinition)value);
			return result;
		}
 
	 	int IList.IndexOf(object value)
		{
		    return this.IndexOf(value);
		}
 
    	public void Insert(int index, MultiViewBlockViewDefinition item)
		{
			// Check throws if the native insert fails, so auto-delete on the wrapper is turned off
			// only after the item belongs to the definition's list.
			Autodesk.AutoCAD.Runtime.Interop.Check(modMvBlkViewDefNative.Insert(m_pDefinition.GetImpObj(), index, item.GetImpObj()));
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
		}
 
	 	internal void Insert(int index, object value)
		{
            Insert(index, (MultiViewBlockViewDefinition)value);
		}
 
		void IList.Insert(int index, object value)
		{
		    this.Insert(index, value);
		}
 
    	public void Remove(MultiViewBlockViewDefinition item)
		{
			// A missing item gives index -1 and an ArgumentException for item, so the native
			// remove is never called with -1.
			var nIndex = this.IndexOf(item);
			
			if (nIndex == -1)
				throw new ArgumentException(null, "item");
			
			modMvBlkViewDefNative.Remove(m_pDefinition.GetImpObj(), nIndex);
		}
  
		internal void Remove(object value)
		{
			Remove((MultiViewBlockViewDefinition)value);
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
                this[a] = (MultiViewBlockViewDefinition)value;
			}
		}

		#endregion
 
		#region IEnumerable Members
 
		public IEnumerator GetEnumerator()
		{
			IEnumerator obj = new MultiViewBlockViewDefinitionCollectionEnumerator(this);
			return obj;
		}

		#endregion

		[Category("General")]
		public int Count
		{
			get
			{
				// The count is read with Marshal.ReadInt32 at byte offset 52 (24 + 20 + 8) from
				// the native definition's address, so it depends on that memory layout.
				int result = Marshal.ReadInt32(m_pDefinition.GetImpObj(), 24 + 20 + 8);
				return result;
			}
		}

		public void RemoveAt(int index)
		{
			var nCount = this.Count;

			// Bounds use the count read from native memory, so 5 items accept indices 0 through 4.
			if (index < 0 || index >= nCount)
				throw new ArgumentOutOfRangeException("index");
			
			modMvBlkViewDefNative.Remove(m_pDefinition.GetImpObj(), index);
		}

		public void Clear()
		{
			var i = this.Count;

			// Removing from the last index downward keeps each remaining index valid; with 3 items
			// the calls remove 2, 1 and 0, and with none the loop does not run.
			while (--i > -1)
				modMvBlkViewDefNative.Remove(m_pDefinition.GetImpObj(), i);
		}
	}
}
