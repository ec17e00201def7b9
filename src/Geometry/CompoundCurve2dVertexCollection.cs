/*
 * Exposes a native array of compound-curve vertex pointers as a read-only, non-generic
 * ICollection. Count and the indexer call the native length and at through the Module1 helpers
 * every time they are read, so nothing is cached on the managed side. CopyTo and the enumerator
 * are built on those two members, and each vertex handed out is a non-owning wrapper around the
 * array's element.
 */
namespace Autodesk.Aec.Geometry
{
    internal unsafe partial class Module1
    {
        internal static int length(CompoundCurve2dVertexArray* pThis) => pThis->length();

        internal static AecGeCompCurve2dVertex* at(CompoundCurve2dVertexArray* pThis, int index) => pThis->at(index);
    }

    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecGeCompCurve2dVertexPtrArray")]
    public sealed partial class CompoundCurve2dVertexCollection : Autodesk.AutoCAD.Runtime.DisposableWrapper, System.Collections.ICollection
    {

        internal CompoundCurve2dVertexCollection(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// KeepAlive keeps this wrapper reachable until its native pointer has been read.
        /// </summary>
        internal unsafe CompoundCurve2dVertexArray* GetImpObj()
        {
            CompoundCurve2dVertexArray* result = (CompoundCurve2dVertexArray*)base.UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return result;
        }

        public void CopyTo(CompoundCurve2dVertex[] array, int start)
        {
            ((System.Collections.ICollection)this).CopyTo(array, start);
        }

        /// <summary>
        /// Checks run in order: a null array gives ArgumentNullException, a negative index gives
        /// ArgumentOutOfRangeException, and a multi-dimensional or too short array gives
        /// ArgumentException. With Count 3 and index 2, the array needs Length at least 5 and
        /// receives slots 2 to 4.
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            if(null != array)
            {
                if(index >= 0)
                {
                    if((array.Rank == 1) && (this.Count + index <= array.Length))
                    {
                        for(int i = 0; i < this.Count; i++)
                        {
                            array.SetValue(this[i], i + index);
                        }
                        System.GC.KeepAlive(this);
                        return;
                    }
                    throw new System.ArgumentException();
                }
                throw new System.ArgumentOutOfRangeException("start");
            }
            throw new System.ArgumentNullException("array");
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                // Returns null, so there is no object to lock on for this collection.
                return null;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = Module1.length(this.GetImpObj());
                System.GC.KeepAlive(this);
                return result;
            }
        }

        [System.ComponentModel.Category("Miscellaneous")]
        public CompoundCurve2dVertex this[int index]
        {
            // The vertex at index, wrapped without ownership: the array keeps it.
            get
            {
                unsafe
                {
                    AecGeCompCurve2dVertex* vertex = Module1.at(this.GetImpObj(), index);
                    // Bounds are left to the native at(); a null result is reported as an
                    // out-of-range index.
                    if (vertex == null)
                    {
                        throw new System.ArgumentOutOfRangeException("index");
                    }
                    System.GC.KeepAlive(this);
                    return new CompoundCurve2dVertex((System.IntPtr)vertex, false);
                }
            }
            set
            {
                // The collection is read-only; any assignment throws.
                throw new System.InvalidOperationException();
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator queries Count and this indexer on each step.
            return new CompoundCurve2dVertexEnumerator(this);
        }
    }
}
