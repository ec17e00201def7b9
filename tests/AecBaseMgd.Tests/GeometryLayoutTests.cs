using System;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;

public class GridTests
{
	private static double State(DisposableWrapper wrapper, string key) => NativeHeap.Of(wrapper.UnmanagedObject).Get<double>(key);

	[Fact]
	public void AddedNodesComeBackWithTheCellsThatTheyClose()
	{
		GridUv grid = (GridUv)RXObject.Create(AecGeGridUVRect.Create(), true);
		Assert.IsType<GridUvRectangular>(grid);
		grid.AddNode(0, 0);
		grid.AddNode(2, 0);
		grid.AddNode(0, 1);
		grid.AddNode(4, 0);
		Assert.Equal(0, grid.CellCount);
		grid.AddNode(2, 1);
		Assert.Equal(5, grid.NodeCount);
		Assert.Equal(4.0, State(grid.GetLayoutGrid2dNodeAt(3), "U"));
		Assert.Equal(1, grid.CellCount);
		LayoutGrid2dCell cell = grid.GetLayoutGrid2dCellAt(0);
		Assert.Equal(new[] { 0.0, 0, 2, 1 }, new[] { State(cell, "U0"), State(cell, "V0"), State(cell, "U1"), State(cell, "V1") });
	}

	[Fact]
	public void BadIndexOrRefusedNodeThrows()
	{
		GridUv grid = (GridUv)RXObject.Create(AecGeGridUV.Create(), true);
		grid.AddNode(1, 1);
		Assert.Throws<ArgumentOutOfRangeException>(() => grid.GetLayoutGrid2dNodeAt(1));
		Assert.Throws<ArgumentOutOfRangeException>(() => grid.GetLayoutGrid2dNodeAt(-1));
		Assert.Throws<ArgumentOutOfRangeException>(() => grid.GetLayoutGrid2dCellAt(0));
		Assert.Equal(ErrorStatus.DuplicateKey, Assert.Throws<HostException>(() => grid.AddNode(1, 1)).ErrorStatus);
	}

	[Fact]
	public void LayoutModesAreKeptApartAndCheckedForEachDirection()
	{
		GridUv grid = (GridUv)RXObject.Create(AecGeGridUV.Create(), true);
		grid.ULayoutMode = UVLayoutModeType.Repeat;
		Assert.Equal(UVLayoutModeType.Repeat, grid.ULayoutMode);
		Assert.Equal(UVLayoutModeType.Manual, grid.VLayoutMode);
		grid.VLayoutMode = UVLayoutModeType.SpaceEvenly;
		Assert.Equal(UVLayoutModeType.SpaceEvenly, grid.VLayoutMode);
		Assert.Throws<HostException>(() => grid.ULayoutMode = (UVLayoutModeType)3);
		Assert.Throws<HostException>(() => grid.VLayoutMode = (UVLayoutModeType)3);
	}
}
