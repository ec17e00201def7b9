/*
 * Wraps the interference list of a native grid assembly as a non-generic IList, so callers can
 * count, read, append and remove interferences by position. The collection caches no items. It
 * keeps only the owning GridAssembly, and each member fetches that owner's native pointer through
 * GetImpObj and forwards to one of the static helpers, which reach the list through
 * interferences(). Reads return wrappers that do not own the native item, while Add hands the
 * added item's native object to the list. Searching by value, inserting and assigning through the
 * indexer throw InvalidOperationException.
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
	public sealed unsafe partial class GridAssemblyInterferenceCollection : IList
	{
		/// <summary>
		/// Owning assembly. Its native object is looked up again on every call, so Count and items
		/// reflect the list as it is at that moment.
		/// </summary>
		private GridAssembly m_pGa;

		/// <summary>
		/// These helpers forward straight to the native interference list. Callers pass the results
		/// of append and removeAt to AcInt.Check, and the result of length is returned as Count.
		/// </summary>
		internal static int AecDbGaInterferenceCollAdd(AecDbGridAssembly* pThis, AecGridAssemblyInterference* value) => pThis->interferences()->append(value);
		internal static int AecDbGaInterferenceCollCount(AecDbGridAssembly* pThis) => pThis->interferences()->length();
		internal static AecGridAssemblyInterference* AecDbGaInterferenceCollGetAt(AecDbGridAssembly* pThis, int index) => pThis->interferences()->at(index);
		internal static int AecDbGaInterferenceCollRemoveAt(AecDbGridAssembly* pThis, int index) => pThis->interferences()->removeAt(index);

		internal GridAssemblyInterferenceCollection(GridAssembly pGa)
		{
			m_pGa = pGa;
		}

		public void CopyTo (GridAssemblyInterference[] array, int index)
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
			// Count is read again here and on every loop pass. For example, 3 items at index 2
			// into a 5-slot array gives 3 + 2 = 5, which passes, and the items land in slots 2 to
			// 4; a 4-slot array throws.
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

		public int Add (GridAssemblyInterference value)
		{
			AcInt.Check (GridAssemblyInterferenceCollection.AecDbGaInterferenceCollAdd(this.m_pGa.GetImpObj(), value.GetImpObj()));
			// Runs only after Check returns. It turns off auto-delete on the caller's wrapper, so
			// disposing that wrapper does not free the native interference the list now refers to.
			AcInt.SetAutoDelete (value, false);
			// Relies on append placing the item last. With 2 items before the call, Count is 3
			// afterwards and 2 is returned.
			return this.Count - 1;
		}

		int IList.Add (object value)
		{
			return this.Add ((GridAssemblyInterference) value);
		}

		public bool Contains (GridAssemblyInterference value)
		{
			throw new InvalidOperationException ();
		}

		bool IList.Contains (object value)
		{
			return this.Contains ((GridAssemblyInterference) value);
		}

		public int IndexOf (GridAssemblyInterference value)
		{
			throw new InvalidOperationException ();
		}

		int IList.IndexOf (object value)
		{
			return this.IndexOf ((GridAssemblyInterference) value);
		}

		public void Insert (int index, GridAssemblyInterference value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Insert (int index, object value)
		{
			this.Insert (index, (GridAssemblyInterference) value);
		}

		public void Remove (GridAssemblyInterference value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Remove (object value)
		{
			this.Remove ((GridAssemblyInterference) value);
		}

		/// <summary>
		/// The object indexer casts and then defers to the typed indexer, so a set through IList
		/// still ends in InvalidOperationException.
		/// </summary>
		object IList.this [int index]
		{
			get { return this [index]; }
			set { this [index] = (GridAssemblyInterference) value; }
		}

		public IEnumerator GetEnumerator ()
		{
			return new GridAssemblyInterferenceCollectionEnumerator (this);
		}

		//public methods
		[Category("Miscellaneous")]
		public int Count
		{
			get { return GridAssemblyInterferenceCollection.AecDbGaInterferenceCollCount(this.m_pGa.GetImpObj()); }
		}

		[Category("Miscellaneous")]
		public GridAssemblyInterference this [int index]
		{
			get
			{
				int count = this.Count;
				if (index < 0 || index >= count)
					throw new ArgumentOutOfRangeException ("index");

				// The range is tested above against a fresh native count. RXObject.Create is given
				// autoDelete false, so the returned wrapper views the list's item without freeing
				// it. A null native pointer yields null rather than an exception.
				IntPtr pImp = (IntPtr) GridAssemblyInterferenceCollection.AecDbGaInterferenceCollGetAt(this.m_pGa.GetImpObj(), index);
				if (pImp != IntPtr.Zero)
					return (GridAssemblyInterference) RXObject.Create (pImp, false);
				return null;
			}

			set { throw new InvalidOperationException (); }
		}

		public void RemoveAt(int index)
		{
			AcInt.Check (GridAssemblyInterferenceCollection.AecDbGaInterferenceCollRemoveAt(this.m_pGa.GetImpObj(),index));
		}

		public void Clear()
		{
			// Starts at the top index so that removals never shift the indices still to be
			// removed. With 4 items it removes 3, 2, 1, then 0; with none, index is -1 and the
			// loop never runs.
			int index = GridAssemblyInterferenceCollection.AecDbGaInterferenceCollCount(this.m_pGa.GetImpObj()) - 1;
			while (index >= 0)
				AcInt.Check (GridAssemblyInterferenceCollection.AecDbGaInterferenceCollRemoveAt(this.m_pGa.GetImpObj(), index--));
		}
	}
}
