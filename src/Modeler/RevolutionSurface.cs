/*
 * Abstract managed wrapper over a native revolution surface, exposing the native object through a
 * typed pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Modeler
{
    [Wrapper("RevolutionSurface")]
    public abstract class RevolutionSurface : Surface
    {
        internal unsafe new AModeler.RevolutionSurface* GetImpObj()
        {
            return (AModeler.RevolutionSurface*)base.GetImpObj();
        }

        /// <summary>
        /// Both arguments pass unchanged to the surface base; U1 marshals the flag as one byte.
        /// </summary>
        protected internal RevolutionSurface(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
