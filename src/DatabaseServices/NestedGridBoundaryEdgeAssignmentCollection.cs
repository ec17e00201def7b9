/*
 * Exposes the boundary edge assignments of a native grid assembly definition as a non-generic
 * IList, adding lookup by id and a designated default assignment. Only the owning
 * GridAssemblyDefinition is stored. Each member calls GetImpObj on it and forwards through a
 * static helper to boundaryEdgeAssignments(), so counts and items are read live. Reads come back
 * as non-owning RXObject wrappers, while Add and the Default setter give the supplied wrapper's
 * native object to the list. Searching by value, inserting and setting by index throw
 * InvalidOperationException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using ArxDbg = Autodesk.AutoCAD.DatabaseServices;
using AcInt = Autodesk.AutoCAD.Runtime.Interop;

namespace Autodesk.Aec.DatabaseServices
{
	public sealed unsafe partial class NestedGridBoundaryEdgeAssignmentCollection : IList
	{
		/// <summary>
		/// Owning definition. This is the only state the collection keeps; every native call starts
		/// from its current GetImpObj pointer.
		/// </summary>
		private GridAssemblyDefinition m_pGa;

		/// <summary>
		/// Static forwards to the native assignment list. The default assignment is read and
		/// written through defaultItem and setDefault rather than by position, and id lookup goes
		/// through getId.
		/// </summary>
		internal static int AecDbGgaNgAssignColAdd(AecGridAssemblyDefinition* pThis, AecGeNgEdgeAssignment* value) => pThis->boundaryEdgeAssignments()->append(value);
		internal static int AecDbGgaNgAssignColCount(AecGridAssemblyDefinition* pThis) => pThis->boundaryEdgeAssignments()->length();
		internal static AecGeNgEdgeAssignment* AecDbGgaNgAssignColGetAt(AecGridAssemblyDefinition* pThis, int index) => pThis->boundaryEdgeAssignments()->at(index);
		internal static AecGeNgEdgeAssignment* AecDbGgaNgAssignColGetDefault(AecGridAssemblyDefinition* pThis) => pThis->boundaryEdgeAssignments()->defaultItem();
		internal static AecGeNgEdgeAssignment* AecDbGgaNgAssignColGetId(AecGridAssemblyDefinition* pThis, ushort id) => pThis->boundaryEdgeAssignments()->getId(id);
		internal static int AecDbGgaNgAssignColRemoveAt(AecGridAssemblyDefinition* pThis, int index) => pThis->boundaryEdgeAssignments()->removeAt(index);
		internal static int AecDbGgaNgAssignColSetDefault(AecGridAssemblyDefinition* pThis, AecGeNgEdgeAssignment* value) => pThis->boundaryEdgeAssignments()->setDefault(value);

		internal NestedGridBoundaryEdgeAssignmentCollection(GridAssemblyDefinition pGa)
		{
			m_pGa = pGa;
		}

		public void CopyTo (NestedGridEdgeAssignment[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		//ICollection
		void ICollection.CopyTo (Array array, int index)
		{
			if (array == null)
				throw new ArgumentNullException ("array");
			if (array.Rank != 1)
				throw new ArgumentException ((string) null, "array");
			if (index < 0 || index >= array.Length)
				throw new ArgumentOutOfRangeException ("index");
			// Example: 4 items copied to index 1 of a 4-slot array gives 4 + 1 = 5, which is
			// greater than 4, so the method throws ArgumentException before any slot is written.
			if (this.Count + index > array.Length)
				throw new ArgumentException ();

			// Each pass asks the native list for Count and builds a fresh wrapper through the
			// indexer, so items are copied in list order starting at array[index].
			for (int i = 0; i < this.Count; i++)
				array.SetValue (this[i], index + i);
		}

		object ICollection.SyncRoot
		{
			get { return null; }
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
        }

		//IList
		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}

		public int Add (NestedGridEdgeAssignment value)
		{
			AcInt.Check (NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColAdd(this.m_pGa.GetImpObj(), value.GetImpObj()));
			// Turns off auto-delete only after Check returns, so the list, not the caller's
			// wrapper, keeps the native assignment alive.
			AcInt.SetAutoDelete (value, false);
			// The new index is taken as the last position. If the list was empty before the call,
			// Count becomes 1 and 0 is returned.
			return this.Count - 1;
		}

		int IList.Add (object value)
		{
			return this.Add ((NestedGridEdgeAssignment) value);
		}

		public bool Contains (NestedGridEdgeAssignment value)
		{
			throw new InvalidOperationException ();
		}

		bool IList.Contains (object value)
		{
			return this.Contains ((NestedGridEdgeAssignment) value);
		}

		public int IndexOf (NestedGridEdgeAssignment value)
		{
			throw new InvalidOperationException ();
		}

		int IList.IndexOf (object value)
		{
			return this.IndexOf ((NestedGridEdgeAssignment) value);
		}

		public void Insert (int index, NestedGridEdgeAssignment value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Insert (int index, object value)
		{
			this.Insert (index, (NestedGridEdgeAssignment) value);
		}

		public void Remove (NestedGridEdgeAssignment value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Remove (object value)
		{
			this.Remove ((NestedGridEdgeAssignment) value);
		}

		object IList.this [int index]
		{
			get { return this [index]; }
			set { this [index] = (NestedGridEdgeAssignment) value; }
		}

		public IEnumerator GetEnumerator ()
		{
			return new NestedGridBoundaryEdgeAssignmentCollectionEnumerator (this);
		}

		//public methods
		[Category("General")]
		public int Count
		{
			get { return NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColCount(this.m_pGa.GetImpObj()); }
		}

		[Category("General")]
		public NestedGridEdgeAssignment this [int index]
		{
			get
			{
				// Queries the native count directly; this is the same value Count returns. On a
				// 5-item list, index 5 or -1 throws before any native lookup.
				int count = NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColCount(this.m_pGa.GetImpObj());
				if (index < 0 || index >= count)
					throw new ArgumentOutOfRangeException ("index");

				// Passes autoDelete false, so the wrapper does not free the list's item; a null
				// native pointer is returned as null.
				IntPtr pImp = (IntPtr) NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColGetAt(this.m_pGa.GetImpObj(),index);
				if (pImp != IntPtr.Zero)
					return (NestedGridEdgeAssignment) RXObject.Create (pImp, false);
				return null;
			}

			set { throw new InvalidOperationException (); }
		}

		public NestedGridEdgeAssignment GetId (short id)
		{
			// The short id is cast to ushort, which in the default unchecked context turns -1 into
			// 65535. A null native result comes back as null instead of throwing.
			IntPtr pImp = (IntPtr) NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColGetId(this.m_pGa.GetImpObj(), (ushort) id);
			if (pImp != IntPtr.Zero)
				return (NestedGridEdgeAssignment) RXObject.Create (pImp, false);
			return null;
		}

		[Category("General")]
		public NestedGridEdgeAssignment Default
		{
			get
			{
				// A null native default is reported as null, so callers must test the result
				// before using it.
				IntPtr pImp = (IntPtr) NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColGetDefault(this.m_pGa.GetImpObj());
				if (pImp != IntPtr.Zero)
					return (NestedGridEdgeAssignment) RXObject.Create (pImp, false);
				return null;
			}

			set
			{
				// Same ownership handoff as Add: the native object is passed to setDefault, then,
				// once Check returns, auto-delete is cleared on the caller's wrapper.
				AcInt.Check (NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColSetDefault(this.m_pGa.GetImpObj(), value.GetImpObj()));
				AcInt.SetAutoDelete (value, false);
			}
		}

		public void RemoveAt(int index)
		{
			AcInt.Check (NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColRemoveAt(this.m_pGa.GetImpObj(),index));
		}

		public void Clear()
		{
			// Counting down from Count - 1 means each RemoveAt targets the current last item, so
			// no remaining index moves. A 1-item list removes only index 0.
			int index = NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColCount(this.m_pGa.GetImpObj()) - 1;
			while (index >= 0)
				AcInt.Check (NestedGridBoundaryEdgeAssignmentCollection.AecDbGgaNgAssignColRemoveAt(this.m_pGa.GetImpObj(), index--));
		}
	}
}
