/*
 * Managed wrapper for a native rectangular UV grid, extending GridUv; instances come from the
 * static factory or a subclass constructor.
 */
using System;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// A class that represents a rectangular grid UV system
    /// </summary>
    [global::Autodesk.AutoCAD.Runtime.Wrapper("AecGeGridUVRect")]
    public class GridUvRectangular :
                 GridUv
    {
        /// <summary>
        /// Hides the GridUv accessor with new and narrows its pointer to the rectangular type by an
        /// unchecked cast.
        /// </summary>
        internal unsafe new AecGeGridUVRect * GetImpObj()
        {
            unsafe
            {
                return (AecGeGridUVRect * )base.GetImpObj();
            }
        }

        /// <summary>
        /// Factory for internal callers, since the constructor is not public.
        /// </summary>
        internal static GridUvRectangular
                      Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new GridUvRectangular(unmanagedPointer, autoDelete);
        }

        protected internal GridUvRectangular(
                    System.IntPtr unmanagedPointer,
                    bool autoDelete):
            base(unmanagedPointer, autoDelete)
        {
        }
    }
}
