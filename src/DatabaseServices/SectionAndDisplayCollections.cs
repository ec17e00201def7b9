/*
 * Exposes several lists held elsewhere (2D section vertices, line-work components and rules of a
 * section style, display theme rules and components, view-dependent combinations and display
 * representation ids) as non-generic IList collections. The Module1 forwarders take raw native
 * pointers and call the native members directly. The three section collections keep a managed
 * owner and fetch its native object through GetImpObj on every call, so they read the current
 * native state instead of a copy. The other four collections hand every operation to an interface
 * object supplied at construction. Each typed member has an explicit IList or ICollection twin
 * that casts its object argument and forwards to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// Each forwarder dereferences the pointer it is given and returns the native result
		/// unchanged, so pThis must point at a live native object. The int results of the append
		/// and remove calls are status codes that the collections pass to Interop.Check.
		/// </summary>
		internal static int AecBase_Section2d_GetSectionVertexCount(Aec2dSection* pThis) => pThis->GetSectionVertexCount();
		/// <summary>
		/// The index is not checked here; the vertex indexer checks it against
		/// GetSectionVertexCount before calling.
		/// </summary>
		internal static AecSectionVertex* AecBase_Section2dSectionVertexForIndex(Aec2dSection* pThis, int index) => pThis->GetSectionVertexAt(index);
		/// <summary>
		/// The component pointer comes from the managed wrapper's GetImpObj. Ownership of the
		/// native component is settled by the caller, and only after the status has been checked.
		/// </summary>
		internal static int AecBase_Section2dStyleAppendComponent(Aec2dSectionStyle* pThis, AecLineWorkComponent* component) => pThis->AppendComponent(component);
		internal static int AecBase_Section2dStyle_GetComponentCount(Aec2dSectionStyle* pThis) => pThis->GetComponentCount();
		internal static AecLineWorkComponent* AecBase_Section2dStyleComponentForIndex(Aec2dSectionStyle* pThis, int index) => pThis->GetComponentAt(index);
		/// <summary>
		/// No managed range check happens on this path; the native status alone reports a bad
		/// index.
		/// </summary>
		internal static int AecBase_Section2dStyleRemoveComponentAt(Aec2dSectionStyle* pThis, int index) => pThis->RemoveComponentAt(index);
		internal static int AecBase_Section2dStyleAppendRule(Aec2dSectionStyle* pThis, AecLineWorkRule* rule) => pThis->AppendRule(rule);
		internal static int AecBase_Section2dStyle_GetRuleCount(Aec2dSectionStyle* pThis) => pThis->GetRuleCount();
		internal static AecLineWorkRule* AecBase_Section2dStyleRuleForIndex(Aec2dSectionStyle* pThis, int index) => pThis->GetRuleAt(index);
		internal static int AecBase_Section2dStyleRemoveRuleAt(Aec2dSectionStyle* pThis, int index) => pThis->RemoveRuleAt(index);
	}

	public sealed partial class SectionVertexCollection : System.Collections.IList
	{
		/// <summary>
		/// Only the owning Section2d wrapper is kept. Apart from Count, the indexer getter, CopyTo
		/// and enumeration, every member that would add, find, replace or remove a vertex throws
		/// InvalidOperationException, so this collection is read-only in use.
		/// </summary>
		internal SectionVertexCollection(Section2d pSection2d)
		{
			m_pSection2d = pSection2d;
		}

		/// <summary>
		/// Routes through the explicit ICollection.CopyTo so the typed and untyped overloads share
		/// one set of argument checks.
		/// </summary>
		public void CopyTo(SectionVertex[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException(null, "array");
			}
			// index must name an existing slot of the target array.
			if (index < 0 || index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("index");
			}
			// Example: array length 5, index 2, Count 3 gives 3 + 2 = 5, which passes and fills
			// slots 2, 3 and 4; a Count of 4 would throw here.
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentException();
			}
			// Each element is read through this[i], which queries the native section again and
			// builds a new wrapper. Writing through Array's IList indexer raises
			// InvalidCastException if the array's element type cannot hold a SectionVertex.
			for (int i = 0; i < Count; ++i)
			{
				((System.Collections.IList)array)[index + i] = this[i];
			}
		}

		/// <summary>
		/// No lock object is exposed, which matches IsSynchronized returning false.
		/// </summary>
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		public int Add(SectionVertex value)
		{
			throw new System.InvalidOperationException();
		}

		/// <summary>
		/// A value that is not a SectionVertex fails the cast with InvalidCastException before Add
		/// is reached.
		/// </summary>
		int System.Collections.IList.Add(System.Object value)
		{
			return Add((SectionVertex)value);
		}

		public bool Contains(SectionVertex value)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((SectionVertex)value);
		}

		public int IndexOf(SectionVertex value)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((SectionVertex)value);
		}

		public void Insert(int index, SectionVertex value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (SectionVertex)value);
		}

		public void Remove(SectionVertex value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((SectionVertex)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (SectionVertex)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new SectionVertexCollectionEnumerator(this);
		}

		/// <summary>
		/// The Category attribute groups the property under Miscellaneous in property grids. Count
		/// is read from the native section on every access and never cached.
		/// </summary>
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return Module1.AecBase_Section2d_GetSectionVertexCount(m_pSection2d.GetImpObj());
			}
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe SectionVertex this[int index]
		{
			get
			{
				int count = Count;
				// Example: with 3 vertices, index 3 or -1 throws ArgumentOutOfRangeException;
				// indices 0 to 2 reach the native lookup.
				if (index < 0 || index >= count)
				{
					throw new System.ArgumentOutOfRangeException("index");
				}
				AecSectionVertex* pVertex = Module1.AecBase_Section2dSectionVertexForIndex(m_pSection2d.GetImpObj(), index);
				SectionVertex retVal;
				// A null native pointer becomes a null result instead of an exception.
				if (pVertex != null)
				{
					System.IntPtr impObj = new System.IntPtr(pVertex);
					// The false argument creates a wrapper that does not auto-delete the native
					// vertex, so disposing the returned object leaves the section's data intact.
					// The cast requires the wrapper created for that pointer to be a
					// SectionVertex.
					retVal = (SectionVertex)Autodesk.AutoCAD.Runtime.RXObject.Create(impObj, false);
				}
				else
				{
					retVal = null;
				}
				return retVal;
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}

		public void RemoveAt(int index)
		{
			throw new System.InvalidOperationException();
		}

		public void Clear()
		{
			throw new System.InvalidOperationException();
		}
	} // end class SectionVertexCollection

	public sealed partial class LineWorkComponentCollection : System.Collections.IList
	{
		/// <summary>
		/// Mirrors the vertex collection over a section style, except that Add and RemoveAt reach
		/// the native style.
		/// </summary>
		internal LineWorkComponentCollection(Section2dStyle pSection2dStyle)
		{
			m_pSection2dStyle = pSection2dStyle;
		}

		public void CopyTo(LineWorkComponent[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException(null, "array");
			}
			// As in the vertex collection, index must fall inside the array and Count + index must
			// not exceed its length.
			if (index < 0 || index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("index");
			}
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentException();
			}
			for (int i = 0; i < Count; ++i)
			{
				((System.Collections.IList)array)[index + i] = this[i];
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		/// <summary>
		/// A null value throws NullReferenceException at the GetImpObj call, before the native
		/// style is touched.
		/// </summary>
		public unsafe int Add(LineWorkComponent value)
		{
			// Interop.Check throws on a failing status, so the line below runs only once the style
			// has accepted the component.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecBase_Section2dStyleAppendComponent(m_pSection2dStyle.GetImpObj(), value.GetImpObj()));
			// With auto-delete turned off, the managed wrapper no longer frees the native
			// component, which now belongs to the style. If the append failed, the exception above
			// leaves the wrapper still owning it.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			// The returned index assumes the append placed the component last. Example: 2
			// components before the call gives Count 3 afterwards, so 2 is returned.
			return Count - 1;
		}

		int System.Collections.IList.Add(System.Object value)
		{
			return Add((LineWorkComponent)value);
		}

		public bool Contains(LineWorkComponent value)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((LineWorkComponent)value);
		}

		public int IndexOf(LineWorkComponent value)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((LineWorkComponent)value);
		}

		public void Insert(int index, LineWorkComponent value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (LineWorkComponent)value);
		}

		public void Remove(LineWorkComponent value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((LineWorkComponent)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (LineWorkComponent)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new LineWorkComponentCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return Module1.AecBase_Section2dStyle_GetComponentCount(m_pSection2dStyle.GetImpObj());
			}
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe LineWorkComponent this[int index]
		{
			get
			{
				int count = Count;
				// The range is checked against a fresh native count; for 0 components every index
				// throws.
				if (index < 0 || index >= count)
				{
					throw new System.ArgumentOutOfRangeException("index");
				}
				AecLineWorkComponent* pComponent = Module1.AecBase_Section2dStyleComponentForIndex(m_pSection2dStyle.GetImpObj(), index);
				LineWorkComponent retVal;
				if (pComponent != null)
				{
					System.IntPtr impObj = new System.IntPtr(pComponent);
					// The wrapper does not auto-delete the component because the style keeps
					// owning it.
					retVal = (LineWorkComponent)Autodesk.AutoCAD.Runtime.RXObject.Create(impObj, false);
				}
				else
				{
					retVal = null;
				}
				return retVal;
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			// index is not range-checked in managed code; a native failure status becomes an
			// exception through Interop.Check.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecBase_Section2dStyleRemoveComponentAt(m_pSection2dStyle.GetImpObj(), index));
		}

		public void Clear()
		{
			throw new System.InvalidOperationException();
		}
	} // end class LineWorkComponentCollection

	public sealed partial class LineWorkRuleCollection : System.Collections.IList
	{
		/// <summary>
		/// Same design as the component collection, applied to the style's rule list.
		/// </summary>
		internal LineWorkRuleCollection(Section2dStyle pSection2dStyle)
		{
			m_pSection2dStyle = pSection2dStyle;
		}

		public void CopyTo(LineWorkRule[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException(null, "array");
			}
			if (index < 0 || index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("index");
			}
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentException();
			}
			for (int i = 0; i < Count; ++i)
			{
				((System.Collections.IList)array)[index + i] = this[i];
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		public unsafe int Add(LineWorkRule value)
		{
			// The status is checked first, so on failure the rule wrapper keeps its ownership and
			// the exception propagates.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecBase_Section2dStyleAppendRule(m_pSection2dStyle.GetImpObj(), value.GetImpObj()));
			// After a successful append the native rule belongs to the style, so the wrapper must
			// not delete it.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			// Example: with 4 rules before the call the result is 4, the last index after the
			// append.
			return Count - 1;
		}

		int System.Collections.IList.Add(System.Object value)
		{
			return Add((LineWorkRule)value);
		}

		public bool Contains(LineWorkRule value)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((LineWorkRule)value);
		}

		public int IndexOf(LineWorkRule value)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((LineWorkRule)value);
		}

		public void Insert(int index, LineWorkRule value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (LineWorkRule)value);
		}

		public void Remove(LineWorkRule value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((LineWorkRule)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (LineWorkRule)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new LineWorkRuleCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return Module1.AecBase_Section2dStyle_GetRuleCount(m_pSection2dStyle.GetImpObj());
			}
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe LineWorkRule this[int index]
		{
			get
			{
				int count = Count;
				// Example: with 2 rules, index 2 throws, while index 1 reaches the native lookup.
				if (index < 0 || index >= count)
				{
					throw new System.ArgumentOutOfRangeException("index");
				}
				AecLineWorkRule* pRule = Module1.AecBase_Section2dStyleRuleForIndex(m_pSection2dStyle.GetImpObj(), index);
				LineWorkRule retVal;
				if (pRule != null)
				{
					System.IntPtr impObj = new System.IntPtr(pRule);
					// As with components, the returned wrapper does not own the native rule.
					retVal = (LineWorkRule)Autodesk.AutoCAD.Runtime.RXObject.Create(impObj, false);
				}
				else
				{
					retVal = null;
				}
				return retVal;
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			// A bad index is reported by the native status and turned into an exception by
			// Interop.Check.
			Autodesk.AutoCAD.Runtime.Interop.Check(Module1.AecBase_Section2dStyleRemoveRuleAt(m_pSection2dStyle.GetImpObj(), index));
		}

		public void Clear()
		{
			throw new System.InvalidOperationException();
		}
	};

	public partial class DisplayThemeRuleCollection : System.Collections.IList
	{
		/// <summary>
		/// All rule storage lives behind the operation object; this class only adapts it to IList,
		/// and each member forwards to it.
		/// </summary>
		public DisplayThemeRuleCollection(IDisplayThemeRuleOperation pOp)
		{
			m_pOperation = pOp;
		}

		public void CopyTo(DisplayThemeRuleBase[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
		}

		/// <summary>
		/// Unlike the section collections, every range failure here, overflow included, throws
		/// ArgumentOutOfRangeException. It is named after the public overload's start parameter.
		/// </summary>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException("array->Rank != 1");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if (index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			// Example: array length 4, index 1 and Count 4 gives 5 > 4, so nothing is copied and
			// the call throws.
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; ++i)
			{
				((System.Collections.IList)array)[index + i] = this[i];
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		/// <summary>
		/// The returned index is whatever the operation reports for the new rule.
		/// </summary>
		public int Add(DisplayThemeRuleBase value)
		{
			return m_pOperation.Add(value);
		}

		int System.Collections.IList.Add(System.Object value)
		{
			return Add((DisplayThemeRuleBase)value);
		}

		public bool Contains(DisplayThemeRuleBase value)
		{
			// Contains relies on IndexOf reporting absence as a negative value.
			return IndexOf(value) >= 0;
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((DisplayThemeRuleBase)value);
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((DisplayThemeRuleBase)value);
		}

		public void Insert(int index, DisplayThemeRuleBase value)
		{
			// Range checking of index is left to the operation.
			m_pOperation.Insert(index, value);
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (DisplayThemeRuleBase)value);
		}

		public void Remove(DisplayThemeRuleBase value)
		{
			// The item is located through IndexOf; one that it does not find is left alone.
			int index = IndexOf(value);
			if (index != -1)
				RemoveAt(index);
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((DisplayThemeRuleBase)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (DisplayThemeRuleBase)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DisplayThemeRuleCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("General")]
		public DisplayThemeRuleBase this[int index]
		{
			get
			{
				return m_pOperation.GetAt(index);
			}
			set
			{
				// Replacement is a removal followed by an insert at the same position. Example:
				// [A, B, C] with index 1 set to X becomes [A, C], then [A, X, C]. If the insert
				// throws, the old rule has already been removed.
				m_pOperation.RemoveAt(index);
				m_pOperation.Insert(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			m_pOperation.RemoveAt(index);
		}

		public void Clear()
		{
			// Clearing is one RemoveAll call on the operation, not repeated RemoveAt calls.
			m_pOperation.RemoveAll();
		}

		[System.ComponentModel.Category("General")]
		public int Count
		{
			get
			{
				// Count is asked of the operation on each read, so it reflects changes made
				// through other references to the same operation.
				return m_pOperation.GetCount();
			}
		}
	}

	public partial class DisplayThemeComponentCollection : System.Collections.IList
	{
		/// <summary>
		/// Same adapter as the rule collection, applied to display theme components and their
		/// operation object.
		/// </summary>
		public DisplayThemeComponentCollection(IDisplayThemeComponentOperation pOp)
		{
			m_pOperation = pOp;
		}

		public void CopyTo(DisplayThemeComponentBase[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException("array->Rank != 1");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if (index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			// Example: array length 3, index 0 and Count 3 passes; index 1 with the same Count
			// throws.
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; ++i)
			{
				((System.Collections.IList)array)[index + i] = this[i];
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		/// <summary>
		/// The operation decides where the component goes and which index is returned.
		/// </summary>
		public int Add(DisplayThemeComponentBase value)
		{
			return m_pOperation.Add(value);
		}

		int System.Collections.IList.Add(System.Object value)
		{
			return Add((DisplayThemeComponentBase)value);
		}

		public bool Contains(DisplayThemeComponentBase value)
		{
			// Membership is derived from IndexOf; any negative result counts as absent.
			return IndexOf(value) >= 0;
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((DisplayThemeComponentBase)value);
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((DisplayThemeComponentBase)value);
		}

		public void Insert(int index, DisplayThemeComponentBase value)
		{
			m_pOperation.Insert(index, value);
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (DisplayThemeComponentBase)value);
		}

		public void Remove(DisplayThemeComponentBase value)
		{
			int index = IndexOf(value);
			if (index != -1)
				RemoveAt(index);
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((DisplayThemeComponentBase)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (DisplayThemeComponentBase)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DisplayThemeComponentCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("General")]
		public DisplayThemeComponentBase this[int index]
		{
			get
			{
				return m_pOperation.GetAt(index);
			}
			set
			{
				// Removal comes first so the new component lands at the same index and Count stays
				// the same after a successful replace.
				m_pOperation.RemoveAt(index);
				m_pOperation.Insert(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			m_pOperation.RemoveAt(index);
		}

		public void Clear()
		{
			// One RemoveAll call on the operation empties the collection.
			m_pOperation.RemoveAll();
		}

		[System.ComponentModel.Category("General")]
		public int Count
		{
			get
			{
				return m_pOperation.GetCount();
			}
		}
	}


	public sealed partial class ViewDependentCombinationCollection : System.Collections.IList
	{
		/// <summary>
		/// Shares the checks in the explicit CopyTo below with the untyped overload.
		/// </summary>
		public void CopyTo(ViewDependentCombination[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException("array->Rank != 1");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if (index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; ++i)
			{
				// Each item is fetched through the indexer, which calls the operation's GetAt.
				ViewDependentCombination item = this[i];
				((System.Collections.IList)array)[index + i] = item;
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		public int Add(ViewDependentCombination item)
		{
			// Adding is done entirely by the operation, which also supplies the returned index.
			return m_Operation.Add(item);
		}

		int System.Collections.IList.Add(System.Object value)
		{
			return Add((ViewDependentCombination)value);
		}

		public bool Contains(ViewDependentCombination item)
		{
			// Contains costs a full linear scan when the item is absent.
			return IndexOf(item) >= 0;
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((ViewDependentCombination)value);
		}

		/// <summary>
		/// Searches linearly in managed code, fetching each element through GetAt and comparing
		/// with the == operator. Example: with Count 3 and a match at position 1 the loop breaks
		/// and returns 1. Without a match, index reaches 3, equals count, and -1 is returned; an
		/// empty collection returns -1 at once.
		/// </summary>
		public int IndexOf(ViewDependentCombination item)
		{
			int index = 0;
			int count = Count;
			while (index < count)
			{
				ViewDependentCombination rtItem = this[index];
				if (item == rtItem)
				{
					break;
				}
				index++;
			}
			return (index == count) ? -1 : index;
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((ViewDependentCombination)value);
		}

		public void Insert(int index, ViewDependentCombination item)
		{
			m_Operation.Insert(index, item);
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (ViewDependentCombination)value);
		}

		public void Remove(ViewDependentCombination item)
		{
			// The position comes from the linear IndexOf scan above and is passed straight to
			// RemoveAt.
			int index = IndexOf(item);
			RemoveAt(index);
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((ViewDependentCombination)value);
		}

		/// <summary>
		/// The operation object is supplied internally and owns the actual list.
		/// </summary>
		internal ViewDependentCombinationCollection(IViewDependentCombinationOperation operation)
		{
			m_Operation = operation;
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (ViewDependentCombination)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new ViewDependentCombinationCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("General")]
		public ViewDependentCombination this[int index]
		{
			get
			{
				return m_Operation.GetAt(index);
			}
			set
			{
				// Replaces by removing and reinserting at index. Example: [P, Q] with index 0 set
				// to R becomes [Q], then [R, Q].
				m_Operation.RemoveAt(index);
				m_Operation.Insert(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			m_Operation.RemoveAt(index);
		}

		public void Clear()
		{
			m_Operation.RemoveAll();
		}

		[System.ComponentModel.Category("General")]
		public int Count
		{
			get
			{
				return m_Operation.GetCount();
			}
		}
	};

	public sealed partial class DisplayRepresentationIdCollection : System.Collections.IList
	{
		/// <summary>
		/// ObjectId is a value type, so the array receives copies of the ids.
		/// </summary>
		public void CopyTo(Autodesk.AutoCAD.DatabaseServices.ObjectId[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, start);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new System.ArgumentException("array->Rank != 1");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if (index >= array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			if ((Count + index) > array.Length)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			for (int i = 0; i < Count; ++i)
			{
				// Each id is read through the operation's GetAt and boxed when written through the
				// array's IList indexer.
				Autodesk.AutoCAD.DatabaseServices.ObjectId item = this[i];
				((System.Collections.IList)array)[index + i] = item;
			}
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
				bool isSynchronized = false;
				return isSynchronized;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool isFixedSize = false;
				return isFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool isReadOnly = false;
				return isReadOnly;
			}
		}

		public int Add(Autodesk.AutoCAD.DatabaseServices.ObjectId item)
		{
			// The operation stores the id and supplies the returned index.
			return m_Operation.Add(item);
		}

		int System.Collections.IList.Add(System.Object value)
		{
			// Unboxing to ObjectId throws NullReferenceException for null and InvalidCastException
			// for any other type.
			return Add((Autodesk.AutoCAD.DatabaseServices.ObjectId)value);
		}

		public bool Contains(Autodesk.AutoCAD.DatabaseServices.ObjectId item)
		{
			// Unlike the other operation-backed collections, Contains, IndexOf and Remove are
			// answered by the operation itself, not by a managed scan.
			return m_Operation.Contains(item);
		}

		bool System.Collections.IList.Contains(System.Object value)
		{
			return Contains((Autodesk.AutoCAD.DatabaseServices.ObjectId)value);
		}

		public int IndexOf(Autodesk.AutoCAD.DatabaseServices.ObjectId item)
		{
			return m_Operation.IndexOf(item);
		}

		int System.Collections.IList.IndexOf(System.Object value)
		{
			return IndexOf((Autodesk.AutoCAD.DatabaseServices.ObjectId)value);
		}

		public void Insert(int index, Autodesk.AutoCAD.DatabaseServices.ObjectId item)
		{
			m_Operation.Insert(index, item);
		}

		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (Autodesk.AutoCAD.DatabaseServices.ObjectId)value);
		}

		public void Remove(Autodesk.AutoCAD.DatabaseServices.ObjectId item)
		{
			// What happens when the id is absent is decided by the operation.
			m_Operation.Remove(item);
		}

		void System.Collections.IList.Remove(Object value)
		{
			Remove((Autodesk.AutoCAD.DatabaseServices.ObjectId)value);
		}

		/// <summary>
		/// The operation object is supplied internally and holds the ids.
		/// </summary>
		internal DisplayRepresentationIdCollection(IDisplayRepresentationIdOperation operation)
		{
			m_Operation = operation;
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (Autodesk.AutoCAD.DatabaseServices.ObjectId)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new DisplayRepresentationIdCollectionEnumerator(this);
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public Autodesk.AutoCAD.DatabaseServices.ObjectId this[int index]
		{
			get
			{
				return m_Operation.GetAt(index);
			}
			set
			{
				// Replacement is a single SetAt call on the operation, not the remove-then-insert
				// pair used by the other collections, so the list never shrinks during a replace.
				m_Operation.SetAt(index, value);
			}
		}

		public void RemoveAt(int index)
		{
			m_Operation.RemoveAt(index);
		}

		public void Clear()
		{
			// One RemoveAll call on the operation empties the list.
			m_Operation.RemoveAll();
		}

		[System.ComponentModel.Category("Miscellaneous")]
		public int Count
		{
			get
			{
				// The count is read from the operation on every access.
				return m_Operation.GetCount();
			}
		}
	};

}
