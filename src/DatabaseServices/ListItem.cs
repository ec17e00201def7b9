/*
 * Managed ListItem type derived from Classification and bound by its Wrapper attribute to
 * AecDbListItem, with a typed native accessor.
 */
using Autodesk.Aec.PropertyData.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDbListItem")]
    public class ListItem : Classification
    {
        /// <summary>
        /// Casts the base class pointer to AecDbListItem with no runtime type check.
        /// </summary>
        internal unsafe AecDbListItem *GetImpObj()
        {
            return (AecDbListItem*) base.GetImpObj();
        }

        protected internal ListItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
