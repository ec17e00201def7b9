/*
 * Managed ClipVolumeResult type derived from Geo and bound by its Wrapper attribute to
 * AecDbClipVolRes, with a typed accessor for the native object.
 */
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDbClipVolRes")]
    public class ClipVolumeResult : Geo
    {
        /// <summary>
        /// Casts the base class pointer to AecDbClipVolRes with no runtime type check.
        /// </summary>
        internal unsafe AecDbClipVolRes *GetImpObj()
        {
            return (AecDbClipVolRes*) base.GetImpObj();
        }

        protected internal ClipVolumeResult(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
