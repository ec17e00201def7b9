/*
 * Wraps a native layout tool as a managed Geo subclass. GetImpObj casts the held unmanaged pointer
 * to the native layout type, and the constructor passes the pointer and flag straight to Geo.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.DatabaseServices
{
  /// <summary>
  /// The managed Autodesk.Aec.DatabaseServices.LayoutTool object
  /// </summary>
  [Wrapper("AecDbLayoutTool")]
  public class LayoutTool : Geo
  {
	internal unsafe AecDbLayoutTool * GetImpObj()
	{
		AecDbLayoutTool * result = (AecDbLayoutTool *)UnmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return result;
	}

    /// <summary>
    /// CellLayoutTool's constructor chains through here to reach Geo.
    /// </summary>
    protected internal LayoutTool(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
