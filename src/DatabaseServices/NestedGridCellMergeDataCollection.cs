using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;


namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void cellMergeData_removeAt(AecDbGridAssemblyStyle* pThis, int index) => pThis->cellMergeData()->removeAt(index);
		internal static void cellMergeData_removeAt(AecDbGridAssembly* pThis, int index) => pThis->cellMergeData()->removeAt(index);
		internal static int cellMergeData_append(AecDbGridAssemblyStyle* pThis, AecGeNgCellMergeData* value) => pThis->cellMergeData()->append(value);
		internal static int cellMergeData_append(AecDbGridAssembly* pThis, AecGeNgCellMergeData* value) => pThis->cellMergeData()->append(value);
		internal static AecGeNgCellMergeData* cellMergeData_at(AecDbGridAssemblyStyle* pThis, int index) => pThis->cellMergeData()->at(index);
		internal static AecGeNgCellMergeData* cellMergeData_at(AecDbGridAssembly* pThis, int index) => pThis->cellMergeData()->at(index);
		internal static int cellMergeData_length(AecDbGridAssemblyStyle* pThis) => pThis->cellMergeData()->length();
		internal static int cellMergeData_length(AecDbGridAssembly* pThis) => pThis->cellMergeData()->length();
	}

	/// <summary>
	/// Managed wrapper for AecArrayNgCellMergeData
	/// </summary>
	public sealed partial class NestedGridCellMergeDataCollection : System.Collections.IList
	{
		private GridAssembly m_pGa;

		private GridAssemblyStyle m_pGaStyle;

		/// <summary>
		/// used by GridAssemblyStyle
		/// </summary>
		internal NestedGridCellMergeDataCollection(GridAssemblyStyle pGaStyle)
		{
			// Exactly one of m_pGa and m_pGaStyle is set. All members use the grid assembly when
			// m_pGa is non-null and the style otherwise.
			m_pGaStyle = pGaStyle;
		}

		/// <summary>
		/// used by GridAssembly
		/// </summary>
		internal NestedGridCellMergeDataCollection(GridAssembly pGa)
		{
			m_pGa = pGa;
		}

		/// <summary>
		/// Copy to
		/// </summary>
		public void CopyTo(NestedGridCellMergeData[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array,index);
		}
		/// <summary>
		/// Copy to
		/// </summary>
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			// An index equal to the array length is refused even for an empty collection. With
			// Count 4, index 1 and an array of length 4, the check 4 + 1 > 4 throws before
			// copying.
			if (null == array) 
				throw new System.ArgumentNullException("array");
			else if (1 != array.Rank)
				throw new System.ArgumentException(null,"array");
			else if (index < 0 || index >= array.Length)
				throw new System.ArgumentOutOfRangeException("index");
			else if (Count + index > array.Length)
				throw new System.ArgumentException();

			// Count is queried from the native list on each iteration, so the list must stay
			// unchanged while copying.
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
		public unsafe int Add(NestedGridCellMergeData value)
		{
			if (m_pGa != null)
				Interop.Check(Module1.cellMergeData_append(m_pGa.GetImpObj(), value.GetImpObj()));
			else
				Interop.Check(Module1.cellMergeData_append(m_pGaStyle.GetImpObj(), value.GetImpObj()));
			// Reached only after Interop.Check accepted the add, so a failed add leaves
			// auto-delete on the value unchanged.
			Interop.SetAutoDelete(value, false);
			// The returned index relies on the native add appending the item at the end.
			return Count-1;
		}
		/// <summary>
		/// Add an item.
		/// Returns the index into the collection
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			return Add((NestedGridCellMergeData)value);
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		public bool Contains(NestedGridCellMergeData value)
		{
			// Value lookup always throws. The IList overload casts first, so an argument of
			// another type throws InvalidCastException.
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((NestedGridCellMergeData)value);
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		public int IndexOf(NestedGridCellMergeData value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((NestedGridCellMergeData)value);
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		public void Insert(int index, NestedGridCellMergeData value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (NestedGridCellMergeData)value);
		}
		/// <summary>
		/// Remove a given item
		/// </summary>
		public void Remove(NestedGridCellMergeData value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Remvoe a given item
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((NestedGridCellMergeData)value);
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
				// swapped by index.
				this[index] = (NestedGridCellMergeData)value;
			}
		}

		/// <summary>
		/// Get an enumerator for this collection
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new NestedGridCellMergeDataCollectionEnumerator(this);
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
					return Module1.cellMergeData_length(m_pGa.GetImpObj());
				return Module1.cellMergeData_length(m_pGaStyle.GetImpObj());
			}
		}
		/// <summary>
		/// Get a given element in this collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public NestedGridCellMergeData this[int index] 
		{
			get
			{
				unsafe
				{
					AecGeNgCellMergeData * pElement = null;
					if (m_pGa != null)
					{
						// The range is validated against the native count of the backing list,
						// either the assembly's or the style's.
						if (index < 0 || index >= Module1.cellMergeData_length(m_pGa.GetImpObj()))
							throw new System.ArgumentOutOfRangeException("index");
						pElement = Module1.cellMergeData_at(m_pGa.GetImpObj(), index);
						// A null native element is returned as null rather than raising an error.
						if (pElement != null)
							return (NestedGridCellMergeData)NestedGridCellMergeData.Create((IntPtr)pElement, false);
						return null;
					}
					if (index < 0 || index >= Module1.cellMergeData_length(m_pGaStyle.GetImpObj()))
						throw new System.ArgumentOutOfRangeException("index");

					pElement = Module1.cellMergeData_at(m_pGaStyle.GetImpObj(), index);
					if (pElement != null)
						return (NestedGridCellMergeData)NestedGridCellMergeData.Create((IntPtr)pElement, false);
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
					Module1.cellMergeData_removeAt(m_pGa.GetImpObj(), index);
				else
					Module1.cellMergeData_removeAt(m_pGaStyle.GetImpObj(), index);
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
					int i = Module1.cellMergeData_length(m_pGa.GetImpObj());
					// Removes from the top index down so earlier indices are not shifted. For 3
					// items the order is 2, 1, 0, and for none the loop body never runs.
					while(--i >= 0)
						Module1.cellMergeData_removeAt(m_pGa.GetImpObj(), i);
				}
				else
				{
					int i = Module1.cellMergeData_length(m_pGaStyle.GetImpObj());
					while(--i >= 0)
						Module1.cellMergeData_removeAt(m_pGaStyle.GetImpObj(), i);
				}
			}
		}

	}
}
