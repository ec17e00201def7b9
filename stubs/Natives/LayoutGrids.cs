// Stand-in for the host CAD program: native UV grids with their nodes and the cells between
// them, the grids of layout grids, and the AECGEMGD functions that work on them.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AecGeGridUV
{
	public enum GridType
	{
		kRectangular = 0,
		kRadial = 1,
		kCustom = 2
	}

	public enum LayoutMode
	{
		kManual = 0,
		kSpaceEvenly = 1,
		kRepeat = 2
	}

	public static IntPtr Create() => NativeHeap.New("AecGeGridUV");

	internal List<IntPtr> Nodes => NativeHeap.Of(Handle).List("Nodes");

	internal List<IntPtr> Cells => NativeHeap.Of(Handle).List("Cells");
}

public unsafe partial struct AecGeGridUVRect
{
	public static IntPtr Create() => NativeHeap.New("AecGeGridUVRect");
}

public unsafe partial struct AecGeCustomGrid
{
	public static IntPtr Create() => NativeHeap.New("AecGeCustomGrid");
}

/// <summary>The native AEC geometry functions: UV grids and layout grids.</summary>
public static unsafe partial class AECGEMGD
{
	/// <summary>Adds a node at (u, v); a node already there is refused.</summary>
	public static int AecGeGridUV_addNode(AecGeGridUV* pThis, double u, double v)
	{
		foreach (IntPtr node in pThis->Nodes)
		{
			if (NativeHeap.Of(node).Get<double>("U") == u && NativeHeap.Of(node).Get<double>("V") == v)
			{
				return (int)ErrorStatus.DuplicateKey;
			}
		}
		IntPtr added = NativeHeap.New("AecLayoutGrid2dNode");
		NativeHeap.Of(added).Set("U", u);
		NativeHeap.Of(added).Set("V", v);
		pThis->Nodes.Add(added);
		MakeCells(pThis);
		return (int)ErrorStatus.OK;
	}

	/// <summary>
	/// A cell spans two neighbouring u values and two neighbouring v values of the nodes, with a
	/// node at each of its four corners; cells run along u, then up v.
	/// </summary>
	private static void MakeCells(AecGeGridUV* grid)
	{
		SortedSet<double> us = new SortedSet<double>(), vs = new SortedSet<double>();
		HashSet<(double, double)> nodes = new HashSet<(double, double)>();
		foreach (IntPtr node in grid->Nodes)
		{
			double u = NativeHeap.Of(node).Get<double>("U"), v = NativeHeap.Of(node).Get<double>("V");
			us.Add(u);
			vs.Add(v);
			nodes.Add((u, v));
		}
		grid->Cells.ForEach(NativeHeap.Delete);
		grid->Cells.Clear();
		double[] uAt = new List<double>(us).ToArray(), vAt = new List<double>(vs).ToArray();
		for (int j = 0; j + 1 < vAt.Length; j++)
		{
			for (int i = 0; i + 1 < uAt.Length; i++)
			{
				if (nodes.Contains((uAt[i], vAt[j])) && nodes.Contains((uAt[i + 1], vAt[j]))
					&& nodes.Contains((uAt[i], vAt[j + 1])) && nodes.Contains((uAt[i + 1], vAt[j + 1])))
				{
					IntPtr cell = NativeHeap.New("AecLayoutGrid2dCell");
					NativeHeap.Of(cell).Set("U0", uAt[i]);
					NativeHeap.Of(cell).Set("V0", vAt[j]);
					NativeHeap.Of(cell).Set("U1", uAt[i + 1]);
					NativeHeap.Of(cell).Set("V1", vAt[j + 1]);
					grid->Cells.Add(cell);
				}
			}
		}
	}

	public static int AecGeGridUV_nodeCount(AecGeGridUV* pThis) => pThis->Nodes.Count;

	public static AecLayoutGrid2dNode* AecGeGridUV_nodeAt(AecGeGridUV* pThis, int index)
	{
		return (AecLayoutGrid2dNode*)NativeList.At(pThis->Nodes, index);
	}

	public static int AecGeGridUV_cellCount(AecGeGridUV* pThis) => pThis->Cells.Count;

	public static AecLayoutGrid2dCell* AecGeGridUV_cellAt(AecGeGridUV* pThis, int index)
	{
		return (AecLayoutGrid2dCell*)NativeList.At(pThis->Cells, index);
	}

	public static AecGeGridUV.LayoutMode AecGeGridUV_getULayoutMode(AecGeGridUV* pThis)
	{
		return NativeHeap.Of(pThis).Get("ULayoutMode", AecGeGridUV.LayoutMode.kManual);
	}

	public static AecGeGridUV.LayoutMode AecGeGridUV_getVLayoutMode(AecGeGridUV* pThis)
	{
		return NativeHeap.Of(pThis).Get("VLayoutMode", AecGeGridUV.LayoutMode.kManual);
	}

	public static int AecGeGridUV_setULayoutMode(AecGeGridUV* pThis, AecGeGridUV.LayoutMode mode) => SetMode(pThis, "ULayoutMode", mode);

	public static int AecGeGridUV_setVLayoutMode(AecGeGridUV* pThis, AecGeGridUV.LayoutMode mode) => SetMode(pThis, "VLayoutMode", mode);

	private static int SetMode(AecGeGridUV* grid, string key, AecGeGridUV.LayoutMode mode)
	{
		if (!Enum.IsDefined(mode))
		{
			return (int)ErrorStatus.InvalidInput;
		}
		NativeHeap.Of(grid).Set(key, mode);
		return (int)ErrorStatus.OK;
	}

	public static AecGeGridUV.GridType AecDbLayoutGrid2d_getGridType(AecDbLayoutGrid2d* pThis)
	{
		return NativeHeap.Of(pThis).Get("GridType", AecGeGridUV.GridType.kRectangular);
	}

	public static int AecDbLayoutGrid2d_setGridType(AecDbLayoutGrid2d* pThis, AecGeGridUV.GridType type)
	{
		if (!Enum.IsDefined(type))
		{
			return (int)ErrorStatus.InvalidInput;
		}
		NativeHeap.Of(pThis).Set("GridType", type);
		return (int)ErrorStatus.OK;
	}

	/// <summary>The grid of a custom layout grid, made when first asked for and kept; a layout grid of another type has none.</summary>
	public static AecGeCustomGrid* AecDbLayoutGrid2d_customGrid(AecDbLayoutGrid2d* pThis)
	{
		NativeObject layoutGrid = NativeHeap.Of(pThis);
		if (AecDbLayoutGrid2d_getGridType(pThis) != AecGeGridUV.GridType.kCustom)
		{
			return null;
		}
		if (!layoutGrid.Has("CustomGrid"))
		{
			layoutGrid.Set("CustomGrid", AecGeCustomGrid.Create());
		}
		return (AecGeCustomGrid*)layoutGrid.Get<IntPtr>("CustomGrid");
	}
}
