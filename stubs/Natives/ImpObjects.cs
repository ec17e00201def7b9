// Stand-in for the host CAD program: native AEC objects of any kind, the native list of AEC
// objects and the native property base.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AecImpObj
{
	/// <summary>Makes a native AEC object of the given class with its description.</summary>
	public static IntPtr Create(string className, string description)
	{
		IntPtr p = NativeHeap.New(className);
		NativeHeap.Of(p).Set("Description", description);
		return p;
	}
}

/// <summary>The native list of AEC objects; it holds pointers to objects that others own.</summary>
public unsafe partial struct NativeImpObject
{
	public static IntPtr Create(params IntPtr[] items)
	{
		IntPtr p = NativeHeap.New("NativeImpObject");
		NativeHeap.Of(p).List("Items").AddRange(items);
		return p;
	}

	private List<IntPtr> Items => NativeHeap.Of(Handle).List("Items");

	public int length() => Items.Count;

	public AecImpObj* at(int index) => (AecImpObj*)NativeList.At(Items, index);

	public int insertAt(int index, AecImpObj* item) => NativeList.Insert(Items, index, item);

	public int setAt(int index, AecImpObj* item)
	{
		if (index < 0 || index >= Items.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		Items[index] = (IntPtr)item;
		return (int)ErrorStatus.OK;
	}

	public int find(AecImpObj* item) => Items.IndexOf((IntPtr)item);

	public int removeAt(int index)
	{
		if (index < 0 || index >= Items.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		Items.RemoveAt(index);
		return (int)ErrorStatus.OK;
	}

	public void removeAll() => Items.Clear();
}

public unsafe partial struct AecPropertyBase
{
	public enum PropertyDataType
	{
		kInteger = 0,
		kReal = 1,
		kText = 2,
		kBoolean = 3
	}

	public static IntPtr Create() => NativeHeap.New("AecPropertyBase");

	/// <summary>Keeps the data type; a number that names no data type is refused.</summary>
	public int setDataType(PropertyDataType type)
	{
		if (!Enum.IsDefined(type))
		{
			return (int)ErrorStatus.InvalidInput;
		}
		NativeHeap.Of(Handle).Set("DataType", type);
		return (int)ErrorStatus.OK;
	}
}
