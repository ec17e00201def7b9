/*
 * Ties a native AecDictMvBlockDef to the Dictionary base. GetImpObj exposes the handle as a typed
 * pointer, and the constructor only passes its arguments on to the base.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;

    [Wrapper("AecDictMvBlockDef")]
    public sealed class DictionaryMultiViewBlockDefinition : Dictionary
    {
        internal unsafe AecDictMvBlockDef* GetImpObj()
        {
            AecDictMvBlockDef* result = (AecDictMvBlockDef*)UnmanagedObject.ToPointer();
            // Keeps the wrapper alive through the pointer conversion, in the same way as the other
            // dictionary wrappers.
            GC.KeepAlive(this);
            return result;
        }

        protected internal DictionaryMultiViewBlockDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
