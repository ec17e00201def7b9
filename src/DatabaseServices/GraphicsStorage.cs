using Autodesk.AutoCAD.Runtime;
using System;
namespace Autodesk.Aec.DatabaseServices;
/// <summary>
/// A piece of stored graphics (an arc, a body, a face, a polyline or a shell) kept for drawing.
/// </summary>
[global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecStorage")]
public class GraphicsStorage : RXObject
{
    internal unsafe AecStorage* GetImpObj()
    {
        AecStorage* result = (AecStorage*)UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return result;
    }

    protected internal GraphicsStorage(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
