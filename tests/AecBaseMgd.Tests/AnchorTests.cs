/*
 * Checks that wrapper classes read their state from native objects, and that the collection
 * wrappers act as lists over native storage. Each test builds native objects with the HostStandIn
 * helpers and wraps them through RXObject.Create or NativeHeap.Wrap with autoDelete set to true.
 * It then asserts on the managed side: the exact wrapper type chosen for a native class name,
 * properties that follow later native changes, and the IList contract. That contract covers Add
 * and Insert indexes, search, removal, the exception type for each bad call, CopyTo argument
 * checks and enumerator rules.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Gardenia.DatabaseServices;
using HostStandIn;
using Xunit;
using HostId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public class GeoTests
{
	/// <summary>
	/// Goes through the factory, so the cast succeeds only if RXObject.Create picked Geo for the
	/// native "AecDbGeo" class.
	/// </summary>
	private static Geo Geo(bool canBeAnchored = true, bool ecsIsDirty = false)
	{
		return (Geo)RXObject.Create(AecDbGeo.Create("AecDbGeo", canBeAnchored, ecsIsDirty), true);
	}

	[Fact]
	public void GeoAnswersFromItsNativeEntity()
	{
		// Geo(false, true) flips both defaults, so a property that reads the other native flag
		// fails one of these four assertions.
		Assert.True(Geo(false, true).GeoEcsIsDirty);
		Assert.False(Geo(false, true).CanBeAnchored);
		Assert.False(Geo().GeoEcsIsDirty);
		Assert.True(Geo().CanBeAnchored);
	}

	[Fact]
	public unsafe void IsAnchoredOnceTheEntityHasAnAnchor()
	{
		// Keeps the raw pointer so the anchor can be set on the native entity after wrapping.
		// IsAnchored must then follow that later native change.
		IntPtr native = AecDbGeo.Create();
		Geo geo = (Geo)RXObject.Create(native, true);
		Assert.False(geo.IsAnchored);
		// The anchor id is built over a fresh native "AecDbAnchorToRef" object, and AnchorId must
		// return an id equal to it.
		HostId anchor = new HostId(NativeHeap.New("AecDbAnchorToRef"));
		((AecDbGeo*)native)->setAnchorId(anchor);
		Assert.True(geo.IsAnchored);
		Assert.Equal(anchor, geo.AnchorId);
	}
}

public class AnchorLeaderToNodeVectorTests
{
	/// <summary>
	/// Vector i is (i, 1), so Vectors(5) holds (0,1) (1,1) (2,1) (3,1) (4,1), and each vector's X
	/// equals its index.
	/// </summary>
	private static AnchorLeaderToNodeVectorCollection Vectors(int count)
	{
		Vector2d[] vectors = new Vector2d[count];
		for (int i = 0; i < count; i++)
		{
			vectors[i] = new Vector2d(i, 1);
		}
		return ((AnchorLeaderToNode)RXObject.Create(AecDbAnchorLeaderToNode.Create(vectors), true)).Vectors;
	}

	[Fact]
	public void CountReadFindRemoveAndClear()
	{
		AnchorLeaderToNodeVectorCollection vectors = Vectors(5);
		// The same object is also used as a non-generic IList, so the interface members are
		// checked alongside the public ones.
		IList list = vectors;
		Assert.Equal(5, vectors.Count);
		Assert.Equal(new Vector2d(1, 1), vectors[1]);
		Assert.Equal(new Vector2d(2, 1), list[2]);
		Assert.True(vectors.Contains(new Vector2d(3, 1)));
		Assert.False(list.Contains(new Vector2d(3, 2)));
		Assert.Equal(3, vectors.IndexOf(new Vector2d(3, 1)));
		Assert.Equal(-1, list.IndexOf(new Vector2d(9, 1)));
		// Removing (1,1) and then (3,1) leaves (0,1) (2,1) (4,1). RemoveAt(0) then leaves (2,1)
		// (4,1), which the following assertion expects.
		vectors.Remove(new Vector2d(1, 1));
		list.Remove(new Vector2d(3, 1));
		vectors.RemoveAt(0);
		Assert.Equal(new[] { new Vector2d(2, 1), new Vector2d(4, 1) }, new[] { vectors[0], vectors[1] });
		vectors.Clear();
		Assert.Equal(0, vectors.Count);
	}

	[Fact]
	public void RefusedRemovalsAndBadReadsThrow()
	{
		AnchorLeaderToNodeVectorCollection vectors = Vectors(2);
		// With two items, index 2 is past the end: RemoveAt reports InvalidIndex through the host
		// exception.
		Assert.Equal(ErrorStatus.InvalidIndex, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => vectors.RemoveAt(2)).ErrorStatus);
		// A negative read index also fails with the host's exception here, not
		// ArgumentOutOfRangeException. Removing an absent vector throws ArgumentException, and
		// none of these calls change Count.
		Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => vectors[-1]);
		Assert.Throws<ArgumentException>(() => vectors.Remove(new Vector2d(0, 2)));
		Assert.Equal(2, vectors.Count);
	}

	[Fact]
	public void CopyToChecksItsArgumentsAndEnumeratesInOrder()
	{
		AnchorLeaderToNodeVectorCollection vectors = Vectors(2);
		// Null array, negative index, and index 2 of a 3-slot array (room for one item, not two)
		// are each refused.
		Assert.Throws<ArgumentNullException>(() => vectors.CopyTo(null, 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => vectors.CopyTo(new Vector2d[2], -1));
		Assert.Throws<ArgumentException>(() => vectors.CopyTo(new Vector2d[3], 2));
		Vector2d[] array = new Vector2d[3];
		// Copying at index 1 leaves slot 0 at its default (0,0) and puts (0,1) and (1,1) in slots
		// 1 and 2.
		vectors.CopyTo(array, 1);
		Assert.Equal(new[] { new Vector2d(0, 0), new Vector2d(0, 1), new Vector2d(1, 1) }, array);
		List<Vector2d> seen = new List<Vector2d>();
		IEnumerator e = vectors.GetEnumerator();
		// Current before the first MoveNext must throw rather than return a value.
		Assert.Throws<InvalidOperationException>(() => e.Current);
		while (e.MoveNext())
		{
			seen.Add((Vector2d)e.Current);
		}
		Assert.Equal(new[] { new Vector2d(0, 1), new Vector2d(1, 1) }, seen);
	}
}

public class ImpObjectCollectionTests
{
	private static ImpObject Item(string description)
	{
		return (ImpObject)RXObject.Create(AecImpObj.Create(description), true);
	}

	private static ImpObjectCollection Collection(params IntPtr[] items)
	{
		// Wraps a native list seeded with the given item pointers, so a collection can start with
		// items that no managed wrapper has added yet.
		return NativeHeap.Wrap<ImpObjectCollection>(NativeImpObject.Create(items), true);
	}

	[Fact]
	public void AddInsertReadFindRemoveAndClear()
	{
		ImpObjectCollection items = Collection();
		IList list = items;
		ImpObject a = Item("a"), b = Item("b"), c = Item("c");
		// Add returns the new index: a goes to 0 and c to 1, then Insert(1, b) gives a b c.
		// Remove(a) leaves b c and RemoveAt(0) leaves c. Assert.Same requires the very wrapper
		// that was added to come back.
		Assert.Equal(0, items.Add(a));
		Assert.Equal(1, list.Add(c));
		items.Insert(1, b);
		Assert.Equal(3, items.Count);
		Assert.Same(b, items[1]);
		Assert.True(items.Contains(c));
		// A separately built item "d" is not found.
		Assert.False(list.Contains(Item("d")));
		Assert.Equal(2, items.IndexOf(c));
		items.Remove(a);
		items.RemoveAt(0);
		Assert.Same(c, list[0]);
		items.Clear();
		Assert.Equal(0, items.Count);
	}

	[Fact]
	public void ItemsTheNativeListHeldBeforeAreReadAndKeptInPlace()
	{
		// The "held" item sits in the native list before any managed wrapper was added. It must
		// stay at index 0 and still read its own description after b is inserted behind it.
		ImpObjectCollection items = Collection(AecImpObj.Create("held"));
		ImpObject b = Item("b"), c = Item("c");
		items.Insert(1, b);
		Assert.Equal("held", items[0].Description);
		Assert.Same(b, items[1]);
		// Assigning index 0 replaces "held" with c, and IndexOf then finds c there.
		items[0] = c;
		Assert.Same(c, items[0]);
		Assert.Equal(0, items.IndexOf(c));
		// With two items, Insert(3) and RemoveAt(2) throw the host exception, while reading index
		// 2 throws ArgumentOutOfRangeException and removing an absent item throws
		// ArgumentException.
		Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => items.Insert(3, Item("d")));
		Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => items.RemoveAt(2));
		Assert.Throws<ArgumentOutOfRangeException>(() => items[2]);
		Assert.Throws<ArgumentException>(() => items.Remove(Item("d")));
	}

	[Fact]
	public void CopyToChecksItsArgumentsAndEnumeratesInOrder()
	{
		ImpObjectCollection items = Collection();
		items.Add(Item("a"));
		items.Add(Item("b"));
		Assert.Throws<ArgumentNullException>(() => items.CopyTo(null, 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => items.CopyTo(new ImpObject[2], -1));
		// A 2-slot array starting at index 1 has room for one item, not two.
		Assert.Throws<ArgumentException>(() => items.CopyTo(new ImpObject[2], 1));
		ImpObject[] array = new ImpObject[3];
		// Slot 0 stays empty, "a" lands in slot 1 and "b" in slot 2.
		items.CopyTo(array, 1);
		Assert.Equal("b", array[2].Description);
		List<string> seen = new List<string>();
		IEnumerator e = items.GetEnumerator();
		Assert.Throws<InvalidOperationException>(() => e.Current);
		while (e.MoveNext())
		{
			seen.Add(((ImpObject)e.Current).Description);
		}
		Assert.Equal(new[] { "a", "b" }, seen);
	}
}

public class PropertyBaseTests
{
	[Fact]
	public void DataTypeIsSetOnTheNativePropertyAndAnUnknownTypeIsRefused()
	{
		IntPtr native = AecPropertyBase.Create();
		PropertyBase property = (PropertyBase)RXObject.Create(native, true);
		property.DataType = PropertyDataType.Text;
		Assert.Equal(AecPropertyBase.PropertyDataType.kText, NativeHeap.Of(native).Get<AecPropertyBase.PropertyDataType>("DataType"));
		Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => property.DataType = (PropertyDataType)9).ErrorStatus);
	}

	[Fact]
	public void EnumeratorWalksTheNamedIds()
	{
		NameObjectIdPairCollection pairs = new NameObjectIdPairCollection();
		pairs.Add(new NameObjectIdPair("first", ObjectIdTests.Id(1)));
		pairs.Add(new NameObjectIdPair("second", ObjectIdTests.Id(2)));
		List<string> seen = new List<string>();
		foreach (NameObjectIdPair pair in pairs)
		{
			// ObjectId's ToString gives "(1)" for id 1, so each entry reads as its name followed
			// by its id, e.g. "first(1)".
			seen.Add(pair.Name + pair.ObjectId);
		}
		Assert.Equal(new[] { "first(1)", "second(2)" }, seen);
	}
}

public class AnchorAndEntityWrapperTests
{
	[Fact]
	public void EachWrapperComesBackAsItsOwnClassOverItsNativeClass()
	{
		// Assert.IsType demands the exact class, so a wrapper registered for the wrong native
		// class name, or a base class chosen instead, fails here.
		Assert.IsType<Anchor>(RXObject.Create(NativeHeap.New("AecDbAnchor"), true));
		Assert.IsType<AnchorToReference>(RXObject.Create(NativeHeap.New("AecDbAnchorToRef"), true));
		Assert.IsType<AnchorEntityToEntity>(RXObject.Create(NativeHeap.New("GardeniaDbAnchorEntityToEntity"), true));
		Assert.IsType<AnchorEntityToLayoutCell>(RXObject.Create(NativeHeap.New("GardeniaDbAnchorEntityToLayoutCell"), true));
		Assert.IsType<AnchorEntityToLayoutVolume>(RXObject.Create(NativeHeap.New("GardeniaDbAnchorEntityToLayoutVolume"), true));
		// Each geo-style wrapper is built with flags that differ from the Geo defaults, so its
		// property must read its own native flag.
		Assert.False(Assert.IsType<BlockReference>(RXObject.Create(AecDbGeo.Create("AecDbBlockRef", false), true)).CanBeAnchored);
		Assert.True(Assert.IsType<ClipVolumeResult>(RXObject.Create(AecDbGeo.Create("AecDbClipVolRes", true, true), true)).GeoEcsIsDirty);
		// Fully qualified because the using of System also brings System.Attribute into scope.
		Assert.Equal("tag", Assert.IsType<Autodesk.Aec.DatabaseServices.Attribute>(RXObject.Create(AecImpObj.Create("AecAttribute", "tag"), true)).Description);
		Assert.Equal("id", Assert.IsType<AttributeId>(RXObject.Create(AecImpObj.Create("AecAttributeAecId", "id"), true)).Description);
		Assert.Equal("port", Assert.IsType<ConnectionComponent>(RXObject.Create(AecImpObj.Create("AecConnectionComponent", "port"), true)).Description);
	}
}
