/*
 * Tests for the lists held by a grid assembly, its style, a grid assembly definition and a
 * component set. OwnedList and KeyedList create fresh native owners and return a list together
 * with a factory for its items, so one test body runs the same add, read, remove and clear checks
 * against every list. Keyed also carries the id lookup, removal by id and default item accessors
 * that only some lists have. Items a list takes stop auto-deleting, and items it refuses keep
 * AutoDelete.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;

public class GridAssemblyTests
{
	private static T Wrap<T>(IntPtr native) where T : RXObject
	{
		// The wrapper auto-deletes until a list takes over its native object.
		return (T)RXObject.Create(native, true);
	}

	private static (IList, Func<IntPtr>) OwnedList(string name)
	{
		GridAssembly assembly = Wrap<GridAssembly>(AecDbGridAssembly.Create());
		GridAssemblyStyle style = Wrap<GridAssemblyStyle>(AecDbGridAssemblyStyle.Create());
		// Every unmatched name, including "Style.EdgeProfileOverrides", falls to the last arm.
		// Both owners are created on every call, although only one list is used.
		return name switch
		{
			"Interferences" => (assembly.Interferences, AecGridAssemblyInterference.Create),
			"CellMergeData" => (assembly.CellMergeData, AecGeNgCellMergeData.Create),
			"CellOverrides" => (assembly.CellOverrides, AecGeNgCellOverride.Create),
			"DivisionOverrides" => (assembly.DivisionOverrides, AecGeNgDivisionOverride.Create),
			"EdgeOverrides" => (assembly.EdgeOverrides, AecGeNgEdgeOverride.Create),
			"EdgeProfileOverrides" => (assembly.EdgeProfileOverrides, AecGeNgEdgeProfileOverride.Create),
			"Style.CellMergeData" => (style.CellMergeData, AecGeNgCellMergeData.Create),
			"Style.CellOverrides" => (style.CellOverrides, AecGeNgCellOverride.Create),
			"Style.DivisionOverrides" => (style.DivisionOverrides, AecGeNgDivisionOverride.Create),
			"Style.EdgeOverrides" => (style.EdgeOverrides, AecGeNgEdgeOverride.Create),
			_ => (style.EdgeProfileOverrides, AecGeNgEdgeProfileOverride.Create),
		};
	}

	[Theory]
	[InlineData("Interferences")]
	[InlineData("CellMergeData")]
	[InlineData("CellOverrides")]
	[InlineData("DivisionOverrides")]
	[InlineData("EdgeOverrides")]
	[InlineData("EdgeProfileOverrides")]
	[InlineData("Style.CellMergeData")]
	[InlineData("Style.CellOverrides")]
	[InlineData("Style.DivisionOverrides")]
	[InlineData("Style.EdgeOverrides")]
	[InlineData("Style.EdgeProfileOverrides")]
	public void AssemblyAndStyleListsAddCountReadRemoveAtClearAndEnumerate(string name)
	{
		(IList list, Func<IntPtr> make) = OwnedList(name);
		IntPtr[] items = { make(), make(), make() };
		RXObject first = Wrap<RXObject>(items[0]);
		Assert.Equal(0, list.Add(first));
		Assert.False(first.AutoDelete);
		Assert.Equal(1, list.Add(Wrap<RXObject>(items[1])));
		list.Add(Wrap<RXObject>(items[2]));
		Assert.Equal(3, list.Count);
		Assert.Equal(items[1], ((RXObject)list[1]).UnmanagedObject);
		// Removing index 0 leaves the second and third items in order, so index 2 is now out of
		// range.
		list.RemoveAt(0);
		Assert.Equal(items.Skip(1), list.Cast<RXObject>().Select(i => i.UnmanagedObject));
		Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
		list.Clear();
		Assert.Equal(0, list.Count);
	}

	[Fact]
	public void InterferenceRemoveAtReportsAMissingIndex()
	{
		GridAssemblyInterferenceCollection interferences = Wrap<GridAssembly>(AecDbGridAssembly.Create()).Interferences;
		interferences.Add(Wrap<GridAssemblyInterference>(AecGridAssemblyInterference.Create()));
		// For interferences a missing index raises the host exception rather than
		// ArgumentOutOfRangeException, and the count stays 1.
		Assert.Throws<HostException>(() => interferences.RemoveAt(1));
		Assert.Equal(1, interferences.Count);
	}

	/// <summary>A list whose items carry ids, with the typed members that only it has.</summary>
	private sealed class Keyed
	{
		public IList List;
		/// <summary>
		/// Makes an item carrying the given id.
		/// </summary>
		public Func<ushort, IntPtr> Make;
		/// <summary>
		/// Finds an item by id, returning null when none matches.
		/// </summary>
		public Func<short, RXObject> GetId;
		/// <summary>
		/// Null for the definition assignment lists, which have no removal by id.
		/// </summary>
		public Action<short> RemoveId;
		/// <summary>
		/// Set only for the definition assignment lists, which keep a default item outside the
		/// list; null for the component set lists.
		/// </summary>
		public Func<RXObject> GetDefault;
		public Action<RXObject> SetDefault;
	}

	private static Keyed KeyedList(string name)
	{
		GridAssemblyDefinition def = Wrap<GridAssemblyDefinition>(AecGridAssemblyDefinition.Create());
		GridAssemblyComponentSet set = Wrap<GridAssemblyComponentSet>(AecGridAssemblyComponentSet.Create());
		switch (name)
		{
			case "BoundaryEdgeAssignments":
				NestedGridBoundaryEdgeAssignmentCollection boundary = def.BoundaryEdgeAssignments;
				// The three assignment lists come from the definition and carry a default; the
				// four component lists come from the set and carry RemoveId instead.
				return new Keyed { List = boundary, Make = AecGeNgEdgeAssignment.Create, GetId = boundary.GetId, GetDefault = () => boundary.Default, SetDefault = v => boundary.Default = (NestedGridEdgeAssignment)v };
			case "CellAssignments":
				NestedGridCellAssignmentCollection cells = def.CellAssignments;
				return new Keyed { List = cells, Make = AecGeNgCellAssignment.Create, GetId = cells.GetId, GetDefault = () => cells.Default, SetDefault = v => cells.Default = (NestedGridCellAssignment)v };
			case "InteriorEdgeAssignments":
				NestedGridInteriorEdgeAssignmentCollection interior = def.InteriorEdgeAssignments;
				return new Keyed { List = interior, Make = AecGeNgEdgeAssignment.Create, GetId = interior.GetId, GetDefault = () => interior.Default, SetDefault = v => interior.Default = (NestedGridEdgeAssignment)v };
			case "BoundaryEdgeComponents":
				NestedGridBoundaryEdgeComponentCollection edges = set.BoundaryEdgeComponents;
				return new Keyed { List = edges, Make = AecGeNestedGridEdgeDef.Create, GetId = edges.GetId, RemoveId = edges.RemoveId };
			case "DivisionComponents":
				NestedGridDivisionComponentCollection divisions = set.DivisionComponents;
				return new Keyed { List = divisions, Make = AecGeNgDivision.Create, GetId = divisions.GetId, RemoveId = divisions.RemoveId };
			case "InfillComponents":
				NestedGridInfillComponentCollection infills = set.InfillComponents;
				return new Keyed { List = infills, Make = AecGeNestedGridInfillDef.Create, GetId = infills.GetId, RemoveId = infills.RemoveId };
			default:
				NestedGridInteriorEdgeComponentCollection interiorEdges = set.InteriorEdgeComponents;
				return new Keyed { List = interiorEdges, Make = AecGeNestedGridEdgeDef.Create, GetId = interiorEdges.GetId, RemoveId = interiorEdges.RemoveId };
		}
	}

	private static void AddCountReadGetIdRemoveClearAndEnumerate(Keyed k)
	{
		// Ids 1, 2 and 65535. GetId takes a short, and the test expects GetId(-1), the same 16
		// bits as 65535, to find the third item.
		IntPtr[] items = { k.Make(1), k.Make(2), k.Make(65535) };
		foreach (IntPtr item in items)
		{
			k.List.Add(Wrap<RXObject>(item));
		}
		Assert.Equal(3, k.List.Count);
		Assert.Equal(items[1], ((RXObject)k.List[1]).UnmanagedObject);
		Assert.Equal(items[2], k.GetId(-1).UnmanagedObject);
		Assert.Null(k.GetId(7));

		RXObject twin = Wrap<RXObject>(k.Make(2));
		// An item whose id is already in the list is refused and keeps AutoDelete.
		Assert.Throws<HostException>(() => k.List.Add(twin));
		Assert.True(twin.AutoDelete);

		// After RemoveAt(0) the list holds ids 2 and 65535, so index 2 is past the end. When the
		// list has RemoveId, removing -1 drops the last item and a second removal throws, leaving
		// one item.
		k.List.RemoveAt(0);
		Assert.Throws<HostException>(() => k.List.RemoveAt(2));
		int left = 2;
		if (k.RemoveId != null)
		{
			k.RemoveId(-1);
			Assert.Throws<HostException>(() => k.RemoveId(-1));
			left = 1;
		}
		Assert.Equal(items.Skip(1).Take(left), k.List.Cast<RXObject>().Select(i => i.UnmanagedObject));
		k.List.Clear();
		Assert.Equal(0, k.List.Count);
	}

	[Theory]
	[InlineData("BoundaryEdgeAssignments")]
	[InlineData("CellAssignments")]
	[InlineData("InteriorEdgeAssignments")]
	public void DefinitionAssignmentsWorkAndKeepTheirDefaultApart(string name)
	{
		Keyed k = KeyedList(name);
		// The default starts empty and stops auto-deleting once set. It survives Clear, which only
		// empties the list.
		Assert.Null(k.GetDefault());
		RXObject fallback = Wrap<RXObject>(k.Make(9));
		k.SetDefault(fallback);
		Assert.False(fallback.AutoDelete);
		AddCountReadGetIdRemoveClearAndEnumerate(k);
		Assert.Equal(fallback.UnmanagedObject, k.GetDefault().UnmanagedObject);
	}

	[Theory]
	[InlineData("BoundaryEdgeComponents")]
	[InlineData("DivisionComponents")]
	[InlineData("InfillComponents")]
	[InlineData("InteriorEdgeComponents")]
	public void ComponentSetListsWorkAndRemoveById(string name)
	{
		AddCountReadGetIdRemoveClearAndEnumerate(KeyedList(name));
	}

	[Fact]
	public void DivisionComponentsSetAtAndReplaceAt()
	{
		NestedGridDivisionComponentCollection divisions = Wrap<GridAssemblyComponentSet>(AecGridAssemblyComponentSet.Create()).DivisionComponents;
		divisions.Add(Wrap<NestedGridDivision>(AecGeNgDivision.Create(1)));
		NestedGridDivision second = Wrap<NestedGridDivision>(AecGeNgDivision.Create(2));
		// Setting through the indexer replaces the item, and the list takes over the new one.
		divisions[0] = second;
		Assert.False(second.AutoDelete);
		Assert.Equal(second.UnmanagedObject, divisions[0].UnmanagedObject);
		NestedGridDivision third = Wrap<NestedGridDivision>(AecGeNgDivision.Create(3));
		divisions.ReplaceAt(0, third);
		// ReplaceAt swaps id 2 for id 3 without adding, so the count stays 1.
		Assert.Equal(third.UnmanagedObject, divisions.GetId(3).UnmanagedObject);
		Assert.Null(divisions.GetId(2));
		Assert.Equal(1, divisions.Count);

		NestedGridDivision stray = Wrap<NestedGridDivision>(AecGeNgDivision.Create(4));
		// Index 1 is past the end for both the indexer and ReplaceAt, and the refused item keeps
		// AutoDelete.
		Assert.Throws<HostException>(() => divisions[1] = stray);
		Assert.Throws<HostException>(() => divisions.ReplaceAt(1, stray));
		Assert.True(stray.AutoDelete);
	}
}
