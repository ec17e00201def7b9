/*
 * Sealed managed Dictionary wrapper for a native layer key style dictionary; the base keeps the
 * native pointer.
 */
using System;

namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Class that represents the Aec layer key style dictionary.
    /// </summary>
    [global::Autodesk.AutoCAD.Runtime.Wrapper("AecDictLayerKeyStyle")]
    public sealed class
             DictionaryLayerKeyStyle :
             Dictionary
    {
        /// <summary>
        /// Reinterprets the base's pointer without a check, so it relies on the wrapper having been
        /// built over that native type.
        /// </summary>
        internal unsafe AecDictLayerKeyStyle * GetImpObj()
        {
            unsafe
            {
                return (AecDictLayerKeyStyle * )this.UnmanagedObject.ToPointer();
            }
        }

        /// <summary>
        /// Pointer and flag go straight to the base.
        /// </summary>
        protected internal DictionaryLayerKeyStyle(
                    System.IntPtr unmanagedPointer,
                    bool autoDelete):
            base(unmanagedPointer, autoDelete)
        {
        }
    }
}
