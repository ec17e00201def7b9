// Stand-in for the host CAD program: the native AEC object id (an id with the path of block
// references that leads to it) and the native vector of such ids.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AecObjectId
{
	/// <summary>Makes a native AEC id for id, reached through the given block references.</summary>
	public static IntPtr Create(ObjectId id, params ObjectId[] blockRefPath)
	{
		IntPtr p = NativeHeap.New("AecObjectId", 32);
		NativeHeap.Of(p).Set("Id", id);
		NativeHeap.Of(p).Set("Path", new List<ObjectId>(blockRefPath));
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	public ObjectId getId() => Obj.Get<ObjectId>("Id");

	public void getBlockRefPath(ObjectIdCollection path)
	{
		foreach (ObjectId id in Obj.Get("Path", new List<ObjectId>()))
		{
			path.Add(id);
		}
	}

	public byte Equals(void* other)
	{
		AecObjectId* that = (AecObjectId*)other;
		List<ObjectId> mine = Obj.Get("Path", new List<ObjectId>());
		List<ObjectId> theirs = that->Obj.Get("Path", new List<ObjectId>());
		bool same = getId() == that->getId() && mine.Count == theirs.Count;
		for (int i = 0; same && i < mine.Count; i++)
		{
			same = mine[i] == theirs[i];
		}
		return same ? (byte)1 : (byte)0;
	}

	public AecObjectId* clone()
	{
		return (AecObjectId*)Create(getId(), Obj.Get("Path", new List<ObjectId>()).ToArray());
	}

	public void dtor() => Obj.Clear();
}

namespace std
{
	/// <summary>The native vector of AEC ids; it owns copies of the ids put in it.</summary>
	public unsafe partial struct ad
	{
		public static IntPtr Create() => NativeHeap.New("AecObjectIdVector", 24);

		private List<IntPtr> Items => NativeHeap.Of(Handle).List("Items");

		public int length() => Items.Count;

		public AecObjectId* at(int index) => (AecObjectId*)NativeList.At(Items, index);

		public int insertAt(int index, AecObjectId* id)
		{
			if (index < 0 || index > Items.Count)
			{
				return (int)ErrorStatus.InvalidIndex;
			}
			Items.Insert(index, (IntPtr)id->clone());
			return (int)ErrorStatus.OK;
		}

		public int find(AecObjectId* id)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				if (((AecObjectId*)Items[i])->Equals(id) != 0)
				{
					return i;
				}
			}
			return -1;
		}

		public int removeAt(int index) => NativeList.RemoveOwnedAt(Items, index);

		public void Clear()
		{
			while (Items.Count > 0)
			{
				removeAt(Items.Count - 1);
			}
		}

		public void dtor() => NativeHeap.Of(Handle).Clear();
	}
}
