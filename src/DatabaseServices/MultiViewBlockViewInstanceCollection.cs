/*
 * Exposes a native array of view instances: Count and the indexer reach it through the two Module1
 * helpers, and foreach gets a separate enumerator built over this collection. Elements are wrapped
 * with autoDelete false, so a wrapper does not own its native instance.
 */
using System;
using System.Collections;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static int mvBlockViewInstanceArrayLength(AecMvBlockViewInstanceArray* pThis) => pThis->length();

		internal static AecMvBlockViewInstance* mvBlockViewInstanceArrayAt(AecMvBlockViewInstanceArray* pThis, int index) => pThis->at(index);
	}

	/// <summary>
	/// The view instances of a multi-view block, read by index.
	/// </summary>
	[Wrapper("AecMvBlockViewInstanceArray")]
	public sealed class MultiViewBlockViewInstanceCollection : DisposableWrapper, IEnumerable
	{
		internal unsafe AecMvBlockViewInstanceArray* GetImpObj()
		{
			AecMvBlockViewInstanceArray* result = (AecMvBlockViewInstanceArray*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockViewInstanceCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe int Count
		{
			get
			{
				int result = Module1.mvBlockViewInstanceArrayLength(GetImpObj());
				// Holds the collection alive across the native length call.
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// The view instance at index, wrapped without ownership: the block keeps it.
		/// </summary>
		public unsafe MultiViewBlockViewInstance this[int index]
		{
			get
			{
				AecMvBlockViewInstance* instance = Module1.mvBlockViewInstanceArrayAt(GetImpObj(), index);
				// The native at() result is the only range check here: a null pointer becomes
				// ArgumentOutOfRangeException, and the index is never compared with Count first.
				if (instance == null)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				GC.KeepAlive(this);
				return (MultiViewBlockViewInstance)RXObject.Create((IntPtr)instance, false);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new MultiViewBlockViewInstanceCollectionEnumerator(this);
		}
	}
}
