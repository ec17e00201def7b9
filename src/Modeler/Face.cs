/*
 * Wraps a native modeler face; unlike Curve and Surface it derives from DisposableWrapper, and its
 * constructor marshals autoDelete as a one-byte value.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// A face of a native modeler body.
    /// </summary>
    [Wrapper("Face")]
    public class Face : DisposableWrapper
    {
        internal unsafe AModeler.Face* GetImpObj()
        {
            AModeler.Face* result = (AModeler.Face*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return result;
        }

        protected internal Face(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
