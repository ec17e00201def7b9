// Stand-in for the host CAD program: the native 2d section (its vertices, hatch regions and
// segment groups, each group with its plain, hatching and cut segments), the 2d section style
// with its linework components and rules, and the plain native items these hold.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

/// <summary>A native object's owned list of child objects, read and edited by index.</summary>
internal static unsafe class SectionChildList
{
	internal static List<IntPtr> Of(GCHandle owner, string key) => NativeHeap.Of(owner).List(key);

	internal static int Count(GCHandle owner, string key) => Of(owner, key).Count;

	internal static void* At(GCHandle owner, string key, int index) => NativeList.At(Of(owner, key), index);

	internal static int Append(GCHandle owner, string key, void* child)
	{
		Of(owner, key).Add((IntPtr)child);
		return (int)ErrorStatus.OK;
	}

	internal static int RemoveAt(GCHandle owner, string key, int index) => NativeList.RemoveOwnedAt(Of(owner, key), index);

	internal static IntPtr New(string className, string key, IntPtr[] children)
	{
		IntPtr p = NativeHeap.New(className);
		NativeHeap.Of(p).List(key).AddRange(children);
		return p;
	}
}

public unsafe partial struct Aec2dSection
{
	/// <summary>Makes a section that owns the given vertices and segment groups.</summary>
	public static IntPtr Create(IntPtr[] vertices, params IntPtr[] segmentGroups)
	{
		IntPtr p = SectionChildList.New("Aec2dSection", "Vertices", vertices);
		NativeHeap.Of(p).List("SegmentGroups").AddRange(segmentGroups);
		return p;
	}

	public int GetSectionVertexCount() => SectionChildList.Count(Handle, "Vertices");

	public AecSectionVertex* GetSectionVertexAt(int index) => (AecSectionVertex*)SectionChildList.At(Handle, "Vertices", index);

	public int AddHatchRegion(Aec2dSectionHatchRegion* region) => SectionChildList.Append(Handle, "HatchRegions", region);

	public int GetHatchRegionCount() => SectionChildList.Count(Handle, "HatchRegions");

	public Aec2dSectionHatchRegion* GetHatchRegionAt(int index) => (Aec2dSectionHatchRegion*)SectionChildList.At(Handle, "HatchRegions", index);

	public int RemoveHatchRegionAt(int index) => SectionChildList.RemoveAt(Handle, "HatchRegions", index);

	public int GetSegmentGroupCount() => SectionChildList.Count(Handle, "SegmentGroups");

	public Aec2dSectionSegmentGroup* GetSegmentGroupAt(int index) => (Aec2dSectionSegmentGroup*)SectionChildList.At(Handle, "SegmentGroups", index);

	/// <summary>The segments of all the section's groups together.</summary>
	public int GetSegmentCount()
	{
		int count = 0;
		foreach (IntPtr group in SectionChildList.Of(Handle, "SegmentGroups"))
		{
			count += ((Aec2dSectionSegmentGroup*)group)->GetSegmentCount();
		}
		return count;
	}
}

public unsafe partial struct Aec2dSectionSegmentGroup
{
	/// <summary>Makes a segment group that owns the given plain, hatching and cut segments.</summary>
	public static IntPtr Create(IntPtr[] segments, IntPtr[] hatchSegments, IntPtr[] cutSegments)
	{
		IntPtr p = SectionChildList.New("Aec2dSectionSegmentGroup", "Segments", segments);
		NativeHeap.Of(p).List("HatchSegments").AddRange(hatchSegments);
		NativeHeap.Of(p).List("CutSegments").AddRange(cutSegments);
		return p;
	}

	public int GetSegmentCount() => SectionChildList.Count(Handle, "Segments");

	public AecSectionSegment* GetSegmentAt(int index) => (AecSectionSegment*)SectionChildList.At(Handle, "Segments", index);

	public int GetHatchSegmentCount() => SectionChildList.Count(Handle, "HatchSegments");

	public AecSectionSegment* GetHatchSegmentAt(int index) => (AecSectionSegment*)SectionChildList.At(Handle, "HatchSegments", index);

	public int GetCutSegmentCount() => SectionChildList.Count(Handle, "CutSegments");

	public AecSectionSegment* GetCutSegmentAt(int index) => (AecSectionSegment*)SectionChildList.At(Handle, "CutSegments", index);
}

public unsafe partial struct Aec2dSectionStyle
{
	public static IntPtr Create() => NativeHeap.New("Aec2dSectionStyle");

	public int AppendComponent(AecLineWorkComponent* component) => SectionChildList.Append(Handle, "Components", component);

	public int GetComponentCount() => SectionChildList.Count(Handle, "Components");

	public AecLineWorkComponent* GetComponentAt(int index) => (AecLineWorkComponent*)SectionChildList.At(Handle, "Components", index);

	public int RemoveComponentAt(int index) => SectionChildList.RemoveAt(Handle, "Components", index);

	public int AppendRule(AecLineWorkRule* rule) => SectionChildList.Append(Handle, "Rules", rule);

	public int GetRuleCount() => SectionChildList.Count(Handle, "Rules");

	public AecLineWorkRule* GetRuleAt(int index) => (AecLineWorkRule*)SectionChildList.At(Handle, "Rules", index);

	public int RemoveRuleAt(int index) => SectionChildList.RemoveAt(Handle, "Rules", index);
}

public unsafe partial struct AecSectionVertex
{
	public static IntPtr Create() => NativeHeap.New("AecSectionVertex");
}

public unsafe partial struct AecSectionSegment
{
	public static IntPtr Create() => NativeHeap.New("AecSectionSegment");
}

public unsafe partial struct Aec2dSectionHatchRegion
{
	public static IntPtr Create() => NativeHeap.New("Aec2dSectionHatchRegion");
}

public unsafe partial struct AecLineWorkComponent
{
	public static IntPtr Create() => NativeHeap.New("AecLineWorkComponent");
}

public unsafe partial struct AecLineWorkRule
{
	public static IntPtr Create() => NativeHeap.New("AecLineWorkRule");
}

public unsafe partial struct AecImpTree
{
	public static IntPtr Create() => NativeHeap.New("AecImpTree");
}
