/*
 * Exposes a native AecDictMassElemStyle dictionary through the managed Dictionary base. GetImpObj
 * reinterprets the UnmanagedObject handle as that native type for code in this assembly.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;

    [Wrapper("AecDictMassElemStyle")]
    public sealed class DictionaryMassElementStyle : Dictionary
    {
        internal unsafe AecDictMassElemStyle* GetImpObj()
        {
            AecDictMassElemStyle* result = (AecDictMassElemStyle*)UnmanagedObject.ToPointer();
            // KeepAlive holds this wrapper reachable until the raw pointer has been read, so it
            // cannot be collected mid-call.
            GC.KeepAlive(this);
            return result;
        }

        protected internal DictionaryMassElementStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
