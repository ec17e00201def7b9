/*
 * Managed wrapper over a native anchor object that extends the layout-cell anchor wrapper with a
 * typed pointer accessor and a forwarding constructor.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Gardenia.DatabaseServices
{
  [Wrapper("GardeniaDbAnchorEntityToLayoutVolume")]
  public class AnchorEntityToLayoutVolume : AnchorEntityToLayoutCell
  {
    internal new unsafe GardeniaDbAnchorEntToLayoutVolume* GetImpObj() => (GardeniaDbAnchorEntToLayoutVolume*) base.GetImpObj();

    /// <summary>
    /// The flag is marshalled as a one-byte boolean, and the pointer and flag pass unchanged to the
    /// base constructor.
    /// </summary>
    protected internal AnchorEntityToLayoutVolume(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
