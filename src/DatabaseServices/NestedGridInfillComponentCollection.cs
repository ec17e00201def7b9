/*
 * Exposes the infill definitions of a native grid assembly component set as a non-generic IList,
 * addressable by position or by id. Only the owning GridAssemblyComponentSet is kept. Each member
 * calls GetImpObj on it and forwards through a static helper to infills(), so Count and items come
 * straight from the native list every time. Reads return wrappers that leave the native item to
 * the list, while Add passes the supplied wrapper's native object to the list. Value search,
 * insertion and setting by index throw InvalidOperationException.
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
	public sealed unsafe partial class NestedGridInfillComponentCollection : IList
	{
		/// <summary>
		/// Owning component set. Nothing else is stored, so two collections over the same owner see
		/// the same infills.
		/// </summary>
		private GridAssemblyComponentSet m_pGa;

		/// <summary>
		/// Static forwards to the native infill list. The results of append, removeAt and removeId
		/// are checked by callers through AcInt.Check.
		/// </summary>
		internal static int AecDbGgaNgComponentCollAdd(AecGridAssemblyComponentSet* pThis, AecGeNestedGridInfillDef* value) => pThis->infills()->append(value);
		internal static int AecDbGgaNgComponentCollCount(AecGridAssemblyComponentSet* pThis) => pThis->infills()->length();
		internal static AecGeNestedGridInfillDef* AecDbGgaNgComponentCollGetAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->infills()->at(index);
		internal static AecGeNestedGridInfillDef* AecDbGgaNgComponentCollGetId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->infills()->getId(id);
		internal static int AecDbGgaNgComponentCollRemoveAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->infills()->removeAt(index);
		internal static int AecDbGgaNgComponentCollRemoveId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->infills()->removeId(id);

		internal NestedGridInfillComponentCollection(GridAssemblyComponentSet pGa)
		{
			m_pGa = pGa;
		}

		public void CopyTo (NestedGridInfillDefinition[] array, int index)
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
			// Example: 5 infills at index 3 into an 8-slot array gives 5 + 3 = 8, which passes,
			// and the infills land in slots 3 to 7; at index 4 the method throws.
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

		public int Add (NestedGridInfillDefinition value)
		{
			AcInt.Check (NestedGridInfillComponentCollection.AecDbGgaNgComponentCollAdd(this.m_pGa.GetImpObj(), value.GetImpObj()));
			// Runs after Check returns. The native infill is now the list's, so auto-delete is
			// switched off on the caller's wrapper.
			AcInt.SetAutoDelete (value, false);
			// Assumes the appended infill is last. With 1 infill before the call, 1 is returned.
			return this.Count - 1;
		}

		int IList.Add (object value)
		{
			return this.Add ((NestedGridInfillDefinition) value);
		}

		public bool Contains (NestedGridInfillDefinition value)
		{
			throw new InvalidOperationException ();
		}

		bool IList.Contains (object value)
		{
			return this.Contains ((NestedGridInfillDefinition) value);
		}

		public int IndexOf (NestedGridInfillDefinition value)
		{
			throw new InvalidOperationException ();
		}

		int IList.IndexOf (object value)
		{
			return this.IndexOf ((NestedGridInfillDefinition) value);
		}

		public void Insert (int index, NestedGridInfillDefinition value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Insert (int index, object value)
		{
			this.Insert (index, (NestedGridInfillDefinition) value);
		}

		public void Remove (NestedGridInfillDefinition value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Remove (object value)
		{
			this.Remove ((NestedGridInfillDefinition) value);
		}

		object IList.this [int index]
		{
			get { return this [index]; }
			set { this [index] = (NestedGridInfillDefinition) value; }
		}

		public IEnumerator GetEnumerator ()
		{
			return new NestedGridInfillComponentCollectionEnumerator (this);
		}

		//public methods
		[Category("Miscellaneous")]
		public int Count
		{
			get { return NestedGridInfillComponentCollection.AecDbGgaNgComponentCollCount(this.m_pGa.GetImpObj()); }
		}

		[Category("Miscellaneous")]
		public NestedGridInfillDefinition this [int index]
		{
			get
			{
				// Checks the index against a fresh native count; -1 always throws, as does any
				// index at or past the count.
				int count = NestedGridInfillComponentCollection.AecDbGgaNgComponentCollCount(this.m_pGa.GetImpObj());
				if (index < 0 || index >= count)
					throw new ArgumentOutOfRangeException ("index");

				// A non-null pointer is wrapped with autoDelete false, so the wrapper never frees
				// the list's item; a null pointer returns null.
				IntPtr pImp = (IntPtr) NestedGridInfillComponentCollection.AecDbGgaNgComponentCollGetAt(this.m_pGa.GetImpObj(),index);
				if (pImp != IntPtr.Zero)
					return (NestedGridInfillDefinition) RXObject.Create (pImp, false);
				return null;
			}

			set { throw new InvalidOperationException (); }
		}

		public NestedGridInfillDefinition GetId (short id)
		{
			// Ids above 32767 are reachable only through negative shorts: in the default unchecked
			// context, -100 becomes 65436. A null native result returns null.
			IntPtr pImp = (IntPtr) NestedGridInfillComponentCollection.AecDbGgaNgComponentCollGetId(this.m_pGa.GetImpObj(), (ushort) id);
			if (pImp != IntPtr.Zero)
				return (NestedGridInfillDefinition) RXObject.Create (pImp, false);
			return null;
		}

		public void RemoveId(short id)
		{
			// Removal by id goes through the same ushort cast as GetId, with the native result
			// checked by AcInt.Check.
			AcInt.Check (NestedGridInfillComponentCollection.AecDbGgaNgComponentCollRemoveId(this.m_pGa.GetImpObj(), (ushort) id));
		}

		public void RemoveAt(int index)
		{
			// No managed range test runs here; native removeAt receives the index as given.
			AcInt.Check (NestedGridInfillComponentCollection.AecDbGgaNgComponentCollRemoveAt(this.m_pGa.GetImpObj(),index));
		}

		public void Clear()
		{
			// Walks from the last index down so each index stays valid as the list shrinks: Count
			// 3 removes 2, 1, 0. On an empty list index starts at -1 and nothing runs. If a removal
			// throws, the lower-indexed items remain.
			int index = NestedGridInfillComponentCollection.AecDbGgaNgComponentCollCount(this.m_pGa.GetImpObj()) - 1;
			// The post-decrement removes the current last index and then moves down, ending after
			// index 0.
			while (index >= 0)
				AcInt.Check (NestedGridInfillComponentCollection.AecDbGgaNgComponentCollRemoveAt(this.m_pGa.GetImpObj(), index--));
		}
	}
}
