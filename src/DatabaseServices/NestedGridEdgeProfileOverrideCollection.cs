using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;


namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void edgeProfileOverrides_removeAt(AecDbGridAssemblyStyle* pThis, int index) => pThis->edgeProfileOverrides()->removeAt(index);
		internal static void edgeProfileOverrides_removeAt(AecDbGridAssembly* pThis, int index) => pThis->edgeProfileOverrides()->removeAt(index);
		internal static int edgeProfileOverrides_append(AecDbGridAssemblyStyle* pThis, AecGeNgEdgeProfileOverride* value) => pThis->edgeProfileOverrides()->append(value);
		internal static int edgeProfileOverrides_append(AecDbGridAssembly* pThis, AecGeNgEdgeProfileOverride* value) => pThis->edgeProfileOverrides()->append(value);
		internal static AecGeNgEdgeProfileOverride* edgeProfileOverrides_at(AecDbGridAssemblyStyle* pThis, int index) => pThis->edgeProfileOverrides()->at(index);
		internal static AecGeNgEdgeProfileOverride* edgeProfileOverrides_at(AecDbGridAssembly* pThis, int index) => pThis->edgeProfileOverrides()->at(index);
		internal static int edgeProfileOverrides_length(AecDbGridAssemblyStyle* pThis) => pThis->edgeProfileOverrides()->length();
		internal static int edgeProfileOverrides_length(AecDbGridAssembly* pThis) => pThis->edgeProfileOverrides()->length();
	}

	/// <summary>
	/// Managed wrapper for AecArrayNgEdgeProfileOverride
	/// </summary>
	public sealed partial class NestedGridEdgeProfileOverrideCollection : System.Collections.IList
	{
		private GridAssembly m_pGa;

		private GridAssemblyStyle m_pGaStyle;

		/// <summary>
		/// used by GridAssemblyStyle
		/// </summary>
		internal NestedGridEdgeProfileOverrideCollection(GridAssemblyStyle pGaStyle)
		{
			// Exactly one of m_pGa and m_pGaStyle is set. Each member uses the grid assembly when
			// m_pGa is non-null and falls back to the style otherwise.
			m_pGaStyle = pGaStyle;
		}

		/// <summary>
		/// used by GridAssembly
		/// </summary>
		internal NestedGridEdgeProfileOverrideCollection(GridAssembly pGa)
		{
			m_pGa = pGa;
		}

		/// <summary>
		/// Copy to
		/// </summary>
		public void CopyTo(NestedGridEdgeProfileOverride[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array,index);
		}
		/// <summary>
		/// Copy to
		/// </summary>
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			// An index equal to the array length is rejected even for an empty collection. With
			// Count 2, index 3 and an array of length 4, the check 2 + 3 > 4 throws before
			// copying.
			if (null == array) 
				throw new System.ArgumentNullException("array");
			else if (1 != array.Rank)
				throw new System.ArgumentException(null,"array");
			else if (index < 0 || index >= array.Length)
				throw new System.ArgumentOutOfRangeException("index");
			else if (Count + index > array.Length)
				throw new System.ArgumentException();

			// Count is re-read from the native list on each iteration, so the list must stay
			// unchanged during the copy.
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
		public unsafe int Add(NestedGridEdgeProfileOverride value)
		{
			if (m_pGa != null)
				Interop.Check(Module1.edgeProfileOverrides_append(m_pGa.GetImpObj(), value.GetImpObj()));
			else
				Interop.Check(Module1.edgeProfileOverrides_append(m_pGaStyle.GetImpObj(), value.GetImpObj()));
			// Auto-delete is turned off only after Interop.Check accepted the add. A failed add
			// throws first and leaves the value untouched.
			Interop.SetAutoDelete(value, false);
			// This treats the new item as the last one, which holds only if the native add
			// appends.
			return Count-1;
		}
		/// <summary>
		/// Add an item.
		/// Returns the index into the collection
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			return Add((NestedGridEdgeProfileOverride)value);
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		public bool Contains(NestedGridEdgeProfileOverride value)
		{
			// Value lookup always throws. Through IList the cast runs first, so a wrong type
			// throws InvalidCastException.
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((NestedGridEdgeProfileOverride)value);
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		public int IndexOf(NestedGridEdgeProfileOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((NestedGridEdgeProfileOverride)value);
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		public void Insert(int index, NestedGridEdgeProfileOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (NestedGridEdgeProfileOverride)value);
		}
		/// <summary>
		/// Remove a given item
		/// </summary>
		public void Remove(NestedGridEdgeProfileOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Remvoe a given item
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((NestedGridEdgeProfileOverride)value);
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
				// The typed setter always throws InvalidOperationException, so replacing an item
				// by index is not possible.
				this[index] = (NestedGridEdgeProfileOverride)value;
			}
		}

		/// <summary>
		/// Get an enumerator for this collection
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new NestedGridEdgeProfileOverrideCollectionEnumerator(this);
		}

		/// <summary>
		/// Number of items in the collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public unsafe int Count
		{
			get
			{
				if ( m_pGa != null )
					return Module1.edgeProfileOverrides_length(m_pGa.GetImpObj());
				return Module1.edgeProfileOverrides_length(m_pGaStyle.GetImpObj());
			}
		}
		/// <summary>
		/// Get a given element in this collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public NestedGridEdgeProfileOverride this[int index] 
		{
			get
			{
				unsafe
				{
					AecGeNgEdgeProfileOverride * pElement = null;
					if (m_pGa != null)
					{
						// Bounds come from the native count of the backing list, either the
						// assembly's or the style's.
						if (index < 0 || index >= Module1.edgeProfileOverrides_length(m_pGa.GetImpObj()))
							throw new System.ArgumentOutOfRangeException("index");
						pElement = Module1.edgeProfileOverrides_at(m_pGa.GetImpObj(), index);
						// A null native element yields null to the caller instead of an exception.
						if (pElement != null)
							return (NestedGridEdgeProfileOverride)NestedGridEdgeProfileOverride.Create((IntPtr)pElement, false);
						return null;
					}
					if (index < 0 || index >= Module1.edgeProfileOverrides_length(m_pGaStyle.GetImpObj()))
						throw new System.ArgumentOutOfRangeException("index");

					pElement = Module1.edgeProfileOverrides_at(m_pGaStyle.GetImpObj(), index);
					if (pElement != null)
						return (NestedGridEdgeProfileOverride)NestedGridEdgeProfileOverride.Create((IntPtr)pElement, false);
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
					Module1.edgeProfileOverrides_removeAt(m_pGa.GetImpObj(), index);
				else
					Module1.edgeProfileOverrides_removeAt(m_pGaStyle.GetImpObj(), index);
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
					int i = Module1.edgeProfileOverrides_length(m_pGa.GetImpObj());
					// Removes from the highest index down so the remaining indices do not shift.
					// Three items are removed at 2, 1, then 0, and an empty list is left alone.
					while(--i >= 0)
						Module1.edgeProfileOverrides_removeAt(m_pGa.GetImpObj(), i);
				}
				else
				{
					int i = Module1.edgeProfileOverrides_length(m_pGaStyle.GetImpObj());
					while(--i >= 0)
						Module1.edgeProfileOverrides_removeAt(m_pGaStyle.GetImpObj(), i);
				}
			}
		}

	}
}
