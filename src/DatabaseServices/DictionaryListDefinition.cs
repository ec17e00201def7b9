/*
 * Managed DictionaryListDefinition type derived from Dictionary and bound by its Wrapper attribute
 * to AecDictListDefinition, with a typed accessor for the native object.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDictListDefinition")]
    public class DictionaryListDefinition : Dictionary
    {
        /// <summary>
        /// Casts the base class pointer to AecDictListDefinition with no runtime type check.
        /// </summary>
        internal unsafe AecDictListDefinition *GetImpObj()
        {
            return (AecDictListDefinition*) base.GetImpObj();
        }

        protected internal DictionaryListDefinition(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
