using System;
using System.ComponentModel;

using Autodesk.AutoCAD.Runtime;


namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void divisionOverrides_removeAt(AecDbGridAssemblyStyle* pThis, int index) => pThis->divisionOverrides()->removeAt(index);
		internal static void divisionOverrides_removeAt(AecDbGridAssembly* pThis, int index) => pThis->divisionOverrides()->removeAt(index);
		internal static int divisionOverrides_append(AecDbGridAssemblyStyle* pThis, AecGeNgDivisionOverride* value) => pThis->divisionOverrides()->append(value);
		internal static int divisionOverrides_append(AecDbGridAssembly* pThis, AecGeNgDivisionOverride* value) => pThis->divisionOverrides()->append(value);
		internal static AecGeNgDivisionOverride* divisionOverrides_at(AecDbGridAssemblyStyle* pThis, int index) => pThis->divisionOverrides()->at(index);
		internal static AecGeNgDivisionOverride* divisionOverrides_at(AecDbGridAssembly* pThis, int index) => pThis->divisionOverrides()->at(index);
		internal static int divisionOverrides_length(AecDbGridAssemblyStyle* pThis) => pThis->divisionOverrides()->length();
		internal static int divisionOverrides_length(AecDbGridAssembly* pThis) => pThis->divisionOverrides()->length();
	}

	/// <summary>
	/// Managed wrapper for AecArrayNgDivisionOverride
	/// </summary>
	public sealed partial class NestedGridDivisionOverrideCollection : System.Collections.IList
	{
		private GridAssembly m_pGa;

		private GridAssemblyStyle m_pGaStyle;

		/// <summary>
		/// used by GridAssemblyStyle
		/// </summary>
		internal NestedGridDivisionOverrideCollection(GridAssemblyStyle pGaStyle)
		{
			// Exactly one of m_pGa and m_pGaStyle is set. Members read and write the grid
			// assembly's list when m_pGa is non-null, else the style's.
			m_pGaStyle = pGaStyle;
		}

		/// <summary>
		/// used by GridAssembly
		/// </summary>
		internal NestedGridDivisionOverrideCollection(GridAssembly pGa)
		{
			m_pGa = pGa;
		}

		/// <summary>
		/// Copy to
		/// </summary>
		public void CopyTo(NestedGridDivisionOverride[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array,index);
		}
		/// <summary>
		/// Copy to
		/// </summary>
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			// An index equal to the array length fails even when there is nothing to copy. With
			// Count 3, index 1 and an array of length 3, the check 3 + 1 > 3 throws before any
			// element is written.
			if (null == array) 
				throw new System.ArgumentNullException("array");
			else if (1 != array.Rank)
				throw new System.ArgumentException(null,"array");
			else if (index < 0 || index >= array.Length)
				throw new System.ArgumentOutOfRangeException("index");
			else if (Count + index > array.Length)
				throw new System.ArgumentException();

			// Count is fetched from the native list on every pass, so the list must not change
			// mid-copy.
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
		public unsafe int Add(NestedGridDivisionOverride value)
		{
			if (m_pGa != null)
				Interop.Check(Module1.divisionOverrides_append(m_pGa.GetImpObj(), value.GetImpObj()));
			else
				Interop.Check(Module1.divisionOverrides_append(m_pGaStyle.GetImpObj(), value.GetImpObj()));
			// Auto-delete is switched off only once Interop.Check has accepted the add. On failure
			// the exception leaves the value as it was.
			Interop.SetAutoDelete(value, false);
			// Reporting Count - 1 as the new position assumes the native add appends at the end.
			return Count-1;
		}
		/// <summary>
		/// Add an item.
		/// Returns the index into the collection
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			return Add((NestedGridDivisionOverride)value);
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		public bool Contains(NestedGridDivisionOverride value)
		{
			// Value lookup is unsupported and always throws. The IList overload casts first, so an
			// object of another type throws InvalidCastException.
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Does the collection contain the given item?
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((NestedGridDivisionOverride)value);
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		public int IndexOf(NestedGridDivisionOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Get the index of a given item
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((NestedGridDivisionOverride)value);
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		public void Insert(int index, NestedGridDivisionOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Insert an item at a given position
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (NestedGridDivisionOverride)value);
		}
		/// <summary>
		/// Remove a given item
		/// </summary>
		public void Remove(NestedGridDivisionOverride value)
		{
			throw new System.InvalidOperationException();
		}
		/// <summary>
		/// Remvoe a given item
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			Remove((NestedGridDivisionOverride)value);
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
				// The typed setter always throws InvalidOperationException, so assignment by index
				// never succeeds.
				this[index] = (NestedGridDivisionOverride)value;
			}
		}

		/// <summary>
		/// Get an enumerator for this collection
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new NestedGridDivisionOverrideCollectionEnumerator(this);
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
					return Module1.divisionOverrides_length(m_pGa.GetImpObj());
				return Module1.divisionOverrides_length(m_pGaStyle.GetImpObj());
			}
		}
		/// <summary>
		/// Get a given element in this collection
		/// </summary>
		[CategoryAttribute("Miscellaneous")] 
		public NestedGridDivisionOverride this[int index] 
		{
			get
			{
				unsafe
				{
					AecGeNgDivisionOverride * pElement = null;
					if (m_pGa != null)
					{
						// The range check uses the native count of whichever list backs this
						// collection.
						if (index < 0 || index >= Module1.divisionOverrides_length(m_pGa.GetImpObj()))
							throw new System.ArgumentOutOfRangeException("index");
						pElement = Module1.divisionOverrides_at(m_pGa.GetImpObj(), index);
						// A null native element is handed back as null, not as an exception.
						if (pElement != null)
							return (NestedGridDivisionOverride)NestedGridDivisionOverride.Create((IntPtr)pElement, false);
						return null;
					}
					if (index < 0 || index >= Module1.divisionOverrides_length(m_pGaStyle.GetImpObj()))
						throw new System.ArgumentOutOfRangeException("index");

					pElement = Module1.divisionOverrides_at(m_pGaStyle.GetImpObj(), index);
					if (pElement != null)
						return (NestedGridDivisionOverride)NestedGridDivisionOverride.Create((IntPtr)pElement, false);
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
					Module1.divisionOverrides_removeAt(m_pGa.GetImpObj(), index);
				else
					Module1.divisionOverrides_removeAt(m_pGaStyle.GetImpObj(), index);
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
					int i = Module1.divisionOverrides_length(m_pGa.GetImpObj());
					// Removes from the last index toward zero so the indices still to be removed
					// stay valid. A count of 3 removes 2, 1, then 0, and a count of 0 skips the
					// loop.
					while(--i >= 0)
						Module1.divisionOverrides_removeAt(m_pGa.GetImpObj(), i);
				}
				else
				{
					int i = Module1.divisionOverrides_length(m_pGaStyle.GetImpObj());
					while(--i >= 0)
						Module1.divisionOverrides_removeAt(m_pGaStyle.GetImpObj(), i);
				}
			}
		}

	}
}
