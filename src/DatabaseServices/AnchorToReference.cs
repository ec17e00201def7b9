/*
 * Wraps a native AecDbAnchorToRef as a subclass of Anchor, narrowing the pointer from Anchor's
 * accessor to AecDbAnchorToRef*.
 */
using System;

namespace Autodesk.Aec.DatabaseServices;

[global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbAnchorToRef")]
public class AnchorToReference : global::Autodesk.Aec.DatabaseServices.Anchor
{
    internal unsafe AecDbAnchorToRef* GetImpObj() {
      return (AecDbAnchorToRef*)((Anchor)this).GetImpObj();
    }

  protected internal AnchorToReference(nint unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}
