// Stand-in for the host CAD program: the native parts of multi-view blocks (the block definition
// with its display representation definitions, their view definitions, the view instances with
// their attributes, an array of view instances) and the host's DefinitionInterop functions.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

/// <summary>The child lists of the native owners: an owner deletes the children it removes.</summary>
internal static unsafe class AecMvBlockChildren
{
	internal static int Insert(List<IntPtr> children, int index, void* child)
	{
		if (index < 0 || index > children.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		children.Insert(index, (IntPtr)child);
		return 0;
	}

	internal static void* At(List<IntPtr> children, int index)
	{
		return index < 0 || index >= children.Count ? null : (void*)children[index];
	}

	internal static void RemoveAt(List<IntPtr> children, int index)
	{
		if (index >= 0 && index < children.Count)
		{
			NativeHeap.Delete(children[index]);
			children.RemoveAt(index);
		}
	}
}

public unsafe partial struct AecDbMvBlockDef
{
	public static IntPtr Create() => NativeHeap.New("AecDbMvBlockDef");

	internal List<IntPtr> DispReps => NativeHeap.Of(Handle).List("DispReps");
}

public unsafe partial struct AecMvBlockDispRepDef
{
	/// <summary>The view-definition count is kept as an int at byte 52 of the block.</summary>
	public static IntPtr Create() => NativeHeap.New("AecMvBlockDispRepDef", 64);

	private List<IntPtr> Views => NativeHeap.Of(Handle).List("Views");

	private void KeepViewCount()
	{
		*(int*)((byte*)NativeHeap.Of(Handle).Address + 52) = Views.Count;
	}

	public int insertViewDefinition(int index, AecMvBlockViewDefinition* view)
	{
		int status = AecMvBlockChildren.Insert(Views, index, view);
		KeepViewCount();
		return status;
	}

	public AecMvBlockViewDefinition* viewDefinitionAt(int index) => (AecMvBlockViewDefinition*)AecMvBlockChildren.At(Views, index);

	public void removeViewDefinitionAt(int index)
	{
		AecMvBlockChildren.RemoveAt(Views, index);
		KeepViewCount();
	}
}

public unsafe partial struct AecMvBlockViewDefinition
{
	public static IntPtr Create() => NativeHeap.New("AecMvBlockViewDefinition");
}

public unsafe partial struct AecMvBlockAttribute
{
	public static IntPtr Create() => NativeHeap.New("AecMvBlockAttribute");
}

public unsafe partial struct AecMvBlockViewInstance
{
	public static IntPtr Create() => NativeHeap.New("AecMvBlockViewInstance");

	private List<IntPtr> Attributes => NativeHeap.Of(Handle).List("Attributes");

	public int numAttributes() => Attributes.Count;

	public AecMvBlockAttribute* attributeAt(int index) => (AecMvBlockAttribute*)AecMvBlockChildren.At(Attributes, index);

	public int insertAttribute(int index, AecMvBlockAttribute* attribute) => AecMvBlockChildren.Insert(Attributes, index, attribute);

	public void removeAttributeAt(int index) => AecMvBlockChildren.RemoveAt(Attributes, index);
}

/// <summary>The view instances of a multi-view block, in order.</summary>
public unsafe partial struct AecMvBlockViewInstanceArray
{
	public GCHandle Handle;

	public static IntPtr Create(params IntPtr[] instances)
	{
		IntPtr p = NativeHeap.New("AecMvBlockViewInstanceArray");
		NativeHeap.Of(p).List("Items").AddRange(instances);
		return p;
	}

	private List<IntPtr> Items => NativeHeap.Of(Handle).List("Items");

	public int length() => Items.Count;

	public AecMvBlockViewInstance* at(int index) => (AecMvBlockViewInstance*)AecMvBlockChildren.At(Items, index);
}

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>The host's functions over the display representation definitions of a block definition.</summary>
	public static unsafe class DefinitionInterop
	{
		public static int aecMvBlkDefAddDispRep(AecDbMvBlockDef* pDef, int index, AecMvBlockDispRepDef* pDispRep) => AecMvBlockChildren.Insert(pDef->DispReps, index, pDispRep);

		public static AecMvBlockDispRepDef* aecMvBlkDefDispRepAt(AecDbMvBlockDef* pDef, int index) => (AecMvBlockDispRepDef*)AecMvBlockChildren.At(pDef->DispReps, index);

		public static int aecMvBlkDefNumDispRep(AecDbMvBlockDef* pDef) => pDef->DispReps.Count;

		public static void aecMvBlkDefRemoveDispRep(AecDbMvBlockDef* pDef, int index) => AecMvBlockChildren.RemoveAt(pDef->DispReps, index);
	}
}
