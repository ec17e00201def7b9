namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;

    /// <summary>
    /// Managed wrapper over the native dictionary of multi-view block definitions, bound by the
    /// attribute to the native class.
    /// </summary>
    [Wrapper("AecDictMvBlockDef")]
    public sealed class DictionaryMultiViewBlockDefinition : Dictionary
    {
        internal unsafe AecDictMvBlockDef* GetImpObj()
        {
            // KeepAlive keeps this wrapper alive until the unmanaged pointer has been read.
            IntPtr ptr = base.UnmanagedObject;
            void* pointer = ptr.ToPointer();
            GC.KeepAlive(this);
            return (AecDictMvBlockDef*) pointer;
        }

        protected internal DictionaryMultiViewBlockDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
