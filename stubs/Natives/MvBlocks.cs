// Stand-in for the host CAD program: the native parts of multi-view blocks (the block definition
// with its display representation definitions, their view definitions, the view instances with
// their attributes, an array of view instances) and the host's DefinitionInterop functions.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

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
		int status = NativeList.Insert(Views, index, view);
		KeepViewCount();
		return status;
	}

	public AecMvBlockViewDefinition* viewDefinitionAt(int index) => (AecMvBlockViewDefinition*)NativeList.At(Views, index);

	public void removeViewDefinitionAt(int index)
	{
		NativeList.RemoveOwnedAt(Views, index);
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

	public AecMvBlockAttribute* attributeAt(int index) => (AecMvBlockAttribute*)NativeList.At(Attributes, index);

	public int insertAttribute(int index, AecMvBlockAttribute* attribute) => NativeList.Insert(Attributes, index, attribute);

	public void removeAttributeAt(int index) => NativeList.RemoveOwnedAt(Attributes, index);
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

	public AecMvBlockViewInstance* at(int index) => (AecMvBlockViewInstance*)NativeList.At(Items, index);
}

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>The host's functions over the display representation definitions of a block definition.</summary>
	public static unsafe class DefinitionInterop
	{
		public static int aecMvBlkDefAddDispRep(AecDbMvBlockDef* pDef, int index, AecMvBlockDispRepDef* pDispRep) => NativeList.Insert(pDef->DispReps, index, pDispRep);

		public static AecMvBlockDispRepDef* aecMvBlkDefDispRepAt(AecDbMvBlockDef* pDef, int index) => (AecMvBlockDispRepDef*)NativeList.At(pDef->DispReps, index);

		public static int aecMvBlkDefNumDispRep(AecDbMvBlockDef* pDef) => pDef->DispReps.Count;

		public static void aecMvBlkDefRemoveDispRep(AecDbMvBlockDef* pDef, int index) => NativeList.RemoveOwnedAt(pDef->DispReps, index);
	}
}
