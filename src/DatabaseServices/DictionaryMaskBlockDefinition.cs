/*
 * Sealed managed Dictionary wrapper for a native mask block definition dictionary, holding the
 * native pointer in its base.
 */
using System;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Class that represents the Aec mask block definition dictionary.
    /// </summary>
    [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDictMaskBlockDef")]
    public sealed class
                  DictionaryMaskBlockDefinition :
                  Dictionary
    {
        /// <summary>
        /// Returns the base's pointer cast unchecked to the native dictionary type, so the wrapped
        /// object must be of that type.
        /// </summary>
        internal unsafe AecDictMaskBlockDef * GetImpObj()
        {
            unsafe
            {
                return (AecDictMaskBlockDef * )this.UnmanagedObject.ToPointer();
            }
        }

        protected internal DictionaryMaskBlockDefinition(
                    System.IntPtr unmanagedPointer,
                    bool autoDelete):
            base(unmanagedPointer, autoDelete)
        {
        }
    }
}
