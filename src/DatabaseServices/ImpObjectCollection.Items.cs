using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static int length(NativeImpObject* pThis) => pThis->length();

		internal static AecImpObj* at(NativeImpObject* pThis, int index) => pThis->at(index);

		internal static int insertAt(NativeImpObject* pThis, int index, AecImpObj* item) => pThis->insertAt(index, item);

		internal static int setAt(NativeImpObject* pThis, int index, AecImpObj* item) => pThis->setAt(index, item);

		internal static int find(NativeImpObject* pThis, AecImpObj* item) => pThis->find(item);

		internal static int removeAt(NativeImpObject* pThis, int index) => pThis->removeAt(index);

		internal static void removeAll(NativeImpObject* pThis) => pThis->removeAll();
	}

	/// <summary>
	/// Collection of AEC objects. The native list holds the objects; the wrappers put in are kept
	/// at the same indices, so reading an item gives back the wrapper that was put there.
	/// </summary>
	[Wrapper("NativeImpObject")]
	public sealed partial class ImpObjectCollection
	{
		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.length(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// An object that the native list held before it was wrapped here is wrapped without
		/// ownership when it is read.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe ImpObject this[int index]
		{
			get
			{
				AecImpObj* item = Module1.at(GetImpObj(), index);
				if (item == null)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				ImpObject wrapper = index < m_wrappers.Count ? (ImpObject)m_wrappers[index] : null;
				GC.KeepAlive(this);
				return wrapper ?? (ImpObject)RXObject.Create((IntPtr)item, false);
			}
			set
			{
				Interop.Check(Module1.setAt(GetImpObj(), index, value.GetImpObj()));
				if (index < m_wrappers.Count)
				{
					m_wrappers[index] = value;
				}
				else
				{
					InsertWrapper(index, value);
				}
			}
		}

		/// <summary>
		/// Appends value and returns its index.
		/// </summary>
		public int Add(ImpObject value)
		{
			int index = Count;
			Insert(index, value);
			return index;
		}

		public unsafe void Insert(int index, ImpObject value)
		{
			Interop.Check(Module1.insertAt(GetImpObj(), index, value.GetImpObj()));
			InsertWrapper(index, value);
		}

		public unsafe int IndexOf(ImpObject value)
		{
			int result = Module1.find(GetImpObj(), value.GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		public bool Contains(ImpObject value)
		{
			return IndexOf(value) >= 0;
		}

		public void Remove(ImpObject value)
		{
			int index = IndexOf(value);
			if (index < 0)
			{
				throw new ArgumentException(null, "value");
			}
			RemoveAt(index);
		}

		public unsafe void RemoveAt(int index)
		{
			Interop.Check(Module1.removeAt(GetImpObj(), index));
			if (index < m_wrappers.Count)
			{
				m_wrappers.RemoveAt(index);
			}
			GC.KeepAlive(this);
		}

		public unsafe void Clear()
		{
			Module1.removeAll(GetImpObj());
			m_wrappers.Clear();
			GC.KeepAlive(this);
		}
	}
}
