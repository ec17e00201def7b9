/*
 * Wraps an unmanaged connection component pointer so managed code can reach it as its native type.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecConnectionComponent")]
    public class ConnectionComponent : ImpObject
    {
        /// <summary>
        /// The pointer cast is unchecked, so it assumes the wrapped native object really is this
        /// type.
        /// </summary>
        internal new unsafe AecConnectionComponent* GetImpObj()
        {
            return (AecConnectionComponent*)base.GetImpObj();
        }

        protected internal ConnectionComponent(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
