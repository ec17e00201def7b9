/*
 * Wraps a native curve of unspecified kind; internal code builds instances through the static
 * factory, and the typed accessor returns the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    [Wrapper("UnspecifiedCurve")]
    public class UnspecifiedCurve : Curve
    {
        internal new unsafe AModeler.UnspecifiedCurve* GetImpObj()
        {
            return (AModeler.UnspecifiedCurve*)base.GetImpObj();
        }

        /// <summary>
        /// Performs no checks of its own; both arguments go straight to the constructor.
        /// </summary>
        internal static UnspecifiedCurve Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
        {
            return new UnspecifiedCurve(unmanagedPointer, bAutoDelete);
        }

        protected internal UnspecifiedCurve(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
