/*
 * Managed OverrideMask type derived from Override and bound by its Wrapper attribute to
 * AecOverrideMask, with a typed native accessor.
 */
using Autodesk.Aec.PropertyData;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecOverrideMask")]
    public class OverrideMask : Override
    {
        /// <summary>
        /// Casts the base class pointer to AecOverrideMask with no runtime type check.
        /// </summary>
        internal unsafe AecOverrideMask *GetImpObj()
        {
            return (AecOverrideMask*) base.GetImpObj();
        }

        protected internal OverrideMask(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
