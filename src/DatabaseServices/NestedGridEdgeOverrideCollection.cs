using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;


namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void edgeOverrides_removeAt(AecDbGridAssemblyStyle* pThis, int index) => pThis->edgeOverrides()->removeAt(index);
		internal static void edgeOverrides_removeAt(AecDbGridAssembly* pThis, int index) => pThis->edgeOverrides()->removeAt(index);
		internal static int edgeOverrides_append(AecDbGridAssemblyStyle* pThis, AecGeNgEdgeOverride* value) => pThis->edgeOverrides()->append(value);
		internal static int edgeOverrides_append(AecDbGridAssembly* pThis, AecGeNgEdgeOverride* value) => pThis->edgeOverrides()->append(value);
		internal static AecGeNgEdgeOverride* edgeOverrides_at(AecDbGridAssemblyStyle* pThis, int index) => pThis->edgeOverrides()->at(index);
		internal static AecGeNgEdgeOverride* edgeOverrides_at(AecDbGridAssembly* pThis, int index) => pThis->edgeOverrides()->at(index);
		internal static int edgeOverrides_length(AecDbGridAssemblyStyle* pThis) => pThis->edgeOverrides()->length();
		internal static int edgeOverrides_length(AecDbGridAssembly* pThis) => pThis->edgeOverrides()->length();
	}

	/// <summary>
	/// Managed wrapper for AecArrayNgEdgeOverride
	/// </summary>
	public sealed partial class NestedGridEdgeOverrideCollection : System.Collections.IList
	{
		private GridAssembly m_pGa;

		private GridAssemblyStyle m_pGaStyle;

		/// <summary>
		/// used by GridAssemblyStyle
		/// </summary>
		internal NestedGridEdgeOverrideCollection(GridAssemblyStyle pGaStyle)
		{
			// Exactly one of m_pGa and m_pGaStyle is set. Every member uses the grid assembly when
			// m_pGa is non-null and the style otherwise.
			m_pGaStyle = pGaStyle;
		}

		/// <summary>
		/// used by GridAssembly
		/// </summary>
		internal NestedGridEdgeOverrideCollection(GridAssembly pGa)
		{
			m_pGa = pGa;
		}

		/// <summary>
		/// Copy to
		/// </summary>
		public void CopyTo(NestedGridEdgeOverride[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array,index);
		}
		/// <summary>
		/// Copy to
		/// </summary>
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			// An index equal to the array length is rejected even when the collection is empty.
			// With Count 3, index 2 and an array of length 4, the check 3 + 2 > 4 throws before
			// anything is copied.
			if (null == array) 
				throw new System.ArgumentNullException("array");
			else if (1 != array.Rank)
				throw new System.ArgumentException(null,"array");
			else if (index < 0 || index >= array.Length)
				throw new System.ArgumentOutOfRangeException("index");
			else if (Count + index > array.Length)
				throw new System.ArgumentException();

			// Count is read from the native list on every pass, so the list must not change while
			// copying.
			for( int i=0; i<Count; i++ )
				array.SetValue(this[i],index+i);
		}
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Is fixed size
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Accessor for IsReadOnly
		/// </summary>
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Add an item.
		/// Returns the index into the collection
		/// </summary>
		public unsafe int Add(NestedGridEdgeOverride value)
		{
			if (m_pGa != null)
				Interop.Check(Module1.edgeOverrides_append(m_pGa.GetImpObj(), value.GetImpObj()));
			else
				Interop.Check(Module1.edgeOverrides_append(m_pGaStyle.GetImpObj(), value.GetImpObj()));
			// Reached only when Interop.Check did not throw, so a failed add leaves the value's
			// auto-delete setting as it was.
			Interop.SetAutoDelete(value, false);
			// The returned index is the last position, which assumes the native add appends.
			return Count-1;
		}
		/// <summary>
		/// Add an item.
		/// Returns the index into the collection
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			return Add((NestedGridEdgeOverride)value);
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		public bool Contains(NestedGridEdgeOverride value)
		{
			// Lookup by value is not supported. The IList overload casts first, so an object of
			// another type throws InvalidCastException instead.
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((NestedGridEdgeOverride)value);
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		public int IndexOf(NestedGridEdgeOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((NestedGridEdgeOverride)value);
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		public void Insert(int index, NestedGridEdgeOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (NestedGridEdgeOverride)value);
		}
		/// <summary>
		/// Remove a given item
		/// </summary>
		public void Remove(NestedGridEdgeOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Remvoe a given item
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((NestedGridEdgeOverride)value);
		}

		/// <summary>
		/// Get an item at a given index
		/// </summary>
		object System.Collections.IList.this[int index] 
		{
			get 
			{
				return this[index];
			}
			set 
			{
				// The typed setter always throws InvalidOperationException, so items cannot be
				// replaced by index.
				this[index] = (NestedGridEdgeOverride)value;
			}
		}

		/// <summary>
		/// Get an enumerator for this collection
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new NestedGridEdgeOverrideCollectionEnumerator(this);
		}

		/// <summary>
		/// Number of items in the collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public unsafe int Count
		{
			get
			{
				if (m_pGa != null)
					return Module1.edgeOverrides_length(m_pGa.GetImpObj());
				return Module1.edgeOverrides_length(m_pGaStyle.GetImpObj());
			}
		}
		/// <summary>
		/// Get a given element in this collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public NestedGridEdgeOverride this[int index] 
		{
			get
			{
				unsafe
				{
					AecGeNgEdgeOverride * pElement = null;
					if (m_pGa != null)
					{
						// The range is checked against the count of whichever native list backs
						// this collection.
						if (index < 0 || index >= Module1.edgeOverrides_length(m_pGa.GetImpObj()))
							throw new System.ArgumentOutOfRangeException("index");
						pElement = Module1.edgeOverrides_at(m_pGa.GetImpObj(), index);
						// A null native element is returned as null rather than throwing.
						if (pElement != null)
							return (NestedGridEdgeOverride)NestedGridEdgeOverride.Create((IntPtr)pElement, false);
						return null;
					}
					if (index < 0 || index >= Module1.edgeOverrides_length(m_pGaStyle.GetImpObj()))
						throw new System.ArgumentOutOfRangeException("index");

					pElement = Module1.edgeOverrides_at(m_pGaStyle.GetImpObj(), index);
					if (pElement != null)
						return (NestedGridEdgeOverride)NestedGridEdgeOverride.Create((IntPtr)pElement, false);
						return null;
				}
			}
			set 
			{
				throw new System.InvalidOperationException();
			}			
		}

		/// <summary>
		/// Remove a given element
		/// </summary>
		public void RemoveAt(int index)
		{
			unsafe
			{
				if (m_pGa != null)
					Module1.edgeOverrides_removeAt(m_pGa.GetImpObj(), index);
				else
					Module1.edgeOverrides_removeAt(m_pGaStyle.GetImpObj(), index);
			}
		}
		/// <summary>
		/// Clear this collection
		/// </summary>
		public void Clear()
		{
			unsafe
			{
				if (m_pGa != null)
				{
					int i = Module1.edgeOverrides_length(m_pGa.GetImpObj());
					// Removes from the last index down so lower indices stay valid. With 3 items
					// it removes 2, 1, then 0. With 0 items the loop does not run.
					while(--i >= 0)
						Module1.edgeOverrides_removeAt(m_pGa.GetImpObj(), i);
				}
				else
				{
					int i = Module1.edgeOverrides_length(m_pGaStyle.GetImpObj());
					while(--i >= 0)
						Module1.edgeOverrides_removeAt(m_pGaStyle.GetImpObj(), i);
				}
			}
		}
	}
}
