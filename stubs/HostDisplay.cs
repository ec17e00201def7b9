// Stand-in for the host CAD program: the parts of its managed API that the display wrappers use
// (a color and a hatch wrapping their native objects, the line weight enum).
using System;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

namespace Autodesk.AutoCAD.Colors
{
	/// <summary>The host's color, a wrapper of a native color (AcCmColor).</summary>
	[Wrapper("AcCmColor")]
	public sealed class Color : DisposableWrapper
	{
		internal Color(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
			NativeHeap.Delete(UnmanagedObject);
		}
	}
}

namespace Autodesk.AutoCAD.DatabaseServices
{
	/// <summary>The host's hatch entity, a wrapper of a native hatch (AcDbHatch).</summary>
	[Wrapper("AcDbHatch")]
	public class Hatch : DBObject
	{
		protected internal Hatch(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}

	/// <summary>Line weights in hundredths of a millimetre; the numbers are those of AcDb.LineWeight.</summary>
	public enum LineWeight
	{
		ByBlock = -2,
		ByLayer = -1,
		Weight000 = 0,
		Weight025 = 25,
		Weight050 = 50,
		Weight100 = 100,
		Weight200 = 200
	}
}
