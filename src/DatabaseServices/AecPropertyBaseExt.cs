/*
 * Managed wrappers around native AEC property objects: PropertyBase reads its native pointer and
 * sends DataType writes through Module1.setDataType, passing the returned status to Interop.Check.
 * NameObjectIdPair holds a name and an ObjectId for display in property grids. PropertyDataType
 * values are cast straight to the native enum.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace Autodesk.Aec.DatabaseServices
{
  internal unsafe partial class Module1
  {
    /// <summary>
    /// Forwards to the native method and returns its status unchanged; pThis must point to a live
    /// native object.
    /// </summary>
    internal static int setDataType(AecPropertyBase* pThis, AecPropertyBase.PropertyDataType value) => pThis->setDataType(value);
  }

  public class NameObjectIdPair
  {
    private string m_name;
    private ObjectId m_objectId;
    public NameObjectIdPair(string name, ObjectId objectId)
    {
      m_name = name;
      m_objectId = objectId;
    }
    public NameObjectIdPair()
    {
      // The ObjectId keeps its default value here.
      m_name = null;
    }

    [Category("General")]
    public string Name
    {
      get
      {
        return m_name;
      }
      set
      {
        m_name = value;
      }
    }

    [Category("General")]
    public ObjectId ObjectId
    {
      get
      {
        return m_objectId;
      }
      set
      {
        m_objectId = value;
      }
    }
  }
  [Wrapper("AecPropertyBase")]
  public class PropertyBase
     : RXObject
  {
    internal unsafe AecPropertyBase* GetImpObj()
    {
      AecPropertyBase* result = (AecPropertyBase*)UnmanagedObject.ToPointer();
      // Keeps the wrapper reachable until the pointer is read, so finalization cannot free the
      // native object first.
      GC.KeepAlive(this);
      return result;
    }

    [Category("General")]
    public unsafe PropertyDataType DataType
    {
      set
      {
        // The cast keeps the number, so Text (2) reaches native code as 2.
        Interop.Check(Module1.setDataType(GetImpObj(), (AecPropertyBase.PropertyDataType)value));
        // Holds the wrapper alive until the native call has returned.
        GC.KeepAlive(this);
      }
    }

    protected internal PropertyBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  /// <summary>
  /// The data type of a property; the numbers are those of the native property data types.
  /// </summary>
  public enum PropertyDataType
  {
    Integer = 0,
    Real = 1,
    Text = 2,
    Boolean = 3
  }
}
