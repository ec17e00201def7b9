// Stand-in for the host CAD program: the native AEC entity ("geo"), which may carry an anchor,
// and the native anchor that leads to a node along a list of 2d vectors.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AecDbGeo
{
	/// <summary>Makes a native entity of the given class (a geo or one of its kinds).</summary>
	public static IntPtr Create(string className = "AecDbGeo", bool canBeAnchored = true, bool ecsIsDirty = false)
	{
		IntPtr p = NativeHeap.New(className);
		NativeHeap.Of(p).Set("CanBeAnchored", canBeAnchored);
		NativeHeap.Of(p).Set("EcsIsDirty", ecsIsDirty);
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	public byte GeoEcsIsDirty() => Obj.Get("EcsIsDirty", false) ? (byte)1 : (byte)0;

	public bool CanBeAnchored() => Obj.Get("CanBeAnchored", false);

	/// <summary>The id of the anchor that holds the entity; null while it has none.</summary>
	public ObjectId getAnchorId() => Obj.Get<ObjectId>("AnchorId");

	public void setAnchorId(ObjectId anchorId) => Obj.Set("AnchorId", anchorId);
}

public unsafe partial struct AecDbAnchorLeaderToNode
{
	public static IntPtr Create(params Vector2d[] vectors)
	{
		IntPtr p = NativeHeap.New("AecDbAnchorLeaderToNode");
		NativeHeap.Of(p).Set("Vectors", new List<Vector2d>(vectors));
		return p;
	}

	private List<Vector2d> Vectors => NativeHeap.Of(Handle).Get<List<Vector2d>>("Vectors");

	public int vectorCount() => Vectors.Count;

	public int getVectorAt(int index, Vector2d* vector)
	{
		if (index < 0 || index >= Vectors.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		*vector = Vectors[index];
		return (int)ErrorStatus.OK;
	}

	public int removeVectorAt(int index)
	{
		if (index < 0 || index >= Vectors.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		Vectors.RemoveAt(index);
		return (int)ErrorStatus.OK;
	}
}
