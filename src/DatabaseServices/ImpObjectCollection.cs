/*
 * Presents a native collection, whose pointer is held by the DisposableWrapper base, as a managed
 * IList of ImpObject. The non-generic IList members cast object arguments to ImpObject and forward
 * to typed members of the same name, so an argument of another type throws InvalidCastException.
 * m_wrappers keeps managed wrappers by position, and enumeration goes through ImpObjectEnumerator.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices {
  public sealed partial class ImpObjectCollection : DisposableWrapper, IList {
    private ArrayList m_wrappers;
    internal unsafe NativeImpObject* GetImpObj() {
      NativeImpObject* result = ( NativeImpObject* )UnmanagedObject.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so finalization cannot
      // release the native object in the middle of the call.
      GC.KeepAlive( this );
      return result;
    }

    internal ImpObjectCollection( IntPtr unmanagedPointer, [ MarshalAs( UnmanagedType.U1 ) ] bool autoDelete ) 
      : base( unmanagedPointer,  autoDelete ) {
      bool succeeded = false;
      // If creating the list throws, the finally block disposes the wrapper so the native pointer
      // is still released.
      try {
        m_wrappers = new ArrayList();
        succeeded = true;
      }
      finally {
        if ( !succeeded ) {
          Dispose( true );
        }
      }
    }
 
    private void InsertWrapper( int index, ImpObject value ) {
      // Pads with nulls so that an index past the end works. For example, with Count 2 and index
      // 4, two nulls are added, the value is inserted at 4, and Count becomes 5.
      if ( index > m_wrappers.Count ) {
        do {
          m_wrappers.Add( null );
        }
        while ( index > m_wrappers.Count);
      }
      m_wrappers.Insert( index, value );
      GC.KeepAlive( this );
    }

    public void CopyTo( ImpObject[] arr, int index ) {
      ( ( ICollection )this ).CopyTo( arr, index );
    }

    void ICollection.CopyTo( Array arr, int index ) {
      if ( null == arr ) {
        throw new ArgumentNullException( "array" );
      }
      if ( index < 0 ) {
        throw new ArgumentOutOfRangeException( "start" );
      }
      // The array must be one-dimensional and have room. For example, Count 3 at index 2 needs a
      // Length of at least 5. Because index must be below Length, an empty collection copied at
      // index Length still throws.
      if ( arr.Rank == 1 && index < arr.Length && Count + index <= arr.Length ) {
        for ( int i = 0; i < Count; i++ )
          ( ( IList )arr )[ i + index ] = this[ i ];
        GC.KeepAlive( this );
      }
      else {
        throw new ArgumentException();
      }
    }

    object ICollection.SyncRoot {
      get {
        // No lock object is offered, which matches IsSynchronized returning false.
        return null;
      }
    }

    bool ICollection.IsSynchronized {
      [ return: MarshalAsAttribute( UnmanagedType.U1 ) ]
      get {
        return false;
      }
    }

    bool IList.IsFixedSize {
      [ return: MarshalAsAttribute( UnmanagedType.U1 ) ]
      get {
        return false;
      }
    }

    bool IList.IsReadOnly {
      [ return: MarshalAsAttribute( UnmanagedType.U1 ) ]
      get {
        return false;
      }
    }

    int IList.Add( object value ) {
      return Add( ( ImpObject )value );
    }

    [ return: MarshalAsAttribute( UnmanagedType.U1 ) ]
    bool IList.Contains( object value ) {
      return Contains( ( ImpObject )value );
    }

    int IList.IndexOf( object value ) {
      return IndexOf( ( ImpObject )value );
    }
    
    void IList.Insert( int index, object value ) {
      Insert( index, ( ImpObject )value );
    }

    void IList.Remove( object value ) {

      Remove( ( ImpObject )value );
    }

    object IList.this[ int index ] {
      get {
        return this[ index ];
      }
      set {
        this[ index ] = ( ImpObject )value;
      }
    }

    public IEnumerator GetEnumerator() {

      return new ImpObjectEnumerator( this );
    }

  }

}
