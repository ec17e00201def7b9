/*
 * Wraps a native surface of unspecified kind; internal code creates instances through the static
 * factory and reads the native object through the typed accessor.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    [Wrapper("UnspecifiedSurface")]
    public class UnspecifiedSurface : Surface
    {
        /// <summary>
        /// The pointer cast is unchecked, so the result is valid only while the wrapped object is
        /// this native type.
        /// </summary>
        internal new unsafe AModeler.UnspecifiedSurface* GetImpObj()
        {
            return (AModeler.UnspecifiedSurface*)base.GetImpObj();
        }

        internal static UnspecifiedSurface Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            return new UnspecifiedSurface(unmanagedPointer, autoDelete);
        }

        protected internal UnspecifiedSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
