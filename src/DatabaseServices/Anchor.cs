/*
 * Wraps a native AecDbAnchor as an AutoCAD DBObject and gives internal code that object's pointer
 * typed as AecDbAnchor*.
 */
using System;

namespace Autodesk.Aec.DatabaseServices;

[global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbAnchor")]
public class Anchor : global::Autodesk.AutoCAD.DatabaseServices.DBObject
{
    internal unsafe AecDbAnchor* GetImpObj() {
      return (AecDbAnchor*)((Autodesk.AutoCAD.DatabaseServices.DBObject)this).GetImpObj();
    }

  protected internal Anchor(nint unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}
