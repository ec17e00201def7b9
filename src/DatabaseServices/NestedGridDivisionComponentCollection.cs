/*
 * Presents the divisions of a native grid assembly component set as a non-generic IList that
 * supports addressing by position or by id. Unlike the sibling collections, it also replaces items
 * in place: both the indexer setter and ReplaceAt forward to native setAt. Only the owning
 * GridAssemblyComponentSet is held. Every member fetches its native pointer anew and calls a
 * static helper on divisions(), so reads are always live. Items read out do not own their native
 * object, while Add, the setter and ReplaceAt hand the supplied wrapper's native object to the
 * list.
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
	public sealed unsafe partial class NestedGridDivisionComponentCollection : IList
	{
		/// <summary>
		/// Owning component set, and the source of the native pointer for every call.
		/// </summary>
		private GridAssemblyComponentSet m_pGa;

		internal static int AecDbGgaNgDivCollAdd(AecGridAssemblyComponentSet* pThis, AecGeNgDivision* value) => pThis->divisions()->append(value);
		internal static int AecDbGgaNgDivCollCount(AecGridAssemblyComponentSet* pThis) => pThis->divisions()->length();
		internal static AecGeNgDivision* AecDbGgaNgDivCollGetAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->divisions()->at(index);
		internal static AecGeNgDivision* AecDbGgaNgDivCollGetId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->divisions()->getId(id);
		internal static int AecDbGgaNgDivCollRemoveAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->divisions()->removeAt(index);
		internal static int AecDbGgaNgDivCollRemoveId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->divisions()->removeId(id);
		/// <summary>
		/// Only this collection forwards setAt, which puts a new native division at an existing
		/// position.
		/// </summary>
		internal static int AecDbGgaNgDivCollSetAt(AecGridAssemblyComponentSet* pThis, int index, AecGeNgDivision* value) => pThis->divisions()->setAt(index, value);

		internal NestedGridDivisionComponentCollection(GridAssemblyComponentSet pGa)
		{
			m_pGa = pGa;
		}

		public void CopyTo (NestedGridDivision[] array, int index)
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
			// Example: 3 divisions at index 1 into a 3-slot array gives 3 + 1 = 4 > 3, so the
			// method throws; a 4-slot array takes them in slots 1 to 3.
			if (this.Count + index > array.Length)
				throw new ArgumentException ();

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

		public int Add (NestedGridDivision value)
		{
			AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollAdd(this.m_pGa.GetImpObj(), value.GetImpObj()));
			// Auto-delete is cleared only after Check returns, so the native division now belongs
			// to the list and disposing the caller's wrapper leaves it intact.
			AcInt.SetAutoDelete (value, false);
			// The new index is Count - 1 after the append. With 9 divisions before, 9 is returned.
			return this.Count - 1;
		}

		int IList.Add (object value)
		{
			return this.Add ((NestedGridDivision) value);
		}

		public bool Contains (NestedGridDivision value)
		{
			throw new InvalidOperationException ();
		}

		bool IList.Contains (object value)
		{
			return this.Contains ((NestedGridDivision) value);
		}

		public int IndexOf (NestedGridDivision value)
		{
			throw new InvalidOperationException ();
		}

		int IList.IndexOf (object value)
		{
			return this.IndexOf ((NestedGridDivision) value);
		}

		public void Insert (int index, NestedGridDivision value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Insert (int index, object value)
		{
			this.Insert (index, (NestedGridDivision) value);
		}

		public void Remove (NestedGridDivision value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Remove (object value)
		{
			this.Remove ((NestedGridDivision) value);
		}

		object IList.this [int index]
		{
			get { return this [index]; }
			set { this [index] = (NestedGridDivision) value; }
		}

		public IEnumerator GetEnumerator ()
		{
			return new NestedGridDivisionComponentCollectionEnumerator (this);
		}

		//public methods
		[Category("Miscellaneous")]
		public int Count
		{
			get { return NestedGridDivisionComponentCollection.AecDbGgaNgDivCollCount(this.m_pGa.GetImpObj()); }
		}

		[Category("Miscellaneous")]
		public NestedGridDivision this [int index]
		{
			get
			{
				// Reads a fresh native count, so an index that was valid before a removal can now
				// throw ArgumentOutOfRangeException.
				int count = NestedGridDivisionComponentCollection.AecDbGgaNgDivCollCount(this.m_pGa.GetImpObj());
				if (index < 0 || index >= count)
					throw new ArgumentOutOfRangeException ("index");

				// Wrapped with autoDelete false, so the list keeps ownership of the item; a null
				// pointer returns null.
				IntPtr pImp = (IntPtr) NestedGridDivisionComponentCollection.AecDbGgaNgDivCollGetAt(this.m_pGa.GetImpObj(),index);
				if (pImp != IntPtr.Zero)
					return (NestedGridDivision) RXObject.Create (pImp, false);
				return null;
			}

			set
			{
				// Replaces the division at index through setAt. If Check throws, SetAutoDelete is
				// skipped and the caller's wrapper keeps its auto-delete setting.
				AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollSetAt(this.m_pGa.GetImpObj(), index, value.GetImpObj()));
				AcInt.SetAutoDelete (value, false);
			}
		}

		public void ReplaceAt (int index, NestedGridDivision value)
		{
			// Performs the same steps as the indexer setter, in method form. Any change to the
			// ownership handoff has to be made in both places.
			AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollSetAt(this.m_pGa.GetImpObj(), index, value.GetImpObj()));
			AcInt.SetAutoDelete (value, false);
		}

		public NestedGridDivision GetId (short id)
		{
			// The short id is cast to ushort, so in the default unchecked context -2 becomes
			// 65534. A null native result returns null.
			IntPtr pImp = (IntPtr) NestedGridDivisionComponentCollection.AecDbGgaNgDivCollGetId(this.m_pGa.GetImpObj(), (ushort) id);
			if (pImp != IntPtr.Zero)
				return (NestedGridDivision) RXObject.Create (pImp, false);
			return null;
		}

		public void RemoveId(short id)
		{
			// Removes by id through the same ushort cast; the status from removeId goes through
			// AcInt.Check.
			AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollRemoveId(this.m_pGa.GetImpObj(), (ushort) id));
		}

		public void RemoveAt(int index)
		{
			// No managed range test runs here. The index goes straight to native removeAt, and the
			// result goes through AcInt.Check.
			AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollRemoveAt(this.m_pGa.GetImpObj(),index));
		}

		public void Clear()
		{
			// Removes from the highest index down so earlier positions never shift. With 2
			// divisions it removes 1 and then 0; with none, index is -1 and nothing runs.
			int index = NestedGridDivisionComponentCollection.AecDbGgaNgDivCollCount(this.m_pGa.GetImpObj()) - 1;
			while (index >= 0)
				AcInt.Check (NestedGridDivisionComponentCollection.AecDbGgaNgDivCollRemoveAt(this.m_pGa.GetImpObj(), index--));
		}
	}
}
