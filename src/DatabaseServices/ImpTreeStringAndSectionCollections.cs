/*
 * Exposes lists through the non-generic IList interface. ImpTreeCollection,
 * ExtendedStringCollection and StringPairCollection pass each call to an operation object given to
 * their constructor. The three section collections read hatch regions, segment groups or segments
 * from a Section2d or Section2dSegmentGroup through native pointers and give each element a fresh
 * wrapper. The explicit IList and ICollection members cast their object argument and call the
 * typed public member, so an argument of the wrong type fails with an InvalidCastException. Many
 * of the section collections' editing members throw InvalidOperationException, which leaves them
 * read-only or add-only.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
using Exception = System.Exception;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.DatabaseServices
{
public partial class ImpTreeCollection : IList
{
	/// <summary>
	/// Every member depends on the operation object stored here. A null pOp is accepted, and the
	/// members then react to it in different ways, as noted on each.
	/// </summary>
	public ImpTreeCollection(IImpTreeOperation pOp)
	{
		m_pOperation = pOp;
	}
	public void CopyTo(ImpTree[] array, int start)
	{
		((ICollection)this).CopyTo((Array)array, start);
	}
	/// <summary>
	/// Checks run before any element is read. For example, Count 3 with index 2 fits a 5-element
	/// array (3 + 2 = 5), but a 4-element array throws. An index equal to array.Length is rejected
	/// even when the collection is empty. Count and this[i] are read again on each loop pass, so
	/// each element comes from the operation object at the moment it is copied.
	/// </summary>
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException("array->Rank != 1");
		if (index < 0)
			throw new ArgumentOutOfRangeException("start");
		if (index >= array.Length)
			throw new ArgumentOutOfRangeException("start");
		if (Count + index > array.Length)
			throw new ArgumentOutOfRangeException("start");
		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}
	#region System.Collections.ICollection Member

	/// <summary>
	/// Null means there is no lock object to synchronize on, and IsSynchronized below reports false
	/// to match.
	/// </summary>
	object ICollection.SyncRoot
	{
		get
		{
			return null;
		}
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

	#endregion
#region System.Collections.IList Member

	bool IList.IsFixedSize
	{
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}
	/// <summary>
	/// Returns whatever index the operation object reports for the new tree. With no operation
	/// object this throws, while Insert, RemoveAt and Clear just return.
	/// </summary>
	public int Add(ImpTree value)
	{
		if (null == m_pOperation)
			throw new InvalidOperationException();
		return m_pOperation.Add(value);
	}
	int IList.Add(object value)
	{
		return Add((ImpTree)value);
	}
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(ImpTree value)
	{
		return IndexOf(value) >= 0;
	}
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((ImpTree)value);
	}
	/// <summary>
	/// Matches by native object identity, not by wrapper reference, so two different ImpTree
	/// wrappers over the same native tree count as equal. The missing-operation check runs first,
	/// so a null value still throws when there is no operation object.
	/// </summary>
	public unsafe int IndexOf(ImpTree value)
	{
		if (null == m_pOperation)
			throw new InvalidOperationException();
		if (value == null)
			return -1;
		unsafe
		{
			// The native pointer is read once here and compared with the native pointer of each
			// element in turn, which is a linear scan over GetCount() items.
			AecImpTree* ptr = value.GetImpObj();
            int count = m_pOperation.GetCount();
            for (int i = 0; i < count; ++i)
				if (m_pOperation.GetAt(i).GetImpObj() == ptr)
					return i;
			return -1;
		}
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((ImpTree)value);
	}
	/// <summary>
	/// Unlike Add, this does nothing when there is no operation object.
	/// </summary>
	public void Insert(int index, ImpTree value)
	{
		if (null == m_pOperation)
			return ;
		m_pOperation.Insert(index, value);
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (ImpTree)value);
	}
	public void Remove(ImpTree value)
	{
		// A tree that the collection does not hold, or null, is left alone.
		int index = IndexOf(value);
		if (index != -1)
			RemoveAt(index);
	}
	void IList.Remove(object value)
	{
		Remove((ImpTree)value);
	}

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (ImpTree)value;
		}
	}
	#endregion
	#region System.Collections.IEnumerable member

	public IEnumerator GetEnumerator()
	{
		return new ImpTreeCollectionEnumerator(this);
	}
	#endregion

	/// <summary>
	/// With no operation object the getter returns null and the setter does nothing. Index checking
	/// is left to the operation object.
	/// </summary>
	[Category("Miscellaneous")]
    public ImpTree this[int index]
	{
		get
		{
			if (null == m_pOperation)
				return null;
			return m_pOperation.GetAt(index);
		}
		set
		{
			// Replacement is a removal followed by an insert at the same index, so the index must
			// be valid for both calls. Any effect RemoveAt has on the operation object happens
			// before the new tree goes in.
			RemoveAt(index);
			Insert(index, value);
		}
	}
	public void RemoveAt(int index)
	{
		if (null == m_pOperation)
			return ;
		m_pOperation.RemoveAt(index);
	}
	public void Clear()
	{
		if (null == m_pOperation)
			return ;
		m_pOperation.RemoveAll();
	}
    [Category("Miscellaneous")]
    public int Count
	{
		// Returns -1, not 0, when there is no operation object. CopyTo then copies nothing,
		// because its loop condition fails at once.
		get
		{
            if (null == m_pOperation)
                return -1;
            return m_pOperation.GetCount();
        }
	}
}
public partial class ExtendedStringCollection : IList
{
	/// <summary>
	/// No member checks m_pOperation for null. Each call goes straight to the operation object.
	/// </summary>
	public ExtendedStringCollection(IStringOperation pOp)
	{
		m_pOperation = pOp;
	}
	public void CopyTo(String[] array, int start)
	{
		((ICollection)this).CopyTo((Array)array, start);
	}
	/// <summary>
	/// Uses the same checks as the tree collection, but an array that is too short throws
	/// ArgumentException rather than ArgumentOutOfRangeException.
	/// </summary>
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException(null, "array");
		if (index < 0 || index >= array.Length)
			throw new ArgumentOutOfRangeException("index");
		if (Count + index > array.Length)
			throw new ArgumentException();
		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}
	#region System.Collections.ICollection Member

	object ICollection.SyncRoot
	{
		get
		{
			return null;
		}
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

	#endregion
#region System.Collections.IList Member

	bool IList.IsFixedSize
	{
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}
	public int Add(String value)
	{
		return m_pOperation.Add(value);
	}
	int IList.Add(object value)
	{
		return Add((String)value);
	}
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(String value)
	{
        return m_pOperation.Contains(value);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((String)value);
	}
	public int IndexOf(String value)
	{
		return m_pOperation.IndexOf(value);
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((String)value);
	}
	public void Insert(int index, String value)
	{
		m_pOperation.Insert(index, value);
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (String)value);
	}
	public void Remove(String value)
	{
		m_pOperation.Remove(value);
	}
	void IList.Remove(object value)
	{
		Remove((String)value);
	}

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (String)value;
		}
	}
	#endregion
	#region System.Collections.IEnumerable member

	public IEnumerator GetEnumerator()
	{
		return new ExtendedStringCollectionEnumerator(this);
	}
	#endregion

	[Category("General")]
    public String this[int index]
	{
		// The getter checks the index against Count before the native read. The setter passes any
		// index straight to SetAt.
		get
		{
			int count = Count;
            if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException("index");
			return m_pOperation.GetAt(index);
		}
		set
		{
			m_pOperation.SetAt(index, value);
		}
	}
	public void RemoveAt(int index)
	{
		m_pOperation.RemoveAt(index);
	}
	public void Clear()
	{
		m_pOperation.RemoveAll();
	}
    [Category("Miscellaneous")]
    public int Count
	{
		get
		{
            return m_pOperation.GetCount();
        }
	}
	/// <summary>
	/// Adds the whole StringCollection in a single call to the operation object instead of one Add
	/// per string.
	/// </summary>
	public void AddBatch(StringCollection stringList)
	{
		m_pOperation.AddBatch(stringList);
	}
}
public partial class StringPairCollection : IList
{
	/// <summary>
	/// Pairs are keyed by their Left string. Contains and Remove look up by that key alone, while
	/// IndexOf, Insert and the indexer pass the whole pair.
	/// </summary>
	public StringPairCollection(IStringPairOperation pOp)
	{
		m_pOperation = pOp;
	}
	public void CopyTo(StringPair[] array, int start)
	{
		((ICollection)this).CopyTo((Array)array, start);
	}
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException("array->Rank != 1");
		if (index < 0)
			throw new ArgumentOutOfRangeException("start");
		if (index >= array.Length)
			throw new ArgumentOutOfRangeException("start");
		if (Count + index > array.Length)
			throw new ArgumentOutOfRangeException("start");
		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}
	#region System.Collections.ICollection Member

	object ICollection.SyncRoot
	{
		get
		{
			return null;
		}
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

	#endregion
#region System.Collections.IList Member

	bool IList.IsFixedSize
	{
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
		{
			return false;
		}
	}
	public int Add(StringPair value)
	{
		return m_pOperation.Add(value);
	}
	int IList.Add(object value)
	{
		return Add((StringPair)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(String strLeft)
	{
		return m_pOperation.Contains(strLeft);
	}
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(StringPair value)
	{
		return m_pOperation.Contains(value.Left);
	}
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((StringPair)value);
	}
	public int IndexOf(StringPair value)
	{
		return m_pOperation.IndexOf(value);
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((StringPair)value);
	}
	public void Insert(int index, StringPair value)
	{
		m_pOperation.Insert(index, value);
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (StringPair)value);
	}
	public void Remove(String strLeft)
	{
		m_pOperation.Remove(strLeft);
	}
	/// <summary>
	/// Removes by key, so the entry removed is the one whose left string matches, which may not be
	/// equal to value in its other half.
	/// </summary>
	public void Remove(StringPair value)
	{
		m_pOperation.Remove(value.Left);
	}
	void IList.Remove(object value)
	{
		Remove((StringPair)value);
	}

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (StringPair)value;
		}
	}
	#endregion
	#region System.Collections.IEnumerable member

	public IEnumerator GetEnumerator()
	{
		return new StringPairCollectionEnumerator(this);
	}
	#endregion

	/// <summary>
	/// No index check is done here, so an out-of-range index goes to GetAt unchanged.
	/// </summary>
	[Category("Miscellaneous")]
    public StringPair this[int index]
	{
		get
		{
			return m_pOperation.GetAt(index);
		}
		set
		{
			m_pOperation.SetAt(index, value);
		}
	}
	public void Clear()
	{
		m_pOperation.RemoveAll();
	}
	public void RemoveAt(int index)
	{
		m_pOperation.RemoveAt(index);
	}
	[Category("Miscellaneous")]
	public int Count
	{
		get
		{
			return m_pOperation.GetCount();
		}
	}

	/// <summary>
	/// Looks up by the left string and returns whatever string the operation object holds for that
	/// key.
	/// </summary>
	public String Get(String strLeft)
	{
		return m_pOperation.Get(strLeft);
	}
}
public sealed partial class Section2dHatchRegionCollection : IList
{
	/// <summary>
	/// Keeps the owning section. Count, the indexer, Add and RemoveAt all read or change that
	/// section's native hatch region list directly, so nothing is cached here.
	/// </summary>
	internal Section2dHatchRegionCollection(Section2d pSection2d)
	{
		m_pSection2d = pSection2d;
	}
	public void CopyTo(Section2dHatchRegion[] array, int index)
	{
		((ICollection)this).CopyTo((Array)array, index);
	}
	/// <summary>
	/// Count and this[i] are read live for each element, and each this[i] builds a new wrapper
	/// object.
	/// </summary>
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException(null, "array");
		if (index < 0 || index >= array.Length)
			throw new ArgumentOutOfRangeException("index");
		if (Count + index > array.Length)
			throw new ArgumentException();

		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}

	object ICollection.SyncRoot
	{
		get { return null; }
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
	}

    bool IList.IsFixedSize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }
    
	/// <summary>
	/// The native section takes the region first, and its result goes through Interop.Check. Only
	/// after that is auto-delete turned off on the wrapper, so that the managed object no longer
	/// deletes a region that the section now holds.
	/// </summary>
	public unsafe int Add(Section2dHatchRegion value)
	{
		Interop.Check(m_pSection2d.GetImpObj()->AddHatchRegion(value.GetImpObj()));
		Interop.SetAutoDelete(value, false);
		// The new region is taken to be at the end. For example, a section with 2 regions has 3
		// after the add, so 2 is returned.
		return Count - 1;
	}
	int IList.Add(object value)
	{
		return Add((Section2dHatchRegion)value);
	}
    /// <summary>
    /// Search, insert, remove by value, indexed set and Clear all throw. Only Add, RemoveAt and
    /// reads are supported here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Section2dHatchRegion value)
	{
		throw new InvalidOperationException();
	}
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((Section2dHatchRegion)value);
	}
	public int IndexOf(Section2dHatchRegion value)
	{
		throw new InvalidOperationException();
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((Section2dHatchRegion)value);
	}
	public void Insert(int index, Section2dHatchRegion value)
	{
		throw new InvalidOperationException();
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (Section2dHatchRegion)value);
	}
	public void Remove(Section2dHatchRegion value)
	{
		throw new InvalidOperationException();
	}
	void IList.Remove(object value)
	{
		Remove((Section2dHatchRegion)value);
	}


	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (Section2dHatchRegion)value;
		}
	}

	public IEnumerator GetEnumerator()
	{
		return new Section2dHatchRegionCollectionEnumerator(this);
	}

	[Category("Miscellaneous")]
	public unsafe int Count
	{
		get
		{
			return m_pSection2d.GetImpObj()->GetHatchRegionCount();
		}
	}

	[Category("Miscellaneous")]
	public unsafe Section2dHatchRegion this[int index]
	{
		// Each read wraps the native pointer with autoDelete false, so the wrapper never deletes
		// the region, which stays owned by the section. A null native pointer gives null.
		get
		{
			int count = Count;
			if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException("index");
			Aec2dSectionHatchRegion* pHatchRegion = m_pSection2d.GetImpObj()->GetHatchRegionAt(index);
			if (null != pHatchRegion)
			{
				IntPtr intptr = new IntPtr(pHatchRegion);
				return (Section2dHatchRegion)RXObject.Create(intptr, false);
			}
			return null;
		}
		set
		{
			throw new InvalidOperationException();
		}
	}

	/// <summary>
	/// Removes by position in the native list, and the native result goes through Interop.Check.
	/// Later regions then sit at lower indices.
	/// </summary>
	public unsafe void RemoveAt(int index)
	{
		Interop.Check(m_pSection2d.GetImpObj()->RemoveHatchRegionAt(index));
	}
	public void Clear()
	{
		throw new InvalidOperationException();
	}
}

public sealed partial class Section2dSegmentGroupCollection : IList
{
	/// <summary>
	/// Read-only view over the section's segment groups. Only Count, the indexer getter,
	/// enumeration and CopyTo work, and every other member throws InvalidOperationException.
	/// </summary>
	internal Section2dSegmentGroupCollection(Section2d pSection2d)
	{
		m_pSection2d = pSection2d;
	}
	public void CopyTo(Section2dSegmentGroup[] array, int index)
	{
		((ICollection)this).CopyTo((Array)array, index);
	}
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException(null, "array");
		if (index < 0 || index >= array.Length)
			throw new ArgumentOutOfRangeException("index");
		if (Count + index > array.Length)
			throw new ArgumentException();

		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}

	object ICollection.SyncRoot
	{
		get { return null; }
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
	}

    bool IList.IsFixedSize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }
    
	public int Add(Section2dSegmentGroup value)
	{
		throw new InvalidOperationException();
	}
	int IList.Add(object value)
	{
		return Add((Section2dSegmentGroup)value);
	}
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Section2dSegmentGroup value)
	{
		throw new InvalidOperationException();
	}
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((Section2dSegmentGroup)value);
	}
	public int IndexOf(Section2dSegmentGroup value)
	{
		throw new InvalidOperationException();
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((Section2dSegmentGroup)value);
	}
	public void Insert(int index, Section2dSegmentGroup value)
	{
		throw new InvalidOperationException();
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (Section2dSegmentGroup)value);
	}
	public void Remove(Section2dSegmentGroup value)
	{
		throw new InvalidOperationException();
	}
	void IList.Remove(object value)
	{
		Remove((Section2dSegmentGroup)value);
	}


	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (Section2dSegmentGroup)value;
		}
	}

	public IEnumerator GetEnumerator()
	{
		return new Section2dSegmentGroupCollectionEnumerator(this);
	}

	[Category("Miscellaneous")]
	public unsafe int Count
	{
		get
		{
			return m_pSection2d.GetImpObj()->GetSegmentGroupCount();
		}
	}

	[Category("Miscellaneous")]
	public unsafe Section2dSegmentGroup this[int index]
	{
		get
		{
			int count = Count;
			if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException("index");
			// The range is checked against the live count before the native call. The group is
			// wrapped without auto-delete, so the section keeps ownership.
			Aec2dSectionSegmentGroup* pSection = m_pSection2d.GetImpObj()->GetSegmentGroupAt(index);
			if (null != pSection)
			{
				IntPtr intptr = new IntPtr(pSection);
				return (Section2dSegmentGroup)RXObject.Create(intptr, false);
			}
			return null;
		}
		set
		{
			throw new InvalidOperationException();
		}
	}
	public void RemoveAt(int index)
	{
		throw new InvalidOperationException();
	}
	public void Clear()
	{
		throw new InvalidOperationException();
	}
}

public sealed partial class SectionSegmentCollection : IList
{
	/// <summary>
	/// Segment-group mode: type chooses which of the group's three native lists this collection
	/// reads, and Count and the indexer switch on it in the same way.
	/// </summary>
	internal SectionSegmentCollection(Section2dSegmentGroup pSegmentGroup, SegmentType type)
	{
		m_pSegmentGroup = pSegmentGroup;
		m_segmentType = type;
	}

	/// <summary>
	/// Section mode: only Count works, giving the section's segment count. The typed CopyTo,
	/// GetEnumerator and the indexer getter throw InvalidOperationException in this mode.
	/// </summary>
	internal SectionSegmentCollection(Section2d pSection2d)
	{
		m_pSection2d = pSection2d;
	}
	public void CopyTo(SectionSegment[] array, int index)
	{
		// Section mode is rejected before any checks. Through ICollection.CopyTo the same mode
		// fails at the first element read instead.
		if (null != m_pSection2d)
			throw new InvalidOperationException();
		((ICollection)this).CopyTo((Array)array, index);
	}
	void ICollection.CopyTo(Array array, int index)
	{
		if (null == array)
			throw new ArgumentNullException("array");
		if (array.Rank != 1)
			throw new ArgumentException(null, "array");
		if (index < 0 || index >= array.Length)
			throw new ArgumentOutOfRangeException("index");
		if (Count + index > array.Length)
			throw new ArgumentException();

		for (int i = 0; i < Count; ++i)
			array.SetValue(this[i], index + i);
	}

	object ICollection.SyncRoot
	{
		get { return null; }
	}

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
	}

    bool IList.IsFixedSize
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }

    bool IList.IsReadOnly
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
    }

	public int Add(SectionSegment value)
	{
		throw new InvalidOperationException();
	}
	int IList.Add(object value)
	{
		return Add((SectionSegment)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(SectionSegment value)
	{
		throw new InvalidOperationException();
	}
    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
	{
		return Contains((SectionSegment)value);
	}
	public int IndexOf(SectionSegment value)
	{
		throw new InvalidOperationException();
	}
	int IList.IndexOf(object value)
	{
		return IndexOf((SectionSegment)value);
	}
	public void Insert(int index, SectionSegment value)
	{
		throw new InvalidOperationException();
	}
	void IList.Insert(int index, object value)
	{
		Insert(index, (SectionSegment)value);
	}
	public void Remove(SectionSegment value)
	{
		throw new InvalidOperationException();
	}
	void IList.Remove(object value)
	{
		Remove((SectionSegment)value);
	}
	
	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (SectionSegment)value;
		}
	}

	public IEnumerator GetEnumerator()
	{
		if (null != m_pSection2d)
			throw new InvalidOperationException();
		return new SectionSegmentCollectionEnumerator(this);
	}

	[Category("Miscellaneous")]
	public unsafe int Count
	{
		get
		{
			if (null != m_pSection2d)
				return m_pSection2d.GetImpObj()->GetSegmentCount();
			// Any SegmentType other than SectionSegments and SectionHatching falls to the default
			// branch and counts cut segments.
			switch (m_segmentType)
			{
			case SegmentType.SectionSegments:
				return m_pSegmentGroup.GetImpObj()->GetSegmentCount();
			case SegmentType.SectionHatching:
				return m_pSegmentGroup.GetImpObj()->GetHatchSegmentCount();
			default:
				return m_pSegmentGroup.GetImpObj()->GetCutSegmentCount();
			}
		}
	}

	[Category("Miscellaneous")]
	public unsafe SectionSegment this[int index]
	{
		get
		{
			// The range check runs before the section-mode check, so in section mode a bad index
			// throws ArgumentOutOfRangeException and a valid one throws InvalidOperationException.
			int count = Count;
			if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException("index");
			unsafe
			{
				AecSectionSegment* pSegment = null;
				if (null != m_pSection2d)
					throw new InvalidOperationException();
				else
				{
					// This switch mirrors the one in Count, so an index that passes the range
					// check points into the same list that was counted.
					switch(m_segmentType)
					{
					case SegmentType.SectionSegments:
						pSegment = m_pSegmentGroup.GetImpObj()->GetSegmentAt(index);
						break;
					case SegmentType.SectionHatching:
						pSegment = m_pSegmentGroup.GetImpObj()->GetHatchSegmentAt(index);
						break;
					default:
						pSegment = m_pSegmentGroup.GetImpObj()->GetCutSegmentAt(index);
						break;
					}
				}
				// Each segment is wrapped without auto-delete, so the native segment stays owned
				// by its group. A null pointer from the native list gives null.
				if (null != pSegment)
				{
					IntPtr intptr = new IntPtr(pSegment);
					return (SectionSegment)RXObject.Create(intptr, false);
				}
			}
			return null;
		}
		set
		{
			throw new InvalidOperationException();
		}
	}
	public void RemoveAt(int index)
	{
		throw new InvalidOperationException();
	}
	public void Clear()
	{
		throw new InvalidOperationException();
	}
}
}
