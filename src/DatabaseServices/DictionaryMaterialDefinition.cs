namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;

    /// <summary>
    /// Managed wrapper over the native dictionary of material definitions, bound by the attribute
    /// to the native class.
    /// </summary>
    [Wrapper("AecDictMaterialDef")]
    public sealed class DictionaryMaterialDefinition : Dictionary
    {
        internal unsafe AecDictMaterialDef* GetImpObj()
        {
            // KeepAlive keeps this wrapper alive until the unmanaged pointer has been read.
            IntPtr ptr = base.UnmanagedObject;
            void* pointer = ptr.ToPointer();
            GC.KeepAlive(this);
            return (AecDictMaterialDef*) pointer;
        }

        protected internal DictionaryMaterialDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
