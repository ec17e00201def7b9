// Stand-in for the host CAD program: its native plane geometry (segments that are lines or
// circular arcs, compound curves and polylines made of them, the vertex arrays of compound curves,
// the host's polylines, curves and intervals) and the AECGEMGD functions that work on it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

namespace HostStandIn
{
	/// <summary>
	/// A line or a circular arc over the interval [S, E] of its parameter. A line's point at t is
	/// (X, Y) + t (Dx, Dy); an arc's is the point of the circle about (X, Y) of radius R at the angle
	/// t, or -t when the arc runs clockwise.
	/// </summary>
	internal sealed class PlaneCurve
	{
		internal const double Tol = 1e-9;
		internal double X, Y, Dx, Dy, R, S, E;
		internal bool Ccw = true;

		/// <summary>
		/// The line from (x0, y0) to (x1, y1) over [0, 1], or the arc between them whose bulge is the
		/// tangent of a quarter of its angle (positive counterclockwise).
		/// </summary>
		internal static PlaneCurve Through(double x0, double y0, double x1, double y1, double bulge)
		{
			if (bulge == 0)
			{
				return new PlaneCurve { X = x0, Y = y0, Dx = x1 - x0, Dy = y1 - y0, E = 1 };
			}
			double chord = Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0));
			double h = (1 - bulge * bulge) / (4 * bulge);
			PlaneCurve arc = new PlaneCurve
			{
				X = (x0 + x1) / 2 - (y1 - y0) * h,
				Y = (y0 + y1) / 2 + (x1 - x0) * h,
				R = chord * (1 + bulge * bulge) / (4 * Math.Abs(bulge)),
				Ccw = bulge > 0
			};
			double a0 = Math.Atan2(y0 - arc.Y, x0 - arc.X);
			arc.S = arc.Ccw ? a0 : -a0;
			arc.E = arc.S + 4 * Math.Atan(Math.Abs(bulge));
			return arc;
		}

		internal bool IsLine => R == 0;

		internal double Speed => IsLine ? Math.Sqrt(Dx * Dx + Dy * Dy) : R;

		internal double Length => Speed * (E - S);

		internal Point2d At(double t)
		{
			double a = Ccw ? t : -t;
			return IsLine ? new Point2d(X + t * Dx, Y + t * Dy) : new Point2d(X + R * Math.Cos(a), Y + R * Math.Sin(a));
		}

		internal Point2d Start => At(S);

		internal Point2d End => At(E);

		internal bool Contains(double t) => t >= S - Tol && t <= E + Tol;

		/// <summary>The parameter of a point of the unbounded curve; for an arc the one in [S, S + 2 pi).</summary>
		internal double ParameterOf(Point2d p)
		{
			if (IsLine)
			{
				return ((p.X - X) * Dx + (p.Y - Y) * Dy) / (Dx * Dx + Dy * Dy);
			}
			double a = Math.Atan2(p.Y - Y, p.X - X), turn = 2 * Math.PI;
			double t = S + (((Ccw ? a : -a) - S) % turn + turn) % turn;
			return t - turn >= S - Tol ? t - turn : t;
		}

		internal PlaneCurve Over(double s, double e)
		{
			PlaneCurve c = (PlaneCurve)MemberwiseClone();
			c.S = s;
			c.E = e;
			return c;
		}

		/// <summary>The same points, run the other way.</summary>
		internal PlaneCurve Reversed()
		{
			PlaneCurve c = Over(-E, -S);
			c.Dx = -Dx;
			c.Dy = -Dy;
			c.Ccw = !Ccw;
			return c;
		}

		internal bool OnSameUnboundedCurveAs(PlaneCurve o)
		{
			if (IsLine != o.IsLine)
			{
				return false;
			}
			if (!IsLine)
			{
				return Near(new Point2d(X, Y), new Point2d(o.X, o.Y)) && Math.Abs(R - o.R) <= Tol;
			}
			return Math.Abs(Dx * o.Dy - Dy * o.Dx) <= Tol && Math.Abs(Dx * (o.Y - Y) - Dy * (o.X - X)) <= Tol;
		}

		internal static bool Near(Point2d a, Point2d b) => Distance(a, b) <= Tol;

		internal static double Distance(Point2d a, Point2d b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));

		/// <summary>The points that this curve and the other share, each within both intervals.</summary>
		internal List<Point2d> Intersections(PlaneCurve o)
		{
			List<Point2d> found = new List<Point2d>();
			foreach (Point2d p in UnboundedIntersections(o))
			{
				if (Contains(ParameterOf(p)) && o.Contains(o.ParameterOf(p)))
				{
					found.Add(p);
				}
			}
			return found;
		}

		private IEnumerable<Point2d> UnboundedIntersections(PlaneCurve o)
		{
			if (IsLine && o.IsLine)
			{
				double d = Dx * o.Dy - Dy * o.Dx;
				if (Math.Abs(d) > Tol)
				{
					yield return At(((o.X - X) * o.Dy - (o.Y - Y) * o.Dx) / d);
				}
			}
			else if (IsLine || o.IsLine)
			{
				PlaneCurve line = IsLine ? this : o, circle = IsLine ? o : this;
				double fx = line.X - circle.X, fy = line.Y - circle.Y;
				double a = line.Dx * line.Dx + line.Dy * line.Dy, b = 2 * (fx * line.Dx + fy * line.Dy);
				double disc = b * b - 4 * a * (fx * fx + fy * fy - circle.R * circle.R);
				if (disc >= 0)
				{
					yield return line.At((-b - Math.Sqrt(disc)) / (2 * a));
					yield return line.At((-b + Math.Sqrt(disc)) / (2 * a));
				}
			}
			else
			{
				double dx = o.X - X, dy = o.Y - Y, d = Math.Sqrt(dx * dx + dy * dy);
				if (d > Tol && d <= R + o.R + Tol && d >= Math.Abs(R - o.R) - Tol)
				{
					double a = (R * R - o.R * o.R + d * d) / (2 * d), h = Math.Sqrt(Math.Max(0, R * R - a * a));
					yield return new Point2d(X + (a * dx - h * dy) / d, Y + (a * dy + h * dx) / d);
					yield return new Point2d(X + (a * dx + h * dy) / d, Y + (a * dy - h * dx) / d);
				}
			}
		}

		/// <summary>The corners of the smallest box holding the curve: minimum x, y, maximum x, y.</summary>
		internal double[] Box()
		{
			List<Point2d> points = new List<Point2d> { Start, End };
			for (int k = 0; k < 4 && !IsLine; k++)
			{
				Point2d extreme = new Point2d(X + R * Math.Round(Math.Cos(k * Math.PI / 2)), Y + R * Math.Round(Math.Sin(k * Math.PI / 2)));
				if (Contains(ParameterOf(extreme)))
				{
					points.Add(extreme);
				}
			}
			double[] box = { double.MaxValue, double.MaxValue, double.MinValue, double.MinValue };
			foreach (Point2d p in points)
			{
				box[0] = Math.Min(box[0], p.X);
				box[1] = Math.Min(box[1], p.Y);
				box[2] = Math.Max(box[2], p.X);
				box[3] = Math.Max(box[3], p.Y);
			}
			return box;
		}
	}
}

public unsafe partial struct AecGeSegment2d
{
	public enum SegmentPosition
	{
		kStart = 0,
		kMiddle = 1,
		kEnd = 2
	}

	/// <summary>Makes the segment from (x0, y0) to (x1, y1): a line, or the arc of the given bulge.</summary>
	public static IntPtr Create(double x0, double y0, double x1, double y1, double bulge = 0)
	{
		return New(PlaneCurve.Through(x0, y0, x1, y1, bulge));
	}

	internal static IntPtr New(PlaneCurve curve)
	{
		IntPtr p = NativeHeap.New("AecGeSegment2d");
		NativeHeap.Of(p).Set("Curve", curve);
		return p;
	}

	internal PlaneCurve Curve
	{
		get => NativeHeap.Of(Handle).Get<PlaneCurve>("Curve");
		set => NativeHeap.Of(Handle).Set("Curve", value);
	}
}

public unsafe partial struct AecGeCompCurve2d
{
	public static IntPtr Create() => NativeHeap.New("AecGeCompCurve2d");

	internal List<IntPtr> Segments => NativeHeap.Of(Handle).List("Segments");
}

public unsafe partial struct AecGePolyline2d
{
	public static IntPtr Create() => NativeHeap.New("AecGePolyline2d");
}

public unsafe partial struct AcDbPolyline
{
	/// <summary>Makes a polyline; each vertex is given as x, y and the bulge of the segment that starts there.</summary>
	public static IntPtr Create(bool closed, params double[] xyBulge)
	{
		IntPtr p = NativeHeap.New("AcDbPolyline");
		NativeHeap.Of(p).Set("Closed", closed);
		NativeHeap.Of(p).Set("Vertices", xyBulge);
		return p;
	}

	internal List<PlaneCurve> Segments()
	{
		double[] v = NativeHeap.Of(Handle).Get("Vertices", new double[0]);
		int count = v.Length / 3, segments = NativeHeap.Of(Handle).Get("Closed", false) ? count : count - 1;
		List<PlaneCurve> curves = new List<PlaneCurve>();
		for (int i = 0; i < segments; i++)
		{
			int j = (i + 1) % count;
			curves.Add(PlaneCurve.Through(v[3 * i], v[3 * i + 1], v[3 * j], v[3 * j + 1], v[3 * i + 2]));
		}
		return curves;
	}
}

public unsafe partial struct AcGeCurve2d
{
	/// <summary>Makes the line from (x0, y0) to (x1, y1), or the arc of the given bulge.</summary>
	public static IntPtr Create(double x0, double y0, double x1, double y1, double bulge = 0)
	{
		IntPtr p = NativeHeap.New("AcGeCurve2d");
		NativeHeap.Of(p).Set("Curve", PlaneCurve.Through(x0, y0, x1, y1, bulge));
		return p;
	}

	internal PlaneCurve Curve => NativeHeap.Of(Handle).Get<PlaneCurve>("Curve");
}

public unsafe partial struct AcGeInterval
{
	public static IntPtr Create(double lower, double upper)
	{
		IntPtr p = NativeHeap.New("AcGeInterval");
		NativeHeap.Of(p).Set("Lower", lower);
		NativeHeap.Of(p).Set("Upper", upper);
		return p;
	}

	internal double Lower => NativeHeap.Of(Handle).Get("Lower", 0.0);

	internal double Upper => NativeHeap.Of(Handle).Get("Upper", 0.0);
}

/// <summary>One vertex of a compound curve: its point, kept as X and Y.</summary>
public unsafe partial struct AecGeCompCurve2dVertex { public GCHandle Handle; }

public unsafe partial struct CompoundCurve2dVertexArray
{
	/// <summary>
	/// Makes the array of a compound curve's vertices: where each segment starts, and where the
	/// last one ends unless the curve is closed.
	/// </summary>
	public static IntPtr Create(IntPtr compoundCurve)
	{
		IntPtr p = NativeHeap.New("AecGeCompCurve2dVertexPtrArray");
		AecGeCompCurve2d* curve = (AecGeCompCurve2d*)compoundCurve;
		List<Point2d> points = new List<Point2d>();
		foreach (IntPtr segment in curve->Segments)
		{
			points.Add(((AecGeSegment2d*)segment)->Curve.Start);
		}
		if (points.Count > 0 && !AECGEMGD.AecGeCompCurve2d_isClosed(curve))
		{
			points.Add(((AecGeSegment2d*)curve->Segments[points.Count - 1])->Curve.End);
		}
		foreach (Point2d point in points)
		{
			IntPtr vertex = NativeHeap.New("AecGeCompCurve2dVertex");
			NativeHeap.Of(vertex).Set("X", point.X);
			NativeHeap.Of(vertex).Set("Y", point.Y);
			NativeHeap.Of(p).List("Items").Add(vertex);
		}
		return p;
	}

	private List<IntPtr> Items => NativeHeap.Of(Handle).List("Items");

	public int length() => Items.Count;

	public AecGeCompCurve2dVertex* at(int index) => (AecGeCompCurve2dVertex*)NativeList.At(Items, index);
}

/// <summary>The native AEC geometry functions: compound curves, polylines and segments.</summary>
public static unsafe partial class AECGEMGD
{
	private static List<IntPtr> Segments(void* curve) => ((AecGeCompCurve2d*)curve)->Segments;

	private static PlaneCurve Geometry(IntPtr segment) => ((AecGeSegment2d*)segment)->Curve;

	private static IntPtr Copy(IntPtr segment) => AecGeSegment2d.New(Geometry(segment).Over(Geometry(segment).S, Geometry(segment).E));

	public static int AecGeCompCurve2d_addSegment(AecGeCompCurve2d* pThis, AecGeSegment2d* segment, bool appendAtEnd)
	{
		return AecGeCompCurve2d_addSegmentAt(pThis, appendAtEnd ? Segments(pThis).Count : 0, segment);
	}

	public static int AecGeCompCurve2d_addSegmentAt(AecGeCompCurve2d* pThis, int index, AecGeSegment2d* segment)
	{
		return segment == null ? (int)ErrorStatus.NullObjectPointer : NativeList.Insert(Segments(pThis), index, segment);
	}

	public static int AecGeCompCurve2d_addSegmentsFrom(AecGeCompCurve2d* pThis, AcDbPolyline* polyline, bool appendAtEnd)
	{
		if (polyline == null)
		{
			return (int)ErrorStatus.NullObjectPointer;
		}
		List<PlaneCurve> curves = polyline->Segments();
		if (curves.Count == 0)
		{
			return (int)ErrorStatus.InvalidInput;
		}
		return Add(pThis, curves.ConvertAll(AecGeSegment2d.New), appendAtEnd);
	}

	/// <summary>Adds copies of the other curve's segments; the other curve keeps its own.</summary>
	public static int AecGeCompCurve2d_addSegmentsFrom(AecGeCompCurve2d* pThis, AecGeCompCurve2d* other, bool appendAtEnd)
	{
		return other == null ? (int)ErrorStatus.NullObjectPointer : Add(pThis, Segments(other).ConvertAll(Copy), appendAtEnd);
	}

	/// <summary>Moves the other curve's segments into this one, which leaves the other empty.</summary>
	public static int AecGeCompCurve2d_transferSegmentsFrom(AecGeCompCurve2d* pThis, AecGeCompCurve2d* other, bool appendAtEnd)
	{
		if (other == null)
		{
			return (int)ErrorStatus.NullObjectPointer;
		}
		List<IntPtr> moved = new List<IntPtr>(Segments(other));
		Segments(other).Clear();
		return Add(pThis, moved, appendAtEnd);
	}

	private static int Add(void* curve, List<IntPtr> segments, bool appendAtEnd)
	{
		Segments(curve).InsertRange(appendAtEnd ? Segments(curve).Count : 0, segments);
		return (int)ErrorStatus.OK;
	}

	public static void AecGeCompCurve2d_removeAllSegments(AecGeCompCurve2d* pThis)
	{
		Segments(pThis).ForEach(NativeHeap.Delete);
		Segments(pThis).Clear();
	}

	public static void AecGeCompCurve2d_removeSegment(AecGeCompCurve2d* pThis, bool removeFromEnd)
	{
		AecGeCompCurve2d_removeSegmentAt(pThis, removeFromEnd ? Segments(pThis).Count - 1 : 0);
	}

	/// <summary>Has no status to give back: a bad index removes nothing.</summary>
	public static void AecGeCompCurve2d_removeSegmentAt(AecGeCompCurve2d* pThis, int index)
	{
		NativeList.RemoveOwnedAt(Segments(pThis), index);
	}

	/// <summary>Puts withThis in the place of the segment at index and hands that one back; null for a bad index.</summary>
	public static AecGeSegment2d* AecGeCompCurve2d_replaceSegmentAt(AecGeCompCurve2d* pThis, int index, AecGeSegment2d* withThis)
	{
		if (withThis == null || index < 0 || index >= Segments(pThis).Count)
		{
			return null;
		}
		IntPtr old = Segments(pThis)[index];
		Segments(pThis)[index] = (IntPtr)withThis;
		return (AecGeSegment2d*)old;
	}

	public static AecGeSegment2d* AecGeCompCurve2d_popSegment(AecGeCompCurve2d* pThis, bool removeFromEnd)
	{
		List<IntPtr> segments = Segments(pThis);
		if (segments.Count == 0)
		{
			return null;
		}
		IntPtr popped = segments[removeFromEnd ? segments.Count - 1 : 0];
		segments.Remove(popped);
		return (AecGeSegment2d*)popped;
	}

	/// <summary>
	/// Makes the curve start at the vertex nearest the top-left corner of its box: a closed curve
	/// starts at that vertex; an open one is reversed when its end is nearer that corner.
	/// </summary>
	public static void AecGeCompCurve2d_orientAboutTopLeftCorner(AecGeCompCurve2d* pThis)
	{
		List<IntPtr> segments = Segments(pThis);
		if (segments.Count == 0)
		{
			return;
		}
		Point2d corner = new Point2d(double.MaxValue, double.MinValue);
		foreach (IntPtr segment in segments)
		{
			double[] box = Geometry(segment).Box();
			corner = new Point2d(Math.Min(corner.X, box[0]), Math.Max(corner.Y, box[3]));
		}
		if (AecGeCompCurve2d_isClosed(pThis))
		{
			int first = 0;
			for (int i = 1; i < segments.Count; i++)
			{
				if (PlaneCurve.Distance(Geometry(segments[i]).Start, corner) < PlaneCurve.Distance(Geometry(segments[first]).Start, corner) - PlaneCurve.Tol)
				{
					first = i;
				}
			}
			List<IntPtr> before = segments.GetRange(0, first);
			segments.RemoveRange(0, first);
			segments.AddRange(before);
		}
		else if (PlaneCurve.Distance(Geometry(segments[segments.Count - 1]).End, corner) < PlaneCurve.Distance(Geometry(segments[0]).Start, corner) - PlaneCurve.Tol)
		{
			segments.Reverse();
			foreach (IntPtr segment in segments)
			{
				((AecGeSegment2d*)segment)->Curve = Geometry(segment).Reversed();
			}
		}
	}

	public static bool AecGeCompCurve2d_isContinuous(AecGeCompCurve2d* pThis)
	{
		List<IntPtr> segments = Segments(pThis);
		for (int i = 1; i < segments.Count; i++)
		{
			if (!PlaneCurve.Near(Geometry(segments[i - 1]).End, Geometry(segments[i]).Start))
			{
				return false;
			}
		}
		return true;
	}

	public static bool AecGeCompCurve2d_isClosed(AecGeCompCurve2d* pThis)
	{
		List<IntPtr> segments = Segments(pThis);
		return segments.Count > 0 && AecGeCompCurve2d_isContinuous(pThis)
			&& PlaneCurve.Near(Geometry(segments[segments.Count - 1]).End, Geometry(segments[0]).Start);
	}

	/// <summary>True when two segments meet anywhere but at the vertex where one follows the other.</summary>
	public static bool AecGeCompCurve2d_isSelfIntersecting(AecGeCompCurve2d* pThis)
	{
		List<IntPtr> segments = Segments(pThis);
		bool closed = AecGeCompCurve2d_isClosed(pThis);
		for (int i = 0; i < segments.Count; i++)
		{
			for (int j = i + 1; j < segments.Count; j++)
			{
				foreach (Point2d p in Geometry(segments[i]).Intersections(Geometry(segments[j])))
				{
					bool joint = (j == i + 1 && PlaneCurve.Near(p, Geometry(segments[j]).Start))
						|| (closed && i == 0 && j == segments.Count - 1 && PlaneCurve.Near(p, Geometry(segments[0]).Start));
					if (!joint)
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	public static double AecGeCompCurve2d_getLength(AecGeCompCurve2d* pThis)
	{
		double length = 0;
		Segments(pThis).ForEach(segment => length += Geometry(segment).Length);
		return length;
	}

	/// <summary>The length from the curve's start (or to its end) to the point at the parameter of the segment at segmentIndex; 0 for a bad index.</summary>
	public static double AecGeCompCurve2d_getLengthToParameter(AecGeCompCurve2d* pThis, int segmentIndex, double segmentParameter, bool fromStart)
	{
		List<IntPtr> segments = Segments(pThis);
		if (segmentIndex < 0 || segmentIndex >= segments.Count)
		{
			return 0;
		}
		double length = 0;
		for (int i = 0; i < segmentIndex; i++)
		{
			length += Geometry(segments[i]).Length;
		}
		PlaneCurve segment = Geometry(segments[segmentIndex]);
		length += segment.Speed * (segmentParameter - segment.S);
		return fromStart ? length : AecGeCompCurve2d_getLength(pThis) - length;
	}

	/// <summary>Counts the repeated vertices (segments of no length) and removes them when doChange is set.</summary>
	public static int AecGeCompCurve2d_cleanupVertices(AecGeCompCurve2d* pThis, bool doChange)
	{
		List<IntPtr> segments = Segments(pThis);
		List<IntPtr> repeated = segments.FindAll(segment => Geometry(segment).Length <= PlaneCurve.Tol);
		foreach (IntPtr segment in doChange ? repeated : new List<IntPtr>())
		{
			segments.Remove(segment);
			NativeHeap.Delete(segment);
		}
		return repeated.Count;
	}

	public static void AecGeCompCurve2d_setDirtyFlag(AecGeCompCurve2d* pThis, bool dirty)
	{
		NativeHeap.Of(pThis).Set("Dirty", dirty);
	}

	public static AecAttribute* AecGeCompCurve2d_getAttribute(AecGeCompCurve2d* pThis)
	{
		return (AecAttribute*)NativeHeap.Of(pThis).Get<IntPtr>("Attribute");
	}

	public static void AecGeCompCurve2d_setAttribute(AecGeCompCurve2d* pThis, AecAttribute* attribute)
	{
		NativeHeap.Of(pThis).Set("Attribute", (IntPtr)attribute);
	}

	/// <summary>A new curve of the source's class, of the part from (i0, t0) to (i1, t1); null when that is no part of it.</summary>
	private static void* Between(void* curve, int i0, double t0, int i1, double t1)
	{
		List<IntPtr> segments = Segments(curve);
		if (i0 < 0 || i1 >= segments.Count || i0 > i1 || (i0 == i1 && t0 > t1))
		{
			return null;
		}
		IntPtr part = NativeHeap.New(NativeHeap.Of(curve).ClassName);
		for (int i = i0; i <= i1; i++)
		{
			PlaneCurve g = Geometry(segments[i]);
			Segments((void*)part).Add(AecGeSegment2d.New(g.Over(i == i0 ? t0 : g.S, i == i1 ? t1 : g.E)));
		}
		return (void*)part;
	}

	private static void* Before(void* curve, int index, double t)
	{
		return Segments(curve).Count == 0 ? null : Between(curve, 0, Geometry(Segments(curve)[0]).S, index, t);
	}

	private static void* After(void* curve, int index, double t)
	{
		List<IntPtr> segments = Segments(curve);
		return segments.Count == 0 ? null : Between(curve, index, t, segments.Count - 1, Geometry(segments[segments.Count - 1]).E);
	}

	/// <summary>The segment and its parameter at a distance along the curve.</summary>
	private static bool Along(void* curve, double distance, out int index, out double t)
	{
		List<IntPtr> segments = Segments(curve);
		bool inside = distance >= -PlaneCurve.Tol;
		for (index = 0; index < segments.Count; index++)
		{
			PlaneCurve g = Geometry(segments[index]);
			if (distance <= g.Length + PlaneCurve.Tol)
			{
				t = g.Length > 0 ? g.S + distance / g.Speed : g.S;
				return inside;
			}
			distance -= g.Length;
		}
		t = 0;
		return false;
	}

	/// <summary>The first point along the curve, after (fromIndex, fromT), where it meets the clip curve.</summary>
	private static bool Hit(void* curve, AcGeCurve2d* clip, int fromIndex, double fromT, out int index, out double t)
	{
		List<IntPtr> segments = Segments(curve);
		for (index = Math.Max(fromIndex, 0); index < segments.Count; index++)
		{
			PlaneCurve g = Geometry(segments[index]);
			t = double.PositiveInfinity;
			foreach (Point2d p in g.Intersections(clip->Curve))
			{
				double u = g.ParameterOf(p);
				if ((index > fromIndex || u > fromT + PlaneCurve.Tol) && u < t)
				{
					t = u;
				}
			}
			if (t != double.PositiveInfinity)
			{
				return true;
			}
		}
		t = 0;
		return false;
	}

	public static AecGeCompCurve2d* AecGeCompCurve2d_getBetweenPSI_PDI_I_D(AecGeCompCurve2d* pThis, int startIndex, double startParameter, int endIndex, double endParameter)
	{
		return (AecGeCompCurve2d*)Between(pThis, startIndex, startParameter, endIndex, endParameter);
	}

	public static AecGeCompCurve2d* AecGeCompCurve2d_getBetweenDD(AecGeCompCurve2d* pThis, double startDistanceAlong, double endDistanceAlong)
	{
		bool found = Along(pThis, startDistanceAlong, out int i0, out double t0) & Along(pThis, endDistanceAlong, out int i1, out double t1);
		return found ? (AecGeCompCurve2d*)Between(pThis, i0, t0, i1, t1) : null;
	}

	/// <summary>The part between where the curve first meets startClip and then endClip; a null clip leaves that end as it is.</summary>
	public static AecGeCompCurve2d* AecGeCompCurve2d_getBetweenPAcGeCurve2d_PAcGeCurve2d(AecGeCompCurve2d* pThis, AcGeCurve2d* startClip, AcGeCurve2d* endClip)
	{
		List<IntPtr> segments = Segments(pThis);
		if (segments.Count == 0)
		{
			return null;
		}
		int i0 = 0, i1 = segments.Count - 1;
		double t0 = Geometry(segments[0]).S, t1 = Geometry(segments[i1]).E;
		if ((startClip != null && !Hit(pThis, startClip, -1, 0, out i0, out t0)) || (endClip != null && !Hit(pThis, endClip, i0, t0, out i1, out t1)))
		{
			return null;
		}
		return (AecGeCompCurve2d*)Between(pThis, i0, t0, i1, t1);
	}

	public static AecGePolyline2d* AecGePolyline2d_getAfterII_D(AecGePolyline2d* pThis, int startIndex, double startParameter)
	{
		return (AecGePolyline2d*)After(pThis, startIndex, startParameter);
	}

	public static AecGePolyline2d* AecGePolyline2d_getBeforeII_D(AecGePolyline2d* pThis, int endIndex, double endParameter)
	{
		return (AecGePolyline2d*)Before(pThis, endIndex, endParameter);
	}

	public static AecGePolyline2d* AecGePolyline2d_getAfterD(AecGePolyline2d* pThis, double startDistanceAlong)
	{
		return Along(pThis, startDistanceAlong, out int i, out double t) ? (AecGePolyline2d*)After(pThis, i, t) : null;
	}

	public static AecGePolyline2d* AecGePolyline2d_getBeforeD(AecGePolyline2d* pThis, double endDistanceAlong)
	{
		return Along(pThis, endDistanceAlong, out int i, out double t) ? (AecGePolyline2d*)Before(pThis, i, t) : null;
	}

	/// <summary>The part after the first point where the polyline meets the clip curve; a null clip keeps all of it.</summary>
	public static AecGePolyline2d* AecGePolyline2d_getAfterPAcGeCurve2d(AecGePolyline2d* pThis, AcGeCurve2d* startClip)
	{
		return (AecGePolyline2d*)AecGeCompCurve2d_getBetweenPAcGeCurve2d_PAcGeCurve2d((AecGeCompCurve2d*)pThis, startClip, null);
	}

	/// <summary>The part before the first point where the polyline meets the clip curve; a null clip keeps all of it.</summary>
	public static AecGePolyline2d* AecGePolyline2d_getBeforePAcGeCurve2d(AecGePolyline2d* pThis, AcGeCurve2d* endClip)
	{
		return (AecGePolyline2d*)AecGeCompCurve2d_getBetweenPAcGeCurve2d_PAcGeCurve2d((AecGeCompCurve2d*)pThis, null, endClip);
	}

	public static bool AecGeSegment2d_curveDirectionPositive(AecGeSegment2d* pThis) => pThis->Curve.Ccw;

	public static double AecGeSegment2d_getStartParameter(AecGeSegment2d* pThis) => pThis->Curve.S;

	public static double AecGeSegment2d_getEndParameter(AecGeSegment2d* pThis) => pThis->Curve.E;

	/// <summary>A line does not bend; an arc bends by one over its radius.</summary>
	public static double AecGeSegment2d_getCurvature(AecGeSegment2d* pThis, double parameter)
	{
		return pThis->Curve.IsLine ? 0 : 1 / pThis->Curve.R;
	}

	/// <summary>Only an arc that goes all the way round is closed.</summary>
	public static bool AecGeSegment2d_isClosed(AecGeSegment2d* pThis)
	{
		return !pThis->Curve.IsLine && pThis->Curve.E - pThis->Curve.S >= 2 * Math.PI - PlaneCurve.Tol;
	}

	public static bool AecGeSegment2d_isOnSameUnboundedCurveAs(AecGeSegment2d* pThis, AecGeSegment2d* segment)
	{
		return segment != null && pThis->Curve.OnSameUnboundedCurveAs(segment->Curve);
	}

	/// <summary>Bounds the segment to the interval's parameters; a null interval changes nothing.</summary>
	public static void AecGeSegment2d_setInterval(AecGeSegment2d* pThis, AcGeInterval* interval)
	{
		if (interval != null)
		{
			pThis->Curve = pThis->Curve.Over(interval->Lower, interval->Upper);
		}
	}

	public static int AecGeSegment2d_setSegmentPosition(AecGeSegment2d* pThis, AecGeSegment2d.SegmentPosition position)
	{
		if (!Enum.IsDefined(position))
		{
			return (int)ErrorStatus.InvalidInput;
		}
		NativeHeap.Of(pThis).Set("SegmentPosition", position);
		return (int)ErrorStatus.OK;
	}

	public static AecAttribute* AecGeSegment2d_getAttribute(AecGeSegment2d* pThis)
	{
		return (AecAttribute*)NativeHeap.Of(pThis).Get<IntPtr>("Attribute");
	}

	public static void AecGeSegment2d_setAttribute(AecGeSegment2d* pThis, AecAttribute* attribute)
	{
		NativeHeap.Of(pThis).Set("Attribute", (IntPtr)attribute);
	}

	public static void AecGeSegment2d_getBoundBox2d(AecGeSegment2d* pThis, AecGeBoundBox2d* box)
	{
		double[] corners = pThis->Curve.Box();
		box->set(corners[0], corners[1], corners[2], corners[3]);
	}

	/// <summary>Raw storage for a native object; the only one that the library builds in it is a 2d box.</summary>
	public static void* operator_new(ulong size) => (void*)NativeHeap.New("AecGeBoundBox2d", (int)size);

	public static void operator_delete(void* p, ulong size) => NativeHeap.Delete(p);

	public static AecGeBoundBox2d* AecGeBoundBox2d_construct(AecGeBoundBox2d* p)
	{
		p->set(0, 0, 0, 0);
		return p;
	}
}
