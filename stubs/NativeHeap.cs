// Stand-in for the host CAD program: its native heap. Every native object is a block of
// unmanaged memory whose first field holds a GCHandle to the managed NativeObject that keeps the
// object's class name and state. One allocator makes, finds and deletes them all.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace HostStandIn
{
	/// <summary>The state of one native object: its class name, a store of values and lists of child pointers.</summary>
	public sealed unsafe class NativeObject
	{
		private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
		private readonly Dictionary<string, List<IntPtr>> m_lists = new Dictionary<string, List<IntPtr>>();
		private readonly List<IntPtr> m_strings = new List<IntPtr>();

		internal NativeObject(string className, IntPtr address)
		{
			ClassName = className;
			Address = address;
		}

		public string ClassName { get; }

		public IntPtr Address { get; }

		public T Get<T>(string key, T defaultValue = default)
		{
			return m_values.TryGetValue(key, out object value) ? (T)value : defaultValue;
		}

		public void Set(string key, object value)
		{
			m_values[key] = value;
		}

		public bool Has(string key)
		{
			return m_values.ContainsKey(key);
		}

		public void Clear()
		{
			m_values.Clear();
			m_lists.Clear();
		}

		public List<IntPtr> List(string key)
		{
			if (!m_lists.TryGetValue(key, out List<IntPtr> list))
			{
				list = new List<IntPtr>();
				m_lists[key] = list;
			}
			return list;
		}

		/// <summary>A NUL-terminated UTF-16 copy of text that this object owns until it is deleted.</summary>
		public char* Text(string text)
		{
			if (text == null)
			{
				return null;
			}
			IntPtr copy = Marshal.StringToHGlobalUni(text);
			m_strings.Add(copy);
			return (char*)copy;
		}

		internal void FreeStrings()
		{
			foreach (IntPtr copy in m_strings)
			{
				Marshal.FreeHGlobal(copy);
			}
			m_strings.Clear();
		}
	}

	/// <summary>A native object's list of child pointers, read and edited by index.</summary>
	public static unsafe class NativeList
	{
		public static void* At(List<IntPtr> children, int index)
		{
			return index < 0 || index >= children.Count ? null : (void*)children[index];
		}

		public static int Insert(List<IntPtr> children, int index, void* child)
		{
			if (index < 0 || index > children.Count)
			{
				return (int)ErrorStatus.InvalidIndex;
			}
			children.Insert(index, (IntPtr)child);
			return (int)ErrorStatus.OK;
		}

		/// <summary>Takes the child out of the list and deletes it, since the owner owns it.</summary>
		public static int RemoveOwnedAt(List<IntPtr> children, int index)
		{
			if (index < 0 || index >= children.Count)
			{
				return (int)ErrorStatus.InvalidIndex;
			}
			NativeHeap.Delete(children[index]);
			children.RemoveAt(index);
			return (int)ErrorStatus.OK;
		}
	}

	public static unsafe class NativeHeap
	{
		private static readonly HashSet<IntPtr> s_live = new HashSet<IntPtr>();

		/// <summary>Makes a native object of the given class; size is the byte size of its block.</summary>
		public static IntPtr New(string className, int size = 64)
		{
			size = Math.Max(size, IntPtr.Size);
			IntPtr block = Marshal.AllocHGlobal(size);
			new Span<byte>((void*)block, size).Clear();
			GCHandle handle = GCHandle.Alloc(new NativeObject(className, block));
			*(IntPtr*)block = GCHandle.ToIntPtr(handle);
			lock (s_live)
			{
				s_live.Add(block);
			}
			return block;
		}

		public static bool IsLive(IntPtr block)
		{
			lock (s_live)
			{
				return s_live.Contains(block);
			}
		}

		public static NativeObject Of(IntPtr block)
		{
			if (block == IntPtr.Zero)
			{
				return null;
			}
			if (!IsLive(block))
			{
				throw new Autodesk.AutoCAD.Runtime.Exception(ErrorStatus.NullObjectPointer);
			}
			return (NativeObject)GCHandle.FromIntPtr(*(IntPtr*)block).Target;
		}

		public static NativeObject Of(void* block)
		{
			return Of((IntPtr)block);
		}

		public static NativeObject Of(GCHandle handle)
		{
			return (NativeObject)handle.Target;
		}

		public static void Delete(IntPtr block)
		{
			lock (s_live)
			{
				if (!s_live.Remove(block))
				{
					return;
				}
			}
			GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)block);
			((NativeObject)handle.Target).FreeStrings();
			handle.Free();
			Marshal.FreeHGlobal(block);
		}

		/// <summary>
		/// Wraps a native object as the host does for wrappers that have no public way in: the
		/// library class whose [Wrapper] names the object's native class.
		/// </summary>
		public static T Wrap<T>(IntPtr block, bool autoDelete) where T : DisposableWrapper
		{
			return (T)RXObject.Wrap(block, autoDelete, typeof(T));
		}

		public static void Delete(void* block)
		{
			Delete((IntPtr)block);
		}
	}
}
