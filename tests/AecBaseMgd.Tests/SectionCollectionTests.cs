/*
 * Tests the section collections over natively created objects, and the collections that forward
 * each member to an operation object the caller supplies. ListOperation and its subclasses back
 * those operations with a plain List, so a test can check the stored items directly alongside the
 * collection's own view. Enumerate and OperationTests.Filled are shared between the two test
 * classes, and CopyToChecks expects each collection passed to it to hold exactly two items. The
 * collections fall into two groups by the exception that a too-small CopyTo target raises.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;

public class SectionCollectionTests
{
	/// <summary>
	/// Calls create count times and returns the pointers in creation order. A count of 0 yields an
	/// empty array.
	/// </summary>
	private static IntPtr[] Make(Func<IntPtr> create, int count)
	{
		IntPtr[] made = new IntPtr[count];
		for (int i = 0; i < count; i++)
		{
			made[i] = create();
		}
		return made;
	}

	private static T Wrap<T>(IntPtr native) where T : RXObject => (T)RXObject.Create(native, true);

	/// <summary>
	/// Walks the items with foreach, so it tests GetEnumerator rather than the indexer.
	/// </summary>
	internal static List<object> Enumerate(IEnumerable items)
	{
		List<object> seen = new List<object>();
		foreach (object item in items)
		{
			seen.Add(item);
		}
		return seen;
	}

	private static IntPtr[] Pointers(IEnumerable items) => Enumerate(items).ConvertAll(w => ((DisposableWrapper)w).UnmanagedObject).ToArray();

	/// <summary>
	/// Every section gets exactly two vertices. The segment groups follow in the order given.
	/// </summary>
	private static Section2d Section(params IntPtr[] groups) => Wrap<Section2d>(Aec2dSection.Create(Make(AecSectionVertex.Create, 2), groups));

	/// <summary>
	/// Each of the three segment lists is built separately, with its own size.
	/// </summary>
	private static IntPtr Group(int segments, int hatching, int cut)
	{
		return Aec2dSectionSegmentGroup.Create(Make(AecSectionSegment.Create, segments), Make(AecSectionSegment.Create, hatching), Make(AecSectionSegment.Create, cut));
	}

	[Fact]
	public void HatchRegionsAreAddedCountedReadAndRemoved()
	{
		Section2d section = Section();
		IntPtr[] regions = Make(Aec2dSectionHatchRegion.Create, 3);
		Section2dHatchRegion first = Wrap<Section2dHatchRegion>(regions[0]);
		Assert.Equal(0, section.HatchRegions.Add(first));
		// Adding a region hands its native object to the section, so the wrapper no longer deletes
		// it.
		Assert.False(first.AutoDelete);
		Assert.Equal(1, section.HatchRegions.Add(Wrap<Section2dHatchRegion>(regions[1])));
		// Adding through the IList interface returns the next index, just as the typed Add does.
		Assert.Equal(2, ((IList)section.HatchRegions).Add(Wrap<Section2dHatchRegion>(regions[2])));
		Assert.Equal(regions[1], section.HatchRegions[1].UnmanagedObject);
		section.HatchRegions.RemoveAt(0);
		Assert.Equal(2, section.HatchRegions.Count);
		Assert.Equal(regions[1..], Pointers(section.HatchRegions));
		// After RemoveAt(0) two items remain, so index 2 is invalid. RemoveAt reports this as a
		// host error with InvalidIndex, while the indexer throws ArgumentOutOfRangeException.
		HostException bad = Assert.Throws<HostException>(() => section.HatchRegions.RemoveAt(2));
		Assert.Equal(ErrorStatus.InvalidIndex, bad.ErrorStatus);
		Assert.Throws<ArgumentOutOfRangeException>(() => section.HatchRegions[2]);
	}

	[Fact]
	public unsafe void SegmentGroupsSegmentsByTypeAndVerticesAreRead()
	{
		// This group holds 2 plain segments, 1 hatching segment and 3 cut segments. The second
		// group holds 1, 2 and 0.
		IntPtr group = Group(2, 1, 3);
		Section2d section = Section(group, Group(1, 2, 0));
		Assert.Equal(2, section.SegmentGroups.Count);
		Assert.Equal(group, section.SegmentGroups[0].UnmanagedObject);
		Section2dSegmentGroup[] groups = new Section2dSegmentGroup[2];
		section.SegmentGroups.CopyTo(groups, 0);
		Assert.Equal(Pointers(section.SegmentGroups), Pointers(groups));
		// Reads the expected segment pointers straight from the native group to compare them with
		// the wrappers' lists.
		Aec2dSectionSegmentGroup* native = (Aec2dSectionSegmentGroup*)group;
		Assert.Equal(new[] { (IntPtr)native->GetSegmentAt(0), (IntPtr)native->GetSegmentAt(1) }, Pointers(groups[0].Segments));
		Assert.Equal(new[] { (IntPtr)native->GetHatchSegmentAt(0) }, Pointers(groups[0].HatchingSegments));
		Assert.Equal(3, groups[0].CutSegments.Count);
		Assert.Equal((IntPtr)native->GetCutSegmentAt(2), groups[0].CutSegments[2].UnmanagedObject);
		Assert.Equal(2, groups[1].HatchingSegments.Count);
		// The count of 3 matches the plain segments of the two groups, 2 + 1.
		Assert.Equal(3, section.Segments.Count);
		Assert.Equal(2, section.Vertices.Count);
		// Enumeration and indexed reads must yield the same vertices in the same order.
		Assert.Equal(Pointers(section.Vertices), new[] { section.Vertices[0].UnmanagedObject, section.Vertices[1].UnmanagedObject });
		Assert.Throws<ArgumentOutOfRangeException>(() => section.Vertices[2]);
		Assert.Throws<ArgumentOutOfRangeException>(() => groups[0].HatchingSegments[1]);
	}

	[Fact]
	public void LineWorkComponentsAndRulesAreAddedCountedReadAndRemoved()
	{
		Section2dStyle style = Wrap<Section2dStyle>(Aec2dSectionStyle.Create());
		IntPtr[] components = Make(AecLineWorkComponent.Create, 2);
		IntPtr[] rules = Make(AecLineWorkRule.Create, 2);
		LineWorkComponent component = Wrap<LineWorkComponent>(components[0]);
		Assert.Equal(0, style.LineWorkComponents.Add(component));
		Assert.False(component.AutoDelete);
		Assert.Equal(1, style.LineWorkComponents.Add(Wrap<LineWorkComponent>(components[1])));
		Assert.Equal(0, style.LineWorkRules.Add(Wrap<LineWorkRule>(rules[0])));
		Assert.Equal(1, style.LineWorkRules.Add(Wrap<LineWorkRule>(rules[1])));
		Assert.Equal(components[1], style.LineWorkComponents[1].UnmanagedObject);
		Assert.Equal(rules[0], style.LineWorkRules[0].UnmanagedObject);
		// Removing component 0 and rule 1 leaves [components[1]] and [rules[0]].
		style.LineWorkComponents.RemoveAt(0);
		style.LineWorkRules.RemoveAt(1);
		Assert.Equal(1, style.LineWorkComponents.Count);
		Assert.Equal(new[] { components[1] }, Pointers(style.LineWorkComponents));
		Assert.Equal(new[] { rules[0] }, Pointers(style.LineWorkRules));
		// Both an index equal to the count and a negative index give InvalidIndex from RemoveAt.
		Assert.Equal(ErrorStatus.InvalidIndex, Assert.Throws<HostException>(() => style.LineWorkComponents.RemoveAt(1)).ErrorStatus);
		Assert.Equal(ErrorStatus.InvalidIndex, Assert.Throws<HostException>(() => style.LineWorkRules.RemoveAt(-1)).ErrorStatus);
		Assert.Throws<ArgumentOutOfRangeException>(() => style.LineWorkComponents[1]);
		Assert.Throws<ArgumentOutOfRangeException>(() => style.LineWorkRules[-1]);
	}

	[Fact]
	public void EditsAndSearchesThatTheNativeListsLackThrow()
	{
		Section2d section = Section(Group(1, 1, 1));
		Section2dStyle style = Wrap<Section2dStyle>(Aec2dSectionStyle.Create());
		Section2dSegmentGroup group = section.SegmentGroups[0];
		// The first set of lists refuses Add and RemoveAt. Every list in the second set refuses
		// search and edit by item. Null arguments still get InvalidOperationException.
		IList[] readOnly = { section.Vertices, section.SegmentGroups, group.Segments, group.HatchingSegments, group.CutSegments };
		IList[] all = { section.HatchRegions, style.LineWorkComponents, style.LineWorkRules, section.Vertices, section.SegmentGroups, group.Segments };
		foreach (IList list in readOnly)
		{
			Assert.Throws<InvalidOperationException>(() => list.Add(null));
			Assert.Throws<InvalidOperationException>(() => list.RemoveAt(0));
		}
		foreach (IList list in all)
		{
			Assert.Throws<InvalidOperationException>(() => list.Contains(null));
			Assert.Throws<InvalidOperationException>(() => list.IndexOf(null));
			Assert.Throws<InvalidOperationException>(() => list.Insert(0, null));
			Assert.Throws<InvalidOperationException>(() => list.Remove(null));
			Assert.Throws<InvalidOperationException>(() => list[0] = null);
			Assert.Throws<InvalidOperationException>(() => list.Clear());
		}
		// The section's own segment list can be counted but not read.
		SectionSegmentCollection segments = section.Segments;
		Assert.Equal(1, segments.Count);
		// Index 0 is in range yet refused, while index 1 gets ArgumentOutOfRangeException, so the
		// range check runs first.
		Assert.Throws<InvalidOperationException>(() => segments[0]);
		Assert.Throws<ArgumentOutOfRangeException>(() => segments[1]);
		Assert.Throws<InvalidOperationException>(() => segments.GetEnumerator());
		Assert.Throws<InvalidOperationException>(() => segments.CopyTo(new SectionSegment[1], 0));
	}

	[Fact]
	public void CopyToChecksItsArgumentsThenCopies()
	{
		// Each group is given exactly two items, as CopyToChecks requires. The first segment group
		// has 2 plain segments.
		Section2d section = Section(Group(2, 0, 0), Group(0, 0, 0));
		section.HatchRegions.Add(Wrap<Section2dHatchRegion>(Aec2dSectionHatchRegion.Create()));
		section.HatchRegions.Add(Wrap<Section2dHatchRegion>(Aec2dSectionHatchRegion.Create()));
		Section2dStyle style = Wrap<Section2dStyle>(Aec2dSectionStyle.Create());
		for (int i = 0; i < 2; i++)
		{
			style.LineWorkComponents.Add(Wrap<LineWorkComponent>(AecLineWorkComponent.Create()));
			style.LineWorkRules.Add(Wrap<LineWorkRule>(AecLineWorkRule.Create()));
		}
		ICollection[] argumentWhenTooSmall = { section.HatchRegions, section.SegmentGroups, section.SegmentGroups[0].Segments, section.Vertices,
			style.LineWorkComponents, style.LineWorkRules, OperationTests.Filled(new ExtendedStringCollection(new StringOperation())) };
		ICollection[] outOfRangeWhenTooSmall = { OperationTests.Filled(new ImpTreeCollection(new ImpTreeOperation())),
			OperationTests.Filled(new StringPairCollection(new StringPairOperation())),
			OperationTests.Filled(new DisplayThemeRuleCollection(new RuleOperation())),
			OperationTests.Filled(new DisplayThemeComponentCollection(new ComponentOperation())) };
		foreach (ICollection items in argumentWhenTooSmall)
		{
			CopyToChecks(items, typeof(ArgumentException));
		}
		foreach (ICollection items in outOfRangeWhenTooSmall)
		{
			CopyToChecks(items, typeof(ArgumentOutOfRangeException));
		}
	}

	/// <summary>
	/// With 2 items, index 3 in a 3-slot array is past its end and gives
	/// ArgumentOutOfRangeException. Index 2 leaves one slot and gives the collection's own tooSmall
	/// type. Index 1 fits exactly and leaves slot 0 null.
	/// </summary>
	private static void CopyToChecks(ICollection items, Type tooSmall)
	{
		Assert.Equal(2, items.Count);
		Assert.Throws<ArgumentNullException>(() => items.CopyTo(null, 0));
		Assert.Throws<ArgumentException>(() => items.CopyTo(new object[1, 2], 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => items.CopyTo(new object[3], -1));
		Assert.Throws<ArgumentOutOfRangeException>(() => items.CopyTo(new object[3], 3));
		Assert.Throws(tooSmall, () => items.CopyTo(new object[3], 2));
		object[] array = new object[3];
		items.CopyTo(array, 1);
		Assert.Null(array[0]);
		Assert.Equal(Enumerate(items).ConvertAll(Key), Array.ConvertAll(array[1..], Key));
	}

	/// <summary>
	/// Wrappers are compared by the native object they hold. Strings and other items are compared
	/// by Equals.
	/// </summary>
	private static object Key(object item) => item is DisposableWrapper wrapper ? wrapper.UnmanagedObject : item;
}

/// <summary>A caller's storage behind a collection: a plain list.</summary>
public class ListOperation<T>
{
	public readonly List<T> Items = new List<T>();

	public int Add(T value)
	{
		Items.Add(value);
		// The new item's index is the count after adding, minus one, so the first Add returns 0.
		return Items.Count - 1;
	}

	public T GetAt(int index) => Items[index];

	public int GetCount() => Items.Count;

	public void Insert(int index, T value) => Items.Insert(index, value);

	public void RemoveAt(int index) => Items.RemoveAt(index);

	public void RemoveAll() => Items.Clear();

	public void SetAt(int index, T value) => Items[index] = value;

	public int IndexOf(T value) => Items.IndexOf(value);
}

/// <summary>
/// The interface members are met by the inherited ListOperation methods, so these classes need no
/// body.
/// </summary>
public class ImpTreeOperation : ListOperation<ImpTree>, IImpTreeOperation { }

public class RuleOperation : ListOperation<DisplayThemeRuleBase>, IDisplayThemeRuleOperation { }

public class ComponentOperation : ListOperation<DisplayThemeComponentBase>, IDisplayThemeComponentOperation { }

public class StringOperation : ListOperation<string>, IStringOperation
{
	/// <summary>
	/// Counts AddBatch calls, so a test can tell one batch call apart from separate adds.
	/// </summary>
	public int Batches;

	public void AddBatch(StringCollection stringList)
	{
		Batches++;
		foreach (string s in stringList)
		{
			Items.Add(s);
		}
	}

	public bool Contains(string value) => Items.Contains(value);

	public void Remove(string value) => Items.Remove(value);
}

public class StringPairOperation : ListOperation<StringPair>, IStringPairOperation
{
	/// <summary>
	/// Pairs are matched by Left alone. Get returns the Right of the first match, or null when none
	/// match, and Remove drops every pair with that Left.
	/// </summary>
	public bool Contains(string strLeft) => Items.Exists(p => p.Left == strLeft);

	public string Get(string strLeft) => Items.Find(p => p.Left == strLeft)?.Right;

	public void Remove(string strLeft) => Items.RemoveAll(p => p.Left == strLeft);
}

public class Rule : DisplayThemeRuleBase { }

public class Component : DisplayThemeComponentBase { }

public class OperationTests
{
	/// <summary>
	/// A shared counter gives each made string and pair a distinct name, so no new item equals one
	/// already stored.
	/// </summary>
	private static int s_made;

	private static ImpTree Tree(IntPtr native) => (ImpTree)RXObject.Create(native, true);

	/// <summary>
	/// Chooses the item type by the collection's type. The default branch serves the display theme
	/// component collection.
	/// </summary>
	private static object Make(IList list)
	{
		string name = "item" + s_made++;
		switch (list)
		{
			case ImpTreeCollection _: return Tree(AecImpTree.Create());
			case ExtendedStringCollection _: return name;
			case StringPairCollection _: return new StringPair(name, "right");
			case DisplayThemeRuleCollection _: return new Rule();
			default: return new Component();
		}
	}

	/// <summary>
	/// Adds two items, the count that CopyToChecks asserts.
	/// </summary>
	internal static ICollection Filled(IList list)
	{
		list.Add(Make(list));
		list.Add(Make(list));
		return list;
	}

	/// <summary>
	/// Each row pairs a collection with the list behind its operation, so the theory can check the
	/// stored items directly.
	/// </summary>
	public static IEnumerable<object[]> Collections()
	{
		ImpTreeOperation trees = new ImpTreeOperation();
		StringOperation strings = new StringOperation();
		StringPairOperation pairs = new StringPairOperation();
		RuleOperation rules = new RuleOperation();
		ComponentOperation components = new ComponentOperation();
		yield return new object[] { new ImpTreeCollection(trees), trees.Items };
		yield return new object[] { new ExtendedStringCollection(strings), strings.Items };
		yield return new object[] { new StringPairCollection(pairs), pairs.Items };
		yield return new object[] { new DisplayThemeRuleCollection(rules), rules.Items };
		yield return new object[] { new DisplayThemeComponentCollection(components), components.Items };
	}

	[Theory]
	[MemberData(nameof(Collections))]
	public void EveryMemberWorksOnTheCallersOperation(IList list, IList items)
	{
		// Add a gives [a], Insert(0, b) gives [b, a], and removing the absent c leaves the list
		// unchanged. Writing c to slot 0 then gives [c, a].
		object a = Make(list), b = Make(list), c = Make(list);
		Assert.Equal(0, list.Add(a));
		list.Insert(0, b);
		Assert.Equal(2, list.Count);
		Assert.Equal(1, list.IndexOf(a));
		Assert.True(list.Contains(b));
		Assert.False(list.Contains(c));
		list.Remove(c);
		list[0] = c;
		Assert.Equal(new[] { c, a }, SectionCollectionTests.Enumerate(items));
		Assert.Equal(new[] { c, a }, SectionCollectionTests.Enumerate(list));
		// The indexer hands back the stored object itself.
		Assert.Same(a, list[1]);
		list.Remove(a);
		list.RemoveAt(0);
		// Removing a leaves [c], and RemoveAt(0) empties the backing list.
		Assert.Empty(items);
		list.Add(a);
		list.Clear();
		Assert.Equal(0, list.Count);
	}

	[Fact]
	public void ImpTreesMatchByTheirNativeObject()
	{
		ImpTreeCollection trees = new ImpTreeCollection(new ImpTreeOperation());
		IntPtr native = AecImpTree.Create();
		trees.Add(Tree(AecImpTree.Create()));
		trees.Add(Tree(native));
		// A separate wrapper over the same native object is found at index 1. Contains(null)
		// returns false instead of throwing.
		Assert.Equal(1, trees.IndexOf(Tree(native)));
		Assert.False(trees.Contains(null));
	}

	[Fact]
	public void ImpTreesWithoutAnOperation()
	{
		// With no operation, Add and IndexOf throw. Insert, RemoveAt and Clear do nothing, the
		// indexer returns null, Count is -1 and enumeration is empty.
		ImpTreeCollection trees = new ImpTreeCollection(null);
		ImpTree tree = Tree(AecImpTree.Create());
		Assert.Throws<InvalidOperationException>(() => trees.Add(tree));
		Assert.Throws<InvalidOperationException>(() => trees.IndexOf(tree));
		trees.Insert(0, tree);
		trees.RemoveAt(0);
		trees.Clear();
		Assert.Null(trees[0]);
		Assert.Equal(-1, trees.Count);
		Assert.Empty(SectionCollectionTests.Enumerate(trees));
	}

	[Fact]
	public void StringsAddABatchInOneCallAndCheckTheIndexOnRead()
	{
		StringOperation op = new StringOperation();
		ExtendedStringCollection strings = new ExtendedStringCollection(op);
		// The whole StringCollection reaches the operation in one AddBatch call, so Batches is 1.
		strings.AddBatch(new StringCollection { "a", "b" });
		Assert.Equal(1, op.Batches);
		Assert.Equal(new[] { "a", "b" }, op.Items);
		// Reads are range-checked on both sides, so 2 and -1 both throw.
		Assert.Throws<ArgumentOutOfRangeException>(() => strings[2]);
		Assert.Throws<ArgumentOutOfRangeException>(() => strings[-1]);
	}

	[Fact]
	public void StringPairsAreFoundAndRemovedByTheirLeftString()
	{
		StringPairOperation op = new StringPairOperation();
		StringPairCollection pairs = new StringPairCollection(op);
		pairs.Add(new StringPair("a", "1"));
		pairs.Add(new StringPair("b", "2"));
		Assert.Equal("2", pairs.Get("b"));
		Assert.True(pairs.Contains("a"));
		// Only the left string counts, so a pair with a different right string is still found and
		// removed.
		Assert.True(pairs.Contains(new StringPair("a", "other")));
		pairs.Remove(new StringPair("a", "other"));
		pairs.Remove("b");
		Assert.Equal(0, pairs.Count);
	}
}
