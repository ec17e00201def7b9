using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gardenia.DatabaseServices
{
  /// <summary>
  /// Wrapper for an anchor tying an entity to a layout cell; the attribute names the native class
  /// it wraps.
  /// </summary>
  [Wrapper("GardeniaDbAnchorEntityToLayoutCell")]
  public class AnchorEntityToLayoutCell : AnchorToReference
  {
    internal new unsafe GardeniaDbAnchorEntToLayoutCell* GetImpObj() => (GardeniaDbAnchorEntToLayoutCell*) base.GetImpObj();

    protected internal AnchorEntityToLayoutCell(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
