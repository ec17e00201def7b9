/*
 * Presents the attribute list of a multi-view block view instance as a non-generic IList,
 * forwarding every read and edit to the native instance obtained from m_pInstance.GetImpObj()
 * through the static Module1 forwarders. No elements are cached: Count and each element wrapper
 * are produced anew from native state on every access, so indices shift at once after inserts and
 * removals. Inserting hands the native attribute to the instance and turns off auto-delete on the
 * wrapper. The object-typed IList members cast to MultiViewBlockAttributeReference and call the
 * typed members.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.DatabaseServices
{
  internal unsafe partial class Module1
  {
    /// <summary>
    /// Static forwarders that let managed code call member functions on a native view instance
    /// pointer; they add no checks of their own.
    /// </summary>
    internal static int numAttributes(AecMvBlockViewInstance* pThis) => pThis->numAttributes();

    internal static AecMvBlockAttribute* attributeAt(AecMvBlockViewInstance* pThis, int index) => pThis->attributeAt(index);

    internal static int insertAttribute(AecMvBlockViewInstance* pThis, int index, AecMvBlockAttribute* attribute) => pThis->insertAttribute(index, attribute);

    internal static void removeAttributeAt(AecMvBlockViewInstance* pThis, int index) => pThis->removeAttributeAt(index);
  }

  public sealed partial class MultiViewBlockAttributeReferenceCollection : IList
  {
    /// <summary>
    /// Managed wrapper of the owning view instance; every operation fetches its native pointer
    /// again rather than storing it.
    /// </summary>
    private MultiViewBlockViewInstance m_pInstance;

    [Category("General")]
    public unsafe int Count
    {
      get
      {
        // Queried from native state on each call, so a loop that reads Count repeatedly makes one
        // native call per read.
        int count = Module1.numAttributes(this.m_pInstance.GetImpObj());
        // Keeps this collection, and so m_pInstance, reachable until the native call above has
        // returned.
        GC.KeepAlive(this);
        return count;
      }
    }

    [Category("General")]
    public unsafe MultiViewBlockAttributeReference this[int index]
    {
      get
      {
        // Bounds are checked against a fresh Count; e.g. with 3 attributes, index 3 throws before
        // the native lookup.
        if (index < 0 || index >= this.Count)
          throw new ArgumentOutOfRangeException("index");
        AecMvBlockAttribute* attribute = Module1.attributeAt(this.m_pInstance.GetImpObj(), index);
        // A null native attribute yields a null element rather than an exception.
        if (attribute == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        // A new wrapper is built on each read, so two reads of the same index give distinct
        // objects; the false flag means it is not set to delete the native attribute.
        MultiViewBlockAttributeReference reference = new MultiViewBlockAttributeReference((IntPtr)attribute, false);
        GC.KeepAlive(this);
        return reference;
      }
      set
      {
        // Replacement is remove-then-insert at the same index, so RemoveAt's range check requires
        // the index to exist already, and if Insert throws the old attribute has already been
        // removed.
        this.RemoveAt(index);
        this.Insert(index, value);
      }
    }

    public unsafe void Insert(int index, MultiViewBlockAttributeReference item)
    {
      // Check turns a failing native status into an exception, so auto-delete is cleared only
      // after the native instance has accepted the attribute.
      Interop.Check(Module1.insertAttribute(this.m_pInstance.GetImpObj(), index, item.GetImpObj()));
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
        this[index] = (MultiViewBlockAttributeReference)value;
      }
    }

    public IEnumerator GetEnumerator()
    {
      return new MultiViewBlockAttributeReferenceCollectionEnumerator(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= this.Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.removeAttributeAt(this.m_pInstance.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      // Removes from the last index down so the remaining indices stay valid; e.g. Count 3 removes
      // 2, then 1, then 0. Count is read once, at the start.
      for (int index = this.Count - 1; index > -1; --index)
        Module1.removeAttributeAt(this.m_pInstance.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    internal MultiViewBlockAttributeReferenceCollection(MultiViewBlockViewInstance pInstance)
    {
      this.m_pInstance = pInstance;
    }

    public void CopyTo(MultiViewBlockAttributeReference[] array, int start)
    {
      ((ICollection)this).CopyTo(array, start);
    }

    void ICollection.CopyTo(Array array, int start)
    {
      if (null == array)
        throw new ArgumentNullException("array");

      if (start < 0)
        throw new ArgumentOutOfRangeException("start");

      // Example: Count 3 into a length-5 array fits at start 2 (3 + 2 = 5) but throws at start 3;
      // a start equal to the array length throws even when the collection is empty.
      if (array.Rank != 1 || start >= array.Length
                || Count + start > array.Length)
        throw new ArgumentException();

      // Count and this[i] each query native state on every step.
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

    /// <summary>
    /// These internal accessors return the same constants as the explicit interface properties
    /// above.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal bool get_IsReadOnly()
    {
      return false;
    }

    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool get_IsFixedSize()
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal bool get_IsSynchronized()
    {
      return false;
    }

    [SpecialName]
    internal object get_SyncRoot()
    {
      return null;
    }

    public int Add(MultiViewBlockAttributeReference item)
    {
      // Appends by inserting at the current end; e.g. with 4 attributes the item goes to index 4
      // and 4 is returned.
      int index = this.Count;
      this.Insert(index, item);
      return index;
    }

    public bool Contains(MultiViewBlockAttributeReference item)
    {
      // IndexOf reports an absent item as -1.
      return this.IndexOf(item) != -1;
    }

    public int IndexOf(MultiViewBlockAttributeReference item)
    {
      return MultiViewBlockItems.IndexOf(this, item);
    }

    /// <summary>
    /// Object overloads cast to the typed member; a value of another type throws
    /// InvalidCastException.
    /// </summary>
    internal int Add(object value)
    {
      return this.Add((MultiViewBlockAttributeReference)value);
    }

    int IList.Add(object value)
    {
      return this.Add(value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool Contains(object value)
    {
      return this.Contains((MultiViewBlockAttributeReference)value);
    }

    bool IList.Contains(object value)
    {
      return this.Contains(value);
    }

    internal int IndexOf(object value)
    {
      return this.IndexOf((MultiViewBlockAttributeReference)value);
    }

    int IList.IndexOf(object value)
    {
      return this.IndexOf(value);
    }

    internal void Insert(int index, object value)
    {
      this.Insert(index, (MultiViewBlockAttributeReference)value);
    }

    void IList.Insert(int index, object value)
    {
      this.Insert(index, value);
    }

    public unsafe void Remove(MultiViewBlockAttributeReference item)
    {
      // Looks the item up, then removes directly at the found index; an absent item throws
      // ArgumentException.
      int index = this.IndexOf(item);
      if (index == -1)
        throw new ArgumentException(null, nameof(item));
      Module1.removeAttributeAt(this.m_pInstance.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    internal void Remove(object value)
    {
      this.Remove((MultiViewBlockAttributeReference)value);
    }

    void IList.Remove(object value)
    {
      this.Remove(value);
    }
  }
}
