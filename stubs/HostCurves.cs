// Stand-in for the host CAD program: the managed wrappers of its polyline entity, its plane curves
// and its parameter intervals, which the library hands to the native AEC geometry.
using System;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

namespace Autodesk.AutoCAD.DatabaseServices
{
	/// <summary>The host's lightweight polyline: vertices with the bulge of the segment that starts at each.</summary>
	[Wrapper("AcDbPolyline")]
	public class Polyline : DBObject
	{
		protected internal Polyline(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}
}

namespace Autodesk.AutoCAD.Geometry
{
	/// <summary>The host's plane curve (here a line or a circular arc).</summary>
	[Wrapper("AcGeCurve2d")]
	public class Curve2d : DisposableWrapper
	{
		protected internal Curve2d(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
			NativeHeap.Delete(UnmanagedObject);
		}
	}

	/// <summary>The host's interval of curve parameters.</summary>
	[Wrapper("AcGeInterval")]
	public class Interval : DisposableWrapper
	{
		protected internal Interval(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
			NativeHeap.Delete(UnmanagedObject);
		}
	}
}
