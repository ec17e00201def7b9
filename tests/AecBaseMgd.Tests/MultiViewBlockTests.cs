/*
 * Tests three multi-view block collections through the non-generic IList interface, and a fourth
 * collection that is only counted, read and enumerated. Case builds a fresh owner for each call
 * and returns one of its collections together with a factory for new items, so no test shares
 * state with another. Items are compared by the native object each wrapper holds, which Natives
 * extracts, rather than by wrapper identity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;

public class MultiViewBlockTests
{
	/// <summary>
	/// The true argument makes the new wrapper own its native object (auto-delete), and later
	/// asserts rely on that.
	/// </summary>
	private static T Wrap<T>(IntPtr native) where T : RXObject
	{
		return (T)RXObject.Create(native, true);
	}

	/// <summary>The three collections, each reached through its owner, with a maker of its items.</summary>
	private static (IList List, Func<RXObject> Make) Case(int owner)
	{
		// Any owner other than 0 or 1 falls to the default branch, so the theory's third row
		// reaches the attribute references.
		switch (owner)
		{
			case 0:
				return (Wrap<MultiViewBlockDefinition>(AecDbMvBlockDef.Create()).DisplayRepresentationDefinitions,
					() => Wrap<MultiViewBlockDisplayRepresentationDefinition>(AecMvBlockDispRepDef.Create()));
			case 1:
				return (Wrap<MultiViewBlockDisplayRepresentationDefinition>(AecMvBlockDispRepDef.Create()).ViewDefinitions,
					() => Wrap<MultiViewBlockViewDefinition>(AecMvBlockViewDefinition.Create()));
			default:
				return (Wrap<MultiViewBlockViewInstance>(AecMvBlockViewInstance.Create()).AttributeReferences,
					() => Wrap<MultiViewBlockAttributeReference>(AecMvBlockAttribute.Create()));
		}
	}

	/// <summary>
	/// Every item must be a DisposableWrapper, or the cast throws. The pointers come back in
	/// enumeration order.
	/// </summary>
	private static IntPtr[] Natives(IEnumerable items)
	{
		return items.Cast<DisposableWrapper>().Select(item => item.UnmanagedObject).ToArray();
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void AddInsertReadFindRemoveCopyEnumerateAndClear(int owner)
	{
		(IList list, Func<RXObject> make) = Case(owner);
		// d is never added. It serves as the absent item for Contains and as the replacement value
		// written through the indexer.
		RXObject a = make(), b = make(), c = make(), d = make();
		IntPtr aNative = a.UnmanagedObject;
		Assert.Equal(0, list.Add(a));
		Assert.Equal(1, list.Add(c));
		list.Insert(1, b);
		// After the Add, the collection holds a's native object, so disposing the wrapper must
		// leave that object alive.
		a.Dispose();
		Assert.True(NativeHeap.IsLive(aNative));
		Assert.Equal(3, list.Count);
		// Add a at 0, Add c at 1, then Insert(1, b) gives [a, b, c], so b sits at index 1 and c at
		// index 2.
		Assert.Equal(b.UnmanagedObject, ((RXObject)list[1]).UnmanagedObject);
		Assert.Equal(2, list.IndexOf(c));
		Assert.True(list.Contains(b));
		Assert.False(list.Contains(d));
		// Remove b leaves [a, c], and writing d to slot 0 leaves [d, c].
		list.Remove(b);
		list[0] = d;
		Assert.Equal(new[] { d.UnmanagedObject, c.UnmanagedObject }, Natives(list));
		Array copy = Array.CreateInstance(d.GetType(), 3);
		list.CopyTo(copy, 1);
		// CopyTo with offset 1 leaves slot 0 null, which the selector maps to IntPtr.Zero.
		Assert.Equal(new[] { IntPtr.Zero, d.UnmanagedObject, c.UnmanagedObject },
			copy.Cast<DisposableWrapper>().Select(item => item == null ? IntPtr.Zero : item.UnmanagedObject));
		list.RemoveAt(0);
		Assert.Equal(new[] { c.UnmanagedObject }, Natives(list));
		list.Clear();
		Assert.Equal(0, list.Count);
	}

	[Fact]
	public void BadIndexMissingItemAndBadCopyTargetThrow()
	{
		for (int owner = 0; owner < 3; owner++)
		{
			(IList list, Func<RXObject> make) = Case(owner);
			// The list is still empty here, so index 0 is already out of range.
			Assert.Throws<ArgumentOutOfRangeException>(() => list[0]);
			Assert.Throws<ArgumentOutOfRangeException>(() => list.RemoveAt(0));
			RXObject refused = make();
			// Inserting past the end of an empty list raises a host exception. The refused wrapper
			// keeps AutoDelete, so it still owns its native object.
			Assert.Throws<Autodesk.AutoCAD.Runtime.Exception>(() => list.Insert(1, refused));
			Assert.True(refused.AutoDelete);
			list.Add(make());
			list.Add(make());
			// An item that is not in the list makes Remove throw instead of being ignored.
			Assert.Throws<ArgumentException>(() => list.Remove(refused));
			Assert.Throws<ArgumentNullException>(() => list.CopyTo(null, 0));
			Assert.Throws<ArgumentOutOfRangeException>(() => list.CopyTo(new object[2], -1));
			Assert.Throws<ArgumentException>(() => list.CopyTo(new object[2, 2], 0));
			// With two items, index 2 leaves no slot in a length-2 array and index 1 leaves only
			// one, so both throw.
			Assert.Throws<ArgumentException>(() => list.CopyTo(new object[2], 2));
			Assert.Throws<ArgumentException>(() => list.CopyTo(new object[2], 1));
		}
	}

	[Fact]
	public void ViewInstancesAreCountedReadAndEnumerated()
	{
		// The natives are passed in this order, so index 1 and the second enumerated pointer must
		// both be second, and index 2 is past the end.
		IntPtr first = AecMvBlockViewInstance.Create(), second = AecMvBlockViewInstance.Create();
		MultiViewBlockViewInstanceCollection instances =
			NativeHeap.Wrap<MultiViewBlockViewInstanceCollection>(AecMvBlockViewInstanceArray.Create(first, second), false);
		Assert.Equal(2, instances.Count);
		Assert.Equal(second, instances[1].UnmanagedObject);
		Assert.Equal(new[] { first, second }, Natives(instances));
		Assert.Throws<ArgumentOutOfRangeException>(() => instances[2]);
	}
}
