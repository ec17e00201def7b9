/*
 * Presents a native vector of AEC object ids as a non-generic IList of ObjectId wrappers. Reads,
 * searches, inserts and removals each call straight into the native vector through Module1
 * forwarders, so nothing is cached and Count is re-read on every use. Elements handed out by the
 * indexer are non-owning wrappers over the vector's own entries, while inserted values are passed
 * by their native pointer. Elements cannot be replaced in place, and disposal empties the vector
 * before destroying and freeing it.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using Aec;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		[SuppressUnmanagedCodeSecurity]
		internal static void Clear(std.ad* pThis) => pThis->Clear();

		[SuppressUnmanagedCodeSecurity]
		internal static void dtor(std.ad* pThis) => pThis->dtor();

		internal static int length(std.ad* pThis) => pThis->length();

		internal static AecObjectId* at(std.ad* pThis, int index) => pThis->at(index);

		internal static int insertAt(std.ad* pThis, int index, AecObjectId* id) => pThis->insertAt(index, id);

		internal static int find(std.ad* pThis, AecObjectId* id) => pThis->find(id);

		internal static int removeAt(std.ad* pThis, int index) => pThis->removeAt(index);
	}

	/// <summary>
	///Collection of ObjectId objects.
	/// </summary>
	[Wrapper("AecObjectIdVector")]
	public sealed partial class ObjectIdCollection : DisposableWrapper, IList
	{
		internal unsafe std.ad* GetImpObj()
		{
			std.ad* result = (std.ad*) UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		internal ObjectIdCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public void CopyTo(ObjectId[] array, int index)
		{
			((ICollection)this).CopyTo((System.Array)array, index);
		}

		void ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new ArgumentException(null, "array");
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (index >= array.Length)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			// Example: with Count 3 and an array of length 5, index 2 fits exactly and index 3
			// throws. The earlier check also rejects an index equal to the array length, even when
			// the collection is empty.
			if (Count + index > array.Length)
			{
				throw new ArgumentException();
			}
			for (int i = 0; i < Count; i++)
			{
				// Each element goes in through Array.SetValue, so an array whose element type
				// cannot hold an ObjectId fails here with InvalidCastException.
				array.SetValue(this[i], i + index);
			}
			GC.KeepAlive(this);
		}

		object ICollection.SyncRoot
		{
			get
			{
				// Returns null, and IsSynchronized reports false: the collection offers no lock
				// object of its own.
				return null;
			}
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		int IList.Add(object value)
		{
			// The non-generic members cast to ObjectId, so a value of another type throws
			// InvalidCastException before any native call.
			return Add((ObjectId)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((ObjectId)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((ObjectId)value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (ObjectId)value);
		}

		void IList.Remove(object value)
		{
			Remove((ObjectId)value);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (ObjectId)value;
			}
		}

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
		/// The id at index, wrapped without ownership: the collection keeps its copy.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe ObjectId this[int index]
		{
			get
			{
				AecObjectId* id = Module1.at(GetImpObj(), index);
				// The native at returns null for an index it cannot serve, and that null is turned
				// into ArgumentOutOfRangeException here.
				if (id == null)
				{
					throw new ArgumentOutOfRangeException("index");
				}
				GC.KeepAlive(this);
				// Because autoDelete is false, disposing the returned wrapper leaves the vector's
				// entry in place.
				return new ObjectId((IntPtr)id, false);
			}
			set
			{
				// Elements cannot be replaced through the indexer: the setter throws for every
				// index and value, including calls made through IList.
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Appends a copy of value and returns its index.
		/// </summary>
		public int Add(ObjectId value)
		{
			// Count is read before inserting, so the returned index is the new element's position.
			// With two elements, the value goes to index 2 and 2 is returned.
			int index = Count;
			Insert(index, value);
			return index;
		}

		public unsafe void Insert(int index, ObjectId value)
		{
			Interop.Check(Module1.insertAt(GetImpObj(), index, value.GetImpObj()));
			GC.KeepAlive(this);
		}

		public unsafe int IndexOf(ObjectId value)
		{
			int result = Module1.find(GetImpObj(), value.GetImpObj());
			GC.KeepAlive(this);
			return result;
		}

		public bool Contains(ObjectId value)
		{
			// The native find reports a miss as a negative index.
			return IndexOf(value) >= 0;
		}

		public void Remove(ObjectId value)
		{
			int index = IndexOf(value);
			// A value that is not present throws ArgumentException rather than being ignored.
			if (index < 0)
			{
				throw new ArgumentException(null, "value");
			}
			RemoveAt(index);
		}

		public unsafe void RemoveAt(int index)
		{
			Interop.Check(Module1.removeAt(GetImpObj(), index));
			GC.KeepAlive(this);
		}

		public unsafe void Clear()
		{
			Module1.Clear(GetImpObj());
			GC.KeepAlive(this);
		}

		public IEnumerator GetEnumerator()
		{
			return new ObjectIdEnumerator(this);
		}

		/// <summary>
		///Deletes the unmanaged ObjectIdCollection.
		/// </summary>
		protected sealed override unsafe void DeleteUnmanagedObject()
		{
			// Clear runs first, so the vector is emptied before its destructor runs and its memory
			// goes back to the native heap.
			Clear();
			std.ad* impObj = GetImpObj();
			if (impObj != null)
			{
				Module1.dtor(impObj);
				Module1.delete(impObj, 24uL);
			}
			GC.KeepAlive(this);
		}
	}
}
