/*
 * Presents the vectors of an anchor leader as a non-generic IList that keeps no copy of its own.
 * The Module1 helpers forward calls to the native leader, and the collection reaches that leader
 * through its stored wrapper on every call, so Count, the indexer and the search methods always
 * read the live state. Vectors can be read, searched and removed, but not added or replaced.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// Returns the native status code, which every caller here hands to Interop.Check.
		/// </summary>
		internal static int removeVectorAt(AecDbAnchorLeaderToNode* pThis, int index) => pThis->removeVectorAt(index);

		internal static int vectorCount(AecDbAnchorLeaderToNode* pThis) => pThis->vectorCount();

		internal static int AnchorLeaderToNodeGetVectorAt(AecDbAnchorLeaderToNode* pThis, int index, Vector2d* vector) => pThis->getVectorAt(index, vector);
	}

	/// <summary>
	/// Summary description for AnchorLeaderToNodeVector.
	/// </summary>
	[Wrapper("AecDbAnchorLeaderToNodeVectorArray")]
	public sealed partial class AnchorLeaderToNodeVectorCollection : System.Collections.IList
	{
		/// <summary>
		/// constructed internally
		/// </summary>
		internal AnchorLeaderToNodeVectorCollection(AnchorLeaderToNode pInstance)
		{
			m_pInstance = pInstance;
		}

		public void CopyTo(Vector2d[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo(array,start);
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			if (null == array) 
				throw new System.ArgumentNullException("array");
			if (index < 0)
				throw new System.ArgumentOutOfRangeException("start");
			// For example, Count 3 and index 2 need an array Length of at least 5, so a Length of
			// 4 is rejected here.
			if (1 != array.Rank || Count + index > array.Length)
				throw new System.ArgumentException();

			// Count is queried from the native leader again on every pass, and each element is
			// read through the indexer.
			for( int i=0; i<Count; i++ )
				array.SetValue(this[i],index+i);
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}


		public bool Contains(Vector2d value)
		{
			return IndexOf(value) != -1;
		}

		/// <summary>
		/// Unboxing a null argument to Vector2d throws NullReferenceException, and any other type
		/// throws InvalidCastException.
		/// </summary>
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((Vector2d)value);
		}

		public int IndexOf(Vector2d value)
		{
			// Linear search in which each step is a native read; with duplicate vectors the lowest
			// index wins.
			for (int i = 0; i < Count; i++)
				if (this[i].Equals(value))
					return i;
			return -1;
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((Vector2d)value);
		}

		public void Remove(Vector2d value)
		{
			// A vector that the leader does not hold throws ArgumentException.
			int i = IndexOf(value);
			if (i == -1)
				throw new System.ArgumentException(null,"value");
			// Only the first matching vector is removed; any later duplicates stay.
			unsafe{Interop.Check(Module1.removeVectorAt(m_pInstance.GetImpObj(), i));}
		}

		void System.Collections.IList.Remove(object value)
		{
			Remove((Vector2d)value);
		}

		internal object GetItem(int index)
		{
			return this[index];
		}

		public void RemoveAt(int index)
		{
			unsafe{Interop.Check(Module1.removeVectorAt(m_pInstance.GetImpObj(), index));}
		}

		public void Clear()
		{
			unsafe
			{
				int index, count = Module1.vectorCount(m_pInstance.GetImpObj());
				// Removes from the last index downward with the count read once, so an index never
				// goes past the end as the list shrinks. A count of 3 removes 2, 1, then 0, and a
				// count of 0 removes nothing.
				for (index = count - 1 ; index > -1 ; index--)
					Interop.Check(Module1.removeVectorAt(m_pInstance.GetImpObj(), index));
			}
		}

		[CategoryAttribute("General")] 
		public int Count
		{
			get
			{
				unsafe
				{
					return Module1.vectorCount(m_pInstance.GetImpObj());
				}
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new AnchorLeaderToNodeVectorEnumerator(this);
		}

		/// <summary>
		/// The owning leader; every member reaches its native object through GetImpObj.
		/// </summary>
		private AnchorLeaderToNode m_pInstance;

		/// <summary>
		/// The vector at index, read from the leader.
		/// </summary>
		[CategoryAttribute("General")]
		public Vector2d this[int index]
		{
			get
			{
				Vector2d v;
				// The native call fills v through its address, and its status is checked before v
				// is returned.
				unsafe{Interop.Check(Module1.AnchorLeaderToNodeGetVectorAt(m_pInstance.GetImpObj(), index, &v));}
				return v;
			}
		}

		/// <summary>
		/// The collection has no way to add or replace a vector, so these IList members throw.
		/// </summary>
		object System.Collections.IList.this[int index]
		{
			get
			{
				return GetItem(index);
			}
			set
			{
				throw new System.NotSupportedException();
			}
		}

		int System.Collections.IList.Add(object value)
		{
			throw new System.NotSupportedException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			throw new System.NotSupportedException();
		}

	}
}
