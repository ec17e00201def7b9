/*
 * Wraps a native cell layout tool as a managed LayoutTool subclass. GetImpObj returns the held
 * unmanaged pointer typed as the native cell layout class, and the constructor forwards its
 * arguments unchanged.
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
  /// The managed Autodesk.Aec.DatabaseServices.CellLayoutTool object
  /// </summary>
  [Wrapper("AecDbCellLayoutTool")]
  public class CellLayoutTool : LayoutTool
  {
	internal unsafe AecDbCellLayoutTool * GetImpObj()
	{
		AecDbCellLayoutTool * result = (AecDbCellLayoutTool *)UnmanagedObject.ToPointer();
		// Keeps this wrapper reachable until the pointer has been read, so it cannot be collected
		// during the cast.
		GC.KeepAlive(this);
		return result;
	}

    protected internal CellLayoutTool(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
