/*
 * Exposes the view definitions of a multi-view block display representation definition as a
 * non-generic IList, forwarding each operation to the native definition returned by
 * m_pDefinition.GetImpObj(). Count is read straight from the native object's memory, while element
 * access, insertion and removal go through the Module1 forwarders. Nothing is cached, so every
 * read creates a fresh wrapper and indices change as soon as the native list does. Inserted items
 * pass to the native definition and lose auto-delete; object-typed IList members cast and delegate
 * to the typed ones.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
  internal unsafe partial class Module1
  {
    /// <summary>
    /// Thin static forwarders that call member functions of the native display representation
    /// definition through its pointer.
    /// </summary>
    internal static int insertViewDefinition(AecMvBlockDispRepDef* pThis, int index, AecMvBlockViewDefinition* view) => pThis->insertViewDefinition(index, view);

    internal static AecMvBlockViewDefinition* mvBlockDispRepDefViewDefinitionAt(AecMvBlockDispRepDef* pThis, int index) => pThis->viewDefinitionAt(index);

    internal static void removeViewDefinitionAt(AecMvBlockDispRepDef* pThis, int index) => pThis->removeViewDefinitionAt(index);
  }

  public sealed partial class MultiViewBlockViewDefinitionCollection : IList
  {
    /// <summary>
    /// Managed owner of the native definition; its pointer is fetched again for each operation.
    /// </summary>
    private MultiViewBlockDisplayRepresentationDefinition m_pDefinition;

    public unsafe void Insert(int index, MultiViewBlockViewDefinition item)
    {
      // Check throws on a failing native status, so auto-delete is turned off only once the
      // insertion has succeeded.
      Interop.Check(Module1.insertViewDefinition(this.m_pDefinition.GetImpObj(), index, item.GetImpObj()));
      Interop.SetAutoDelete(item, false);
      GC.KeepAlive(this);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (MultiViewBlockViewDefinition)value;
      }
    }

    /// <summary>
    /// Reads the view without taking ownership (a null native view yields null); setting
    /// replaces the view at index: RemoveAt, then Insert at the same index.
    /// </summary>
    public unsafe MultiViewBlockViewDefinition this[int index]
    {
      get
      {
        // With 2 views, indices 0 and 1 are valid and 2 throws before any native lookup.
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");
        AecMvBlockViewDefinition* view = Module1.mvBlockDispRepDefViewDefinitionAt(this.m_pDefinition.GetImpObj(), index);
        // RXObject.Create builds the managed wrapper for the native view; each read makes a new
        // wrapper object.
        MultiViewBlockViewDefinition definition = (MultiViewBlockViewDefinition)RXObject.Create((IntPtr)view, false);
        GC.KeepAlive(this);
        return definition;
      }
      set
      {
        // If Insert throws here, the view removed by RemoveAt is not put back.
        this.RemoveAt(index);
        this.Insert(index, value);
      }
    }

    public IEnumerator GetEnumerator()
    {
      return new MultiViewBlockViewDefinitionCollectionEnumerator(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= this.Count)
        throw new ArgumentOutOfRangeException("index");
      // Views above the removed index shift down by one position.
      Module1.removeViewDefinitionAt(this.m_pDefinition.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      // Counting down keeps each lower index valid; e.g. Count 2 removes index 1, then index 0.
      for (int index = this.Count - 1; index > -1; --index)
        Module1.removeViewDefinitionAt(this.m_pDefinition.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    internal MultiViewBlockViewDefinitionCollection(
      MultiViewBlockDisplayRepresentationDefinition pDefinition)
    {
      this.m_pDefinition = pDefinition;
    }

    public void CopyTo(MultiViewBlockViewDefinition[] array, int start)
    {
      ((ICollection)this).CopyTo(array, start);
    }

    void ICollection.CopyTo(Array array, int start)
    {
      if (null == array)
        throw new ArgumentNullException("array");

      if (start < 0)
        throw new ArgumentOutOfRangeException("start");

      // Example: Count 2 into a length-4 array fits at start 2 (2 + 2 = 4) but throws at start 3;
      // an empty target array always throws, since any start is at least its length.
      if (array.Rank != 1 || start >= array.Length
                || Count + start > array.Length)
        throw new ArgumentException();

      for (int i = 0; i < Count; ++i)
        array.SetValue(this[i], start + i);
    }
    object ICollection.SyncRoot
    {
      get {return null;}
    }
    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get {return false;}
    }
    bool IList.IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get {return false;}
    }
    bool IList.IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get {return false;}
    }

    [System.ComponentModel.Category("General")]
    public unsafe System.Int32 Count
    {
      get
      {
        // Reads a 32-bit int at a fixed byte offset of 52 into the native object instead of
        // calling a forwarder, so the result depends on that native layout.
        return *(int *)(((System.Byte *)m_pDefinition.GetImpObj()) + 52 / sizeof(System.Byte));
      }
    }

    [SpecialName]
    internal object get_SyncRoot()
    {
      return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal bool get_IsSynchronized()
    {
      return false;
    }

    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool get_IsFixedSize()
    {
      return false;
    }

    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool get_IsReadOnly()
    {
      return false;
    }

    public int Add(MultiViewBlockViewDefinition item)
    {
      // Example: with 3 views the item is inserted at index 3 and 3 is returned.
      int index = this.Count;
      this.Insert(index, item);
      return index;
    }

    public bool Contains(MultiViewBlockViewDefinition item)
    {
      // A result of -1 from IndexOf means the item is absent.
      return this.IndexOf(item) != -1;
    }

    public int IndexOf(MultiViewBlockViewDefinition item)
    {
      return MultiViewBlockItems.IndexOf(this, item);
    }

    /// <summary>
    /// Object overloads cast to the typed member; a value of another type throws
    /// InvalidCastException.
    /// </summary>
    internal int Add(object value)
    {
      return this.Add((MultiViewBlockViewDefinition)value);
    }

    int IList.Add(object value)
    {
      return this.Add(value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool Contains(object value)
    {
      return this.Contains((MultiViewBlockViewDefinition)value);
    }

    bool IList.Contains(object value)
    {
      return this.Contains(value);
    }

    internal int IndexOf(object value)
    {
      return this.IndexOf((MultiViewBlockViewDefinition)value);
    }

    int IList.IndexOf(object value)
    {
      return this.IndexOf(value);
    }

    internal void Insert(int index, object value)
    {
      this.Insert(index, (MultiViewBlockViewDefinition)value);
    }

    void IList.Insert(int index, object value)
    {
      this.Insert(index, value);
    }

    public unsafe void Remove(MultiViewBlockViewDefinition item)
    {
      // An item not in the list throws ArgumentException; the found index is removed without a
      // second range check.
      int index = this.IndexOf(item);
      if (index == -1)
        throw new ArgumentException(null, nameof(item));
      Module1.removeViewDefinitionAt(this.m_pDefinition.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    internal void Remove(object value)
    {
      this.Remove((MultiViewBlockViewDefinition)value);
    }

    void IList.Remove(object value)
    {
      this.Remove(value);
    }
  }
}
