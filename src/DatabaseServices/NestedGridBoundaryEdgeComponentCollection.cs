/*
 * Presents the boundary edge definitions held by a native grid assembly component set as a
 * non-generic IList, with lookup and removal by id as well as by position. The collection stores
 * only the owning GridAssemblyComponentSet. Each member takes that owner's current native pointer
 * and forwards through a static helper to boundaryEdges(), so nothing is cached between calls.
 * Items read out are non-owning RXObject wrappers, and Add gives the added edge's native object to
 * the list. Value search, insertion and index assignment throw InvalidOperationException.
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
	public sealed unsafe partial class NestedGridBoundaryEdgeComponentCollection : IList
	{
		/// <summary>
		/// Owning component set. The divisions and infills collections use the same owner type, and
		/// this class reads only its boundaryEdges list.
		/// </summary>
		private GridAssemblyComponentSet m_pGa;

		/// <summary>
		/// Forwarders to the native edge list. Callers route the results of append, removeAt and
		/// removeId through AcInt.Check.
		/// </summary>
		internal static int AecDbGgaNgEdgeCollAdd(AecGridAssemblyComponentSet* pThis, AecGeNestedGridEdgeDef* value) => pThis->boundaryEdges()->append(value);
		internal static int AecDbGgaNgEdgeCollCount(AecGridAssemblyComponentSet* pThis) => pThis->boundaryEdges()->length();
		internal static AecGeNestedGridEdgeDef* AecDbGgaNgEdgeCollGetAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->boundaryEdges()->at(index);
		internal static AecGeNestedGridEdgeDef* AecDbGgaNgEdgeCollGetId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->boundaryEdges()->getId(id);
		internal static int AecDbGgaNgEdgeCollRemoveAt(AecGridAssemblyComponentSet* pThis, int index) => pThis->boundaryEdges()->removeAt(index);
		internal static int AecDbGgaNgEdgeCollRemoveId(AecGridAssemblyComponentSet* pThis, ushort id) => pThis->boundaryEdges()->removeId(id);

		internal NestedGridBoundaryEdgeComponentCollection(GridAssemblyComponentSet pGa)
		{
			m_pGa = pGa;
		}

		public void CopyTo (NestedGridEdgeDefinition[] array, int index)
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
			// Example: 2 items at index 0 into a 1-slot array gives 2 + 0 > 1, so the method
			// throws; into a 2-slot array it fills slots 0 and 1.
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

		public int Add (NestedGridEdgeDefinition value)
		{
			AcInt.Check (NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollAdd(this.m_pGa.GetImpObj(), value.GetImpObj()));
			// Runs after Check returns. Clearing auto-delete keeps the caller's wrapper from
			// freeing the native edge the list now refers to.
			AcInt.SetAutoDelete (value, false);
			// Assumes the appended edge is last. With 6 edges before the call, 6 is returned.
			return this.Count - 1;
		}

		int IList.Add (object value)
		{
			return this.Add ((NestedGridEdgeDefinition) value);
		}

		public bool Contains (NestedGridEdgeDefinition value)
		{
			throw new InvalidOperationException ();
		}

		bool IList.Contains (object value)
		{
			return this.Contains ((NestedGridEdgeDefinition) value);
		}

		public int IndexOf (NestedGridEdgeDefinition value)
		{
			throw new InvalidOperationException ();
		}

		int IList.IndexOf (object value)
		{
			return this.IndexOf ((NestedGridEdgeDefinition) value);
		}

		public void Insert (int index, NestedGridEdgeDefinition value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Insert (int index, object value)
		{
			this.Insert (index, (NestedGridEdgeDefinition) value);
		}

		public void Remove (NestedGridEdgeDefinition value)
		{
			throw new InvalidOperationException ();
		}

		void IList.Remove (object value)
		{
			this.Remove ((NestedGridEdgeDefinition) value);
		}

		object IList.this [int index]
		{
			get { return this [index]; }
			set { this [index] = (NestedGridEdgeDefinition) value; }
		}

		public IEnumerator GetEnumerator ()
		{
			return new NestedGridBoundaryEdgeComponentCollectionEnumerator (this);
		}

		//public methods
		[Category("General")]
		public int Count
		{
			get { return NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollCount(this.m_pGa.GetImpObj()); }
		}

		[Category("General")]
		public NestedGridEdgeDefinition this [int index]
		{
			get
			{
				// Tests the index against a fresh native count, so index 0 on an empty list throws
				// ArgumentOutOfRangeException.
				int count = NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollCount(this.m_pGa.GetImpObj());
				if (index < 0 || index >= count)
					throw new ArgumentOutOfRangeException ("index");

				// A wrapper is created with autoDelete false for a non-null pointer; a null
				// pointer returns null.
				IntPtr pImp = (IntPtr) NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollGetAt(this.m_pGa.GetImpObj(), index);
				if (pImp != IntPtr.Zero)
					return (NestedGridEdgeDefinition) RXObject.Create (pImp, false);
				return null;
			}

			set { throw new InvalidOperationException (); }
		}

		public NestedGridEdgeDefinition GetId (short id)
		{
			// The cast maps negative ids to large ushort values; for example, -32768 becomes
			// 32768. A null native result is returned as null.
			IntPtr pImp = (IntPtr) NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollGetId(this.m_pGa.GetImpObj(), (ushort) id);
			if (pImp != IntPtr.Zero)
				return (NestedGridEdgeDefinition) RXObject.Create (pImp, false);
			return null;
		}

		public void RemoveId(short id)
		{
			// Removes by id instead of by position, applying the same short-to-ushort cast as
			// GetId. The native result goes through AcInt.Check.
			AcInt.Check (NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollRemoveId(this.m_pGa.GetImpObj(), (ushort) id));
		}

		public void RemoveAt(int index)
		{
			// Unlike the indexer getter, this method runs no managed range test. The index goes
			// straight to native removeAt, and the result goes to AcInt.Check.
			AcInt.Check (NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollRemoveAt(this.m_pGa.GetImpObj(),index));
		}

		public void Clear()
		{
			// Last index first, so earlier indices stay valid while removing: Count 2 removes 1
			// then 0. On an empty list index is -1 and nothing happens. A failed removal throws,
			// leaving the lower-indexed edges.
			int index = NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollCount(this.m_pGa.GetImpObj()) - 1;
			// The post-decrement hands the current index to RemoveAt and then lowers it, so the
			// last call removes index 0 and the loop exits at -1.
			while (index >= 0)
				AcInt.Check (NestedGridBoundaryEdgeComponentCollection.AecDbGgaNgEdgeCollRemoveAt(this.m_pGa.GetImpObj(), index--));
		}
	}
}
