/*
 * Checks the core wrappers: ObjectId formatting, equality and disposal, and ObjectIdCollection as
 * an IList over a native list. It also checks the sizes, overlap and growth of BoundBox2d and
 * BoundBox3d, and UnitType answers for known and unknown unit names. Ids are built from plain
 * numbers so their text form is predictable. This lets the collection tests compare items as
 * strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public class ObjectIdTests
{
	/// <summary>
	/// Builds a native id from a number plus a path of host ids and wraps it with autoDelete. It is
	/// internal so other test classes can reuse it.
	/// </summary>
	internal static ObjectId Id(long id, params long[] path)
	{
		return ObjectId.Create(AecObjectId.Create(new HostId((IntPtr)id), Array.ConvertAll(path, p => new HostId((IntPtr)p))), true);
	}

	[Fact]
	public void ToStringWritesTheIdThenItsBlockReferencePath()
	{
		// The text form is the id, then "; ", then the path ids joined by ", ". With no path it is
		// the bare id.
		Assert.Equal("(1); (2), (3)", Id(1, 2, 3).ToString());
		Assert.Equal("(1)", Id(1).ToString());
	}

	[Fact]
	public void EqualityComparesThroughTheNativeId()
	{
		// Separately built wrappers over the same native ids compare equal. A wrapper is never
		// equal to null, two nulls are equal, and a clone equals its source.
		Assert.True(Id(1, 2) == Id(1, 2));
		Assert.True(Id(1, 2) != Id(1, 3));
		Assert.False(Id(1) == null);
		Assert.True(ObjectId.Equals(null, null));
		Assert.True(ObjectId.Equals(Id(4), (ObjectId)Id(4).Clone()));
	}

	[Fact]
	public void DisposingAnAutoDeletingIdDeletesItsNativeObject()
	{
		IntPtr native = AecObjectId.Create(new HostId((IntPtr)1));
		// Disposing a wrapper created with autoDelete true must remove its native object from the
		// heap.
		ObjectId.Create(native, true).Dispose();
		Assert.False(NativeHeap.IsLive(native));
	}
}

public class ObjectIdCollectionTests
{
	private static ObjectIdCollection Collection()
	{
		return NativeHeap.Wrap<ObjectIdCollection>(std.ad.Create(), true);
	}

	[Fact]
	public void AddInsertReadFindRemoveAndClear()
	{
		ObjectIdCollection ids = Collection();
		IList list = ids;
		// Adding 1 and 3 and inserting 2 at index 1 gives 1 2 3. Removing a new wrapper for 1
		// leaves 2 3, and RemoveAt(0) leaves 3. Contains, IndexOf and Remove therefore match by
		// native id, not by wrapper identity.
		Assert.Equal(0, ids.Add(ObjectIdTests.Id(1)));
		Assert.Equal(1, list.Add(ObjectIdTests.Id(3)));
		ids.Insert(1, ObjectIdTests.Id(2));
		Assert.Equal(3, ids.Count);
		Assert.Equal("(2)", ids[1].ToString());
		Assert.True(ids.Contains(ObjectIdTests.Id(3)));
		Assert.Equal(-1, ids.IndexOf(ObjectIdTests.Id(9)));
		ids.Remove(ObjectIdTests.Id(1));
		ids.RemoveAt(0);
		Assert.Equal("(3)", ((ObjectId)list[0]).ToString());
		ids.Clear();
		Assert.Equal(0, ids.Count);
	}

	[Fact]
	public void BadIndexOrMissingIdThrows()
	{
		ObjectIdCollection ids = Collection();
		ids.Add(ObjectIdTests.Id(1));
		// With one item, bad indexes in RemoveAt and Insert throw the host exception, while
		// reading index 1 throws ArgumentOutOfRangeException. Assigning through the indexer is
		// refused with InvalidOperationException.
		Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => ids.RemoveAt(1));
		Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => ids.Insert(3, ObjectIdTests.Id(2)));
		Assert.Throws<ArgumentOutOfRangeException>(() => ids[1]);
		Assert.Throws<ArgumentException>(() => ids.Remove(ObjectIdTests.Id(2)));
		Assert.Throws<InvalidOperationException>(() => ids[0] = ObjectIdTests.Id(2));
	}

	[Fact]
	public void CopyToChecksItsArgumentsThenCopies()
	{
		ObjectIdCollection ids = Collection();
		ids.Add(ObjectIdTests.Id(1));
		ids.Add(ObjectIdTests.Id(2));
		Assert.Throws<ArgumentNullException>(() => ids.CopyTo(null, 0));
		// Through ICollection a two-dimensional array is refused. An index equal to the array's
		// length is out of range, and index 1 of a 2-slot array lacks room for two ids.
		Assert.Throws<ArgumentException>(() => ((ICollection)ids).CopyTo(new ObjectId[1, 2], 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => ids.CopyTo(new ObjectId[2], -1));
		Assert.Throws<ArgumentOutOfRangeException>(() => ids.CopyTo(new ObjectId[2], 2));
		Assert.Throws<ArgumentException>(() => ids.CopyTo(new ObjectId[2], 1));
		ObjectId[] array = new ObjectId[3];
		// Slot 0 is left null and the two ids fill slots 1 and 2.
		ids.CopyTo(array, 1);
		Assert.Null(array[0]);
		Assert.Equal("(2)", array[2].ToString());
	}

	[Fact]
	public void EnumeratesInOrder()
	{
		ObjectIdCollection ids = Collection();
		ids.Add(ObjectIdTests.Id(1));
		ids.Add(ObjectIdTests.Id(2));
		List<string> seen = new List<string>();
		IEnumerator e = ids.GetEnumerator();
		Assert.Throws<InvalidOperationException>(() => e.Current);
		while (e.MoveNext())
		{
			seen.Add(e.Current.ToString());
		}
		Assert.Equal(new[] { "(1)", "(2)" }, seen);
		// Current also throws once MoveNext has returned false.
		Assert.Throws<InvalidOperationException>(() => e.Current);
	}
}

public class BoundBoxTests
{
	[Fact]
	public void BoundBox2dMeasuresIntersectsAndEnlarges()
	{
		// The box from (0,0) to (4,2) is 4 wide, 2 deep, with area 8. It overlaps (3,1)-(5,5) but
		// not (5,0)-(6,1), which starts past x = 4.
		BoundBox2d box = BoundBox2d.Create(AecGeBoundBox2d.Create(0, 0, 4, 2), true);
		Assert.Equal(4, box.Width);
		Assert.Equal(2, box.Depth);
		Assert.Equal(8, box.Area);
		Assert.True(box.IntersectWith(BoundBox2d.Create(AecGeBoundBox2d.Create(3, 1, 5, 5), true)));
		Assert.False(box.IntersectWith(BoundBox2d.Create(AecGeBoundBox2d.Create(5, 0, 6, 1), true)));
		// Enlarge(1) moves every side out by 1, giving -1..5 by -1..3: width 6, depth 4, area 24.
		box.Enlarge(1);
		Assert.Equal(6, box.Width);
		Assert.Equal(24, box.Area);
		Assert.Equal(24, ((BoundBox2d)box.Clone()).Area);
	}

	[Fact]
	public void BoundBox3dMeasuresIntersectsAndInits()
	{
		BoundBox3d box = BoundBox3d.Create(AecGeBoundBox3d.Create(0, 0, 0, 2, 3, 4), true);
		// A 2 by 3 by 4 box has volume 24. The box (1,1,5)-(5,5,6) starts above its top at z = 4,
		// so the two do not intersect.
		Assert.Equal(new[] { 2.0, 3, 4, 24 }, new[] { box.Width, box.Depth, box.Height, box.Volume });
		Assert.True(box.IntersectWith(BoundBox3d.Create(AecGeBoundBox3d.Create(1, 1, 1, 5, 5, 5), true)));
		Assert.False(box.IntersectWith(BoundBox3d.Create(AecGeBoundBox3d.Create(1, 1, 5, 5, 5, 6), true)));
		// Init resets the box, and its volume then reads 0.
		box.Init();
		Assert.Equal(0, box.Volume);
	}
}

public class UnitTypeTests
{
	private static UnitType Unit(string name)
	{
		return (UnitType)RXObject.Create(AecUnitType.Create(name), true);
	}

	[Fact]
	public void UnitTypeAnswersFromTheBuiltInUnits()
	{
		UnitType feet = Unit("Feet");
		Assert.Equal(UnitStatus.Ok, feet.Status);
		Assert.Equal(BuiltInType.Distance, feet.Type);
		Assert.Equal("Distance", feet.GetTypeDisplayName(true));
		Assert.Equal("Feet", feet.InternalName);
		Assert.Equal("Foot", feet.SingularName(false));
		Assert.Equal("Feet", feet.PluralName(false));
		Assert.True(feet.IsImperial);
		Assert.False(feet.IsMetric);
		// Feet and meters are both distances and so compatible, while square feet is an area unit
		// and is not.
		Assert.True(feet.IsCompatible(Unit("Meters")));
		Assert.False(feet.IsCompatible(Unit("SquareFeet")));
	}

	[Fact]
	public void UnknownUnitReportsItsStatus()
	{
		UnitType unit = Unit("Cubits");
		Assert.Equal(UnitStatus.UnknownUnit, unit.Status);
		Assert.Equal(BuiltInType.Unknown, unit.Type);
		// An unknown unit is not compatible even with another wrapper of the same unknown name.
		Assert.False(unit.IsCompatible(Unit("Cubits")));
	}

	[Fact]
	public void ImpObjectDescriptionIsTheNativeText()
	{
		Assert.Equal("A wall", ((ImpObject)RXObject.Create(AecImpObj.Create("A wall"), true)).Description);
	}
}
