/*
 * Managed wrapper over a native anchor object. It adds only a typed pointer accessor and a
 * constructor that hands everything to its base class.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Gardenia.DatabaseServices
{
  [Wrapper("GardeniaDbAnchorEntityToEntity")]
  public class AnchorEntityToEntity : AnchorToReference
  {
    /// <summary>
    /// Hides the base accessor and reinterprets the same pointer as the narrower native type, with
    /// no check that the object really is one.
    /// </summary>
    internal new unsafe GardeniaDbAnchorEntToEnt* GetImpObj() => (GardeniaDbAnchorEntToEnt*) base.GetImpObj();

    protected internal AnchorEntityToEntity(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
