/*
 * Managed wrapper for a native volume layout tool, a CellLayoutTool subclass that only adds a
 * typed view of the native pointer.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Represents a volume layout tool.
    /// </summary>
    [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbVolumeLayoutTool")]
    public class
                VolumeLayoutTool :
                CellLayoutTool
    {
        /// <summary>
        /// Narrows the pointer from CellLayoutTool's accessor by cast; new hides that accessor
        /// rather than overriding it.
        /// </summary>
        internal unsafe new AecDbVolumeLayoutTool * GetImpObj()
        {
            unsafe
            {
                return (AecDbVolumeLayoutTool * )base.GetImpObj();
            }
        }

        protected internal VolumeLayoutTool(
                    System.IntPtr unmanagedPointer,
                    bool autoDelete):
            base(unmanagedPointer, autoDelete)
        {
        }
    }
}
