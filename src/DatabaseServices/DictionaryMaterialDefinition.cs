/*
 * Backs the Dictionary base with a native AecDictMaterialDef object. The constructor forwards the
 * pointer and autoDelete flag unchanged, and GetImpObj returns that pointer typed for native
 * calls.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;

    [Wrapper("AecDictMaterialDef")]
    public sealed class DictionaryMaterialDefinition : Dictionary
    {
        internal unsafe AecDictMaterialDef* GetImpObj()
        {
            AecDictMaterialDef* result = (AecDictMaterialDef*)UnmanagedObject.ToPointer();
            // Placed after the pointer read so the garbage collector cannot reclaim this wrapper
            // before the cast completes.
            GC.KeepAlive(this);
            return result;
        }

        protected internal DictionaryMaterialDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
