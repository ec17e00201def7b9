/*
 * Sealed Dictionary wrapper for a native AecDictPolygonStyle; its accessor reads UnmanagedObject
 * itself rather than calling a base accessor.
 */
using System;

namespace Autodesk.Aec.DatabaseServices;

[global::Autodesk.AutoCAD.Runtime.Wrapper("AecDictPolygonStyle")]
public sealed class DictionaryPolygonStyle : global::Autodesk.Aec.DatabaseServices.Dictionary
{
    internal unsafe AecDictPolygonStyle* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* pointer = unmanagedObject.ToPointer();
      // Keeps this wrapper from being garbage-collected until after its pointer has been read.
      GC.KeepAlive(this);
      return (AecDictPolygonStyle*) pointer;
    }

  protected internal DictionaryPolygonStyle(nint unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }
}
