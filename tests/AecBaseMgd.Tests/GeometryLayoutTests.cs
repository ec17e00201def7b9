/*
 * Tests for UV grids, compound 2D curves with their segments and vertices, and layout grids and
 * tools. Curves are built with Lines, which turns a flat x, y array into consecutive line
 * segments. They are checked with Points, which renders the vertex list as rounded "x,y" text.
 * Ownership is checked through AutoDelete: a segment the curve takes over stops auto-deleting,
 * while one that is refused, or only copied, keeps it. SegmentTests reuses the Segment helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;
using Polyline = Autodesk.AutoCAD.DatabaseServices.Polyline;

public class GridTests
{
	/// <summary>
	/// Reads a named double straight from the native object, for node and cell coordinates the
	/// wrappers do not expose.
	/// </summary>
	private static double State(DisposableWrapper wrapper, string key) => NativeHeap.Of(wrapper.UnmanagedObject).Get<double>(key);

	[Fact]
	public void AddedNodesComeBackWithTheCellsThatTheyClose()
	{
		// The grid is held as GridUv, but the native rectangular class must come back as the
		// GridUvRectangular subclass.
		GridUv grid = (GridUv)RXObject.Create(AecGeGridUVRect.Create(), true);
		Assert.IsType<GridUvRectangular>(grid);
		grid.AddNode(0, 0);
		grid.AddNode(2, 0);
		grid.AddNode(0, 1);
		grid.AddNode(4, 0);
		// After four nodes (0,0), (2,0), (0,1) and (4,0) no rectangle is complete yet. Node (2,1)
		// closes (0,0)-(2,1) into one cell, and (4,0) stays unused.
		Assert.Equal(0, grid.CellCount);
		grid.AddNode(2, 1);
		Assert.Equal(5, grid.NodeCount);
		// Nodes are indexed in insertion order, so index 3 is the fourth node added, (4,0).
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
		// Index checks apply on both sides and to an empty cell list, and adding an existing node
		// again fails with DuplicateKey.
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
		// U and V modes are stored separately: setting U leaves V at its initial Manual.
		Assert.Equal(UVLayoutModeType.Manual, grid.VLayoutMode);
		grid.VLayoutMode = UVLayoutModeType.SpaceEvenly;
		Assert.Equal(UVLayoutModeType.SpaceEvenly, grid.VLayoutMode);
		// An unrecognised cast mode throws on either direction.
		Assert.Throws<HostException>(() => grid.ULayoutMode = (UVLayoutModeType)3);
		Assert.Throws<HostException>(() => grid.VLayoutMode = (UVLayoutModeType)3);
	}
}

public class CompoundCurveTests
{
	/// <summary>
	/// Builds a line when bulge is 0, and an arc otherwise (see AnArcReportsItsGeometry); the
	/// segment wrapper starts with auto-delete on.
	/// </summary>
	internal static Segment2d Segment(double x0, double y0, double x1, double y1, double bulge = 0)
	{
		return Segment2d.Create(AecGeSegment2d.Create(x0, y0, x1, y1, bulge), true);
	}

	/// <summary>A curve of the given native class, of lines through the points given as x, y pairs.</summary>
	internal static CompoundCurve2d Lines(IntPtr native, params double[] xy)
	{
		CompoundCurve2d curve = (CompoundCurve2d)RXObject.Create(native, true);
		// Each segment joins one pair to the next, so n points give n - 1 segments, appended in
		// order. Fewer than two points give an empty curve, and a trailing odd value is ignored.
		// Example: 0,0,3,0,3,4 gives (0,0)-(3,0) and then (3,0)-(3,4).
		for (int i = 0; i + 3 < xy.Length; i += 2)
		{
			curve.AddSegment(Segment(xy[i], xy[i + 1], xy[i + 2], xy[i + 3]), true);
		}
		return curve;
	}

	internal static CompoundCurve2d Path(params double[] xy) => Lines(AecGeCompCurve2d.Create(), xy);

	internal static CompoundCurve2dVertexCollection Vertices(CompoundCurve2d curve)
	{
		return NativeHeap.Wrap<CompoundCurve2dVertexCollection>(CompoundCurve2dVertexArray.Create(curve.UnmanagedObject), true);
	}

	internal static string Point(CompoundCurve2dVertex vertex)
	{
		NativeObject native = NativeHeap.Of(vertex.UnmanagedObject);
		// Rounding to 9 places removes float noise, and adding 0.0 turns a rounded -0 into 0 so
		// that "-0" never appears. Invariant formatting keeps "." as the decimal separator in
		// every culture.
		return FormattableString.Invariant($"{Math.Round(native.Get<double>("X"), 9) + 0.0},{Math.Round(native.Get<double>("Y"), 9) + 0.0}");
	}

	/// <summary>The curve's vertices, in order.</summary>
	internal static string Points(CompoundCurve2d curve)
	{
		List<string> points = new List<string>();
		foreach (CompoundCurve2dVertex vertex in Vertices(curve))
		{
			points.Add(Point(vertex));
		}
		return string.Join(" ", points);
	}

	[Fact]
	public void AddsSegmentsAtTheEndTheStartOrAnIndex()
	{
		CompoundCurve2d curve = Path();
		Segment2d segment = Segment(3, 0, 3, 4);
		curve.AddSegment(segment, true);
		// After the curve takes the segment, AutoDelete is false, so the wrapper no longer frees
		// it.
		Assert.False(segment.AutoDelete);
		// With false the segment goes to the start, ahead of (3,0)-(3,4). AddSegmentAt(2) on a
		// two-segment curve then appends the closing side (3,4)-(0,0): length 3 + 4 + 5 = 12.
		curve.AddSegment(Segment(0, 0, 3, 0), false);
		curve.AddSegmentAt(2, Segment(3, 4, 0, 0));
		Assert.Equal("0,0 3,0 3,4", Points(curve));
		Assert.Equal(12, curve.Length);
		Assert.True(curve.IsClosed);
		Assert.False(curve.IsSelfIntersecting);
	}

	[Fact]
	public void AnIndexOutOfRangeThrowsAndTheSegmentStaysTheCallers()
	{
		CompoundCurve2d curve = Path(0, 0, 3, 0);
		Segment2d segment = Segment(3, 0, 3, 4);
		Assert.Equal(ErrorStatus.InvalidIndex, Assert.Throws<HostException>(() => curve.AddSegmentAt(2, segment)).ErrorStatus);
		Assert.True(segment.AutoDelete);
		Assert.Throws<HostException>(() => curve.AddSegmentAt(-1, segment));
		Assert.Equal(3, curve.Length);
	}

	[Fact]
	public void AddsTheSegmentsOfAHostPolylineOrCopiesOfAnotherCurves()
	{
		CompoundCurve2d curve = Path();
		// The values come in x, y, bulge triples after the closed flag, so this is the open path
		// (0,0)-(3,0)-(3,4).
		Polyline polyline = (Polyline)RXObject.Create(AcDbPolyline.Create(false, 0, 0, 0, 3, 0, 0, 3, 4, 0), true);
		curve.AddSegmentsFrom(polyline, true);
		Assert.True(polyline.AutoDelete);
		CompoundCurve2d other = Path(-3, 4, 0, 0);
		// With false, copies of the other curve's segment go to the start. The other curve keeps
		// its length of 5 and its own AutoDelete.
		curve.AddSegmentsFrom(other, false);
		Assert.Equal("-3,4 0,0 3,0 3,4", Points(curve));
		Assert.Equal(5, other.Length);
		Assert.True(other.AutoDelete);
		CompoundCurve2d circle = Path();
		// Two points with bulge 1 make two semicircles of radius 1 on the closed polyline, so the
		// length is 2π.
		circle.AddSegmentsFrom((Polyline)RXObject.Create(AcDbPolyline.Create(true, 0, 0, 1, 2, 0, 1), true), true);
		Assert.Equal(2 * Math.PI, circle.Length, 9);
		Assert.True(circle.IsClosed);
	}

	[Fact]
	public void TransferMovesTheSegmentsOut()
	{
		CompoundCurve2d curve = Path(3, 0, 3, 4);
		CompoundCurve2d source = Path(0, 0, 3, 0);
		// The segments move to the start of curve, and source keeps its wrapper ownership while
		// being left with length 0.
		curve.TransferSegmentsFrom(source, false);
		Assert.Equal("0,0 3,0 3,4", Points(curve));
		Assert.Equal(0, source.Length);
		Assert.True(source.AutoDelete);
	}

	[Fact]
	public void RemovesAllFromEitherEndOrAtAnIndex()
	{
		// Lengths are 3, 4, 5 and 1, total 13. Removing from the end (true) drops the 1 and leaves
		// 12. Removing from the start then drops (0,0)-(3,0), and RemoveSegmentAt(1) drops
		// (3,4)-(0,0).
		CompoundCurve2d curve = Path(0, 0, 3, 0, 3, 4, 0, 0, 0, -1);
		curve.RemoveSegment(true);
		Assert.Equal(12, curve.Length);
		curve.RemoveSegment(false);
		Assert.Equal("3,0 3,4 0,0", Points(curve));
		curve.RemoveSegmentAt(1);
		Assert.Equal("3,0 3,4", Points(curve));
		curve.RemoveAllSegments();
		Assert.Equal(0, curve.Length);
		// On an empty curve PopSegment returns null instead of throwing.
		Assert.Null(curve.PopSegment(true));
	}

	[Fact]
	public void ReplaceHandsBackTheOldSegment()
	{
		Segment2d first = Segment(0, 0, 3, 0);
		CompoundCurve2d curve = Path();
		curve.AddSegment(first, true);
		curve.AddSegment(Segment(3, 0, 3, 4), true);
		// The new first segment (0,4)-(3,0) has length 5, so the total becomes 5 + 4 = 9. The
		// returned old segment auto-deletes again, so the caller now owns it.
		Segment2d old = curve.ReplaceSegmentAt(0, Segment(0, 4, 3, 0));
		Assert.Equal(first.UnmanagedObject, old.UnmanagedObject);
		Assert.True(old.AutoDelete);
		Assert.Equal(9, curve.Length);
		// An index past the end returns null instead of throwing.
		Assert.Null(curve.ReplaceSegmentAt(2, Segment(0, 0, 1, 1)));
	}

	[Fact]
	public void OrientsAboutTheTopLeftCorner()
	{
		CompoundCurve2d square = Path(4, 0, 4, 4, 0, 4, 0, 0, 4, 0);
		square.OrientAboutTopLeftCorner();
		// The closed square, started at (4,0), is rotated to start at its top-left corner (0,4).
		// The open path is reversed so that its top-left end (0,4) comes first.
		Assert.Equal("0,4 0,0 4,0 4,4", Points(square));
		CompoundCurve2d open = Path(0, 0, 3, 0, 0, 4);
		open.OrientAboutTopLeftCorner();
		Assert.Equal("0,4 3,0 0,0", Points(open));
	}

	[Fact]
	public void LengthToAParameterCountsFromEitherEnd()
	{
		CompoundCurve2d curve = Path(0, 0, 3, 0, 3, 4, 0, 0);
		// Segments have lengths 3, 4 and 5, and parameter 0.5 on segment 1 is halfway along its 4.
		// From the start this gives 3 + 2 = 5, and from the end 2 + 5 = 7.
		Assert.Equal(5, curve.LengthToParameter(1, 0.5, true));
		Assert.Equal(7, curve.LengthToParameter(1, 0.5, false));
	}

	[Fact]
	public void CleanupCountsRepeatedVerticesAndRemovesThemOnlyWhenAsked()
	{
		CompoundCurve2d curve = Path(0, 0, 3, 0, 3, 0, 3, 4);
		// The repeated (3,0) makes one zero-length segment. With false it is only counted; with
		// true it is removed, and a second pass then finds nothing.
		Assert.Equal(1, curve.CleanupVertices(false));
		Assert.Equal("0,0 3,0 3,0 3,4", Points(curve));
		Assert.Equal(1, curve.CleanupVertices(true));
		Assert.Equal("0,0 3,0 3,4", Points(curve));
		Assert.Equal(0, curve.CleanupVertices(true));
	}

	[Fact]
	public void PolylineGetAfterGivesThePartAfterTheSegmentParameter()
	{
		Polyline2d polyline = (Polyline2d)Lines(AecGePolyline2d.Create(), 0, 0, 3, 0, 3, 4);
		// Parameter 0.5 on segment 1 is (3,2), so the part after it runs (3,2)-(3,4). Segment
		// index 2 does not exist on this two-segment polyline, so the call returns null.
		Polyline2d after = polyline.GetAfter(1, 0.5);
		Assert.Equal("3,2 3,4", Points(after));
		Assert.Null(polyline.GetAfter(2, 0));
	}

	[Fact]
	public void VertexCollectionCountsReadsCopiesAndEnumerates()
	{
		CompoundCurve2dVertexCollection vertices = Vertices(Path(0, 0, 3, 0, 3, 4));
		Assert.Equal(3, vertices.Count);
		Assert.Equal("3,0", Point(vertices[1]));
		CompoundCurve2dVertex[] array = new CompoundCurve2dVertex[4];
		// Offset 1 leaves slot 0 null and fills slots 1 to 3 with the three vertices.
		vertices.CopyTo(array, 1);
		Assert.Null(array[0]);
		Assert.Equal("3,4", Point(array[3]));
		IEnumerator e = vertices.GetEnumerator();
		Assert.Throws<InvalidOperationException>(() => e.Current);
		// Two MoveNext calls land on the second vertex, (3,0).
		Assert.True(e.MoveNext() && e.MoveNext());
		Assert.Equal("3,0", Point((CompoundCurve2dVertex)e.Current));
	}

	[Fact]
	public void VertexCollectionRefusesBadIndexesAndArrays()
	{
		CompoundCurve2dVertexCollection vertices = Vertices(Path(0, 0, 3, 0));
		// The collection is read-only, so setting through the indexer throws
		// InvalidOperationException. Two vertices do not fit from index 1 of a two-slot array, and
		// a two-dimensional array is refused through ICollection.
		Assert.Throws<ArgumentOutOfRangeException>(() => vertices[2]);
		Assert.Throws<InvalidOperationException>(() => vertices[0] = vertices[1]);
		Assert.Throws<ArgumentNullException>(() => vertices.CopyTo(null, 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => vertices.CopyTo(new CompoundCurve2dVertex[2], -1));
		Assert.Throws<ArgumentException>(() => vertices.CopyTo(new CompoundCurve2dVertex[2], 1));
		Assert.Throws<ArgumentException>(() => ((ICollection)vertices).CopyTo(new CompoundCurve2dVertex[2, 2], 0));
	}
}

public class SegmentTests
{
	[Fact]
	public void ALineReportsItsGeometry()
	{
		Segment2d line = CompoundCurveTests.Segment(1, 1, 4, 5);
		// The line (1,1)-(4,5) spans 3 by 4 and has zero curvature. (7,9)-(10,13) lies on the same
		// unbounded line, since both points are 2 and 3 steps of (3,4) from (1,1), while (10,12)
		// is off it.
		Assert.Equal(new[] { 0.0, 1, 3, 4, 0 }, new[] { line.StartParameter, line.EndParameter, line.BoundBox2d.Width, line.BoundBox2d.Depth, line.GetCurvature(0.5) });
		Assert.False(line.IsClosed);
		Assert.True(line.IsOnSameUnboundedCurveAs(CompoundCurveTests.Segment(7, 9, 10, 13)));
		Assert.False(line.IsOnSameUnboundedCurveAs(CompoundCurveTests.Segment(7, 9, 10, 12)));
		// Narrowing the interval to 0..0.5 halves the line, so the bounding width becomes 1.5.
		line.Interval = NativeHeap.Wrap<Interval>(AcGeInterval.Create(0, 0.5), true);
		Assert.Equal(new[] { 0.5, 1.5 }, new[] { line.EndParameter, line.BoundBox2d.Width });
	}

	[Fact]
	public void AnArcReportsItsGeometry()
	{
		Segment2d arc = CompoundCurveTests.Segment(2, 0, -2, 0, 1);
		// Bulge 1 from (2,0) to (-2,0) is a semicircle of radius 2: width 4, depth 2, curvature
		// 1/2. The sign of the bulge sets CurveDirectionPositive.
		Assert.Equal(new[] { 0.0, 4, 2, 0.5 }, new[] { arc.StartParameter, arc.BoundBox2d.Width, arc.BoundBox2d.Depth, arc.GetCurvature(1) });
		Assert.True(arc.CurveDirectionPositive);
		Assert.False(CompoundCurveTests.Segment(2, 0, -2, 0, -1).CurveDirectionPositive);
		Assert.False(arc.IsClosed);
		// Widening the interval to a full 2π closes the arc into a circle, doubling the depth to
		// 4.
		arc.Interval = NativeHeap.Wrap<Interval>(AcGeInterval.Create(0, 2 * Math.PI), true);
		Assert.True(arc.IsClosed);
		Assert.Equal(4, arc.BoundBox2d.Depth, 9);
	}

	[Fact]
	public void AnUnknownSegmentPositionThrows()
	{
		Segment2d line = CompoundCurveTests.Segment(0, 0, 1, 0);
		line.SegmentPosition = SegmentPosition.End;
		// A cast position that the setter does not recognise throws, while End is accepted.
		Assert.Throws<HostException>(() => line.SegmentPosition = (SegmentPosition)3);
	}
}

public class LayoutToolTests
{
	[Fact]
	public void ALayoutGridKeepsItsTypeAndItsCustomGrid()
	{
		LayoutGrid2d layoutGrid = (LayoutGrid2d)RXObject.Create(AecDbGeo.Create("AecDbLayoutGrid2d"), true);
		// A new layout grid is Rectangular with no custom grid. Switching to Custom supplies one,
		// and switching away to Radial drops it again.
		Assert.Equal(GridType.Rectangular, layoutGrid.GridType);
		Assert.Null(layoutGrid.CustomGrid);
		layoutGrid.GridType = GridType.Custom;
		layoutGrid.CustomGrid.AddNode(0, 0);
		Assert.Equal(1, layoutGrid.CustomGrid.NodeCount);
		layoutGrid.GridType = GridType.Radial;
		Assert.Null(layoutGrid.CustomGrid);
		Assert.Throws<HostException>(() => layoutGrid.GridType = (GridType)3);
	}

	[Fact]
	public void LayoutToolsWrapAsTheirNativeClasses()
	{
		Assert.IsType<LayoutTool>(RXObject.Create(AecDbGeo.Create("AecDbLayoutTool"), true));
		Assert.IsType<CellLayoutTool>(RXObject.Create(AecDbGeo.Create("AecDbCellLayoutTool"), true));
		// The named argument creates a volume tool that cannot be anchored, and CanBeAnchored
		// reads that back.
		VolumeLayoutTool volume = Assert.IsType<VolumeLayoutTool>(RXObject.Create(AecDbGeo.Create("AecDbVolumeLayoutTool", canBeAnchored: false), true));
		Assert.False(volume.CanBeAnchored);
	}
}
