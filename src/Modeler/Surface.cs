/*
 * Wraps a native modeler surface; GetImpObj reinterprets the RXObject's unmanaged pointer as
 * AModeler.Surface, holding the wrapper alive until the pointer is read.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// A surface of the solid modeler.
    /// </summary>
    [Wrapper("Surface")]
    public class Surface : RXObject
    {
        internal unsafe AModeler.Surface* GetImpObj()
        {
            AModeler.Surface* result = (AModeler.Surface*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return result;
        }

        protected internal Surface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
