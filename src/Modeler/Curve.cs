/*
 * Wraps a native modeler curve; GetImpObj casts the stored pointer to AModeler.Curve and keeps
 * this wrapper reachable until the cast is done.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    /// <summary>
    /// A curve of the solid modeler.
    /// </summary>
    [Wrapper("Curve")]
    public class Curve : RXObject
    {
        internal unsafe AModeler.Curve* GetImpObj()
        {
            AModeler.Curve* result = (AModeler.Curve*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return result;
        }

        protected internal Curve(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
