/*
 * Exposes a native AecDbMassElemStyle through DictionaryRecord. GetImpObj narrows the base class's
 * native pointer to that type, and the constructor passes the pointer and autoDelete flag to the
 * base.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;

    [Wrapper("AecDbMassElemStyle")]
    public sealed class MassElementStyle : DictionaryRecord
    {
        internal unsafe AecDbMassElemStyle* GetImpObj()
        {
            return (AecDbMassElemStyle*) base.GetImpObj();
        }

        protected internal MassElementStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
