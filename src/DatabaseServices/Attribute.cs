/*
 * Wraps a native AecAttribute on top of ImpObject, narrowing the pointer from ImpObject's accessor
 * to AecAttribute* for internal callers.
 */
using System;

namespace Autodesk.Aec.DatabaseServices;

[global::Autodesk.AutoCAD.Runtime.Wrapper("AecAttribute")]
public class Attribute : global::Autodesk.Aec.DatabaseServices.ImpObject
{
    internal unsafe AecAttribute* GetImpObj() {
      return (AecAttribute*)((ImpObject)this).GetImpObj();
    }

  protected internal Attribute(nint unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}
