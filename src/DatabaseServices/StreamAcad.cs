using Autodesk.AutoCAD.Runtime;
using System;
namespace Autodesk.Aec.DatabaseServices;
/// <summary>
/// A graphics stream that the host draws through; streams that collect what is drawn derive from it.
/// </summary>
[global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecStreamAcad")]
public class StreamAcad : RXObject
{
    internal unsafe AecStreamAcad* GetImpObj()
    {
        AecStreamAcad* result = (AecStreamAcad*)UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return result;
    }

    protected internal StreamAcad(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
