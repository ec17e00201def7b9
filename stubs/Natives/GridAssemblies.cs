// Stand-in for the host CAD program: the native grid assemblies, their styles, definitions and
// component sets, the lists of nested-grid items that they own, and the host's static helpers
// over those lists (AeccAcGeNestedGridCellMethodsDecl).
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

/// <summary>
/// A native list of nested-grid items (with an optional default item) that an owner keeps under
/// a name. The list owns its items: removing or replacing one deletes it. Items that carry an id
/// must have distinct ids.
/// </summary>
public unsafe partial struct AecArrayNg<T> where T : unmanaged
{
	public System.Runtime.InteropServices.GCHandle Handle;

	internal static AecArrayNg<T>* Of(System.Runtime.InteropServices.GCHandle owner, string name)
	{
		NativeObject obj = NativeHeap.Of(owner);
		if (!obj.Has(name))
		{
			obj.Set(name, NativeHeap.New("AecArrayNg"));
		}
		return (AecArrayNg<T>*)obj.Get<IntPtr>(name);
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	private List<IntPtr> Items => Obj.List("Items");

	private static ushort? IdOf(T* item)
	{
		NativeObject obj = NativeHeap.Of(item);
		return obj.Has("Id") ? obj.Get<ushort>("Id") : null;
	}

	private int IndexOfId(ushort id) => Items.FindIndex(p => IdOf((T*)p) == id);

	private bool Clashes(T* item, int skip)
	{
		ushort? id = IdOf(item);
		int found = id.HasValue ? IndexOfId(id.Value) : -1;
		return found >= 0 && found != skip;
	}

	public int length() => Items.Count;

	public T* at(int index) => (T*)NativeList.At(Items, index);

	public int append(T* item)
	{
		if (Clashes(item, -1))
		{
			return (int)ErrorStatus.DuplicateKey;
		}
		Items.Add((IntPtr)item);
		return (int)ErrorStatus.OK;
	}

	public int setAt(int index, T* item)
	{
		if (index < 0 || index >= Items.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		if (Clashes(item, index))
		{
			return (int)ErrorStatus.DuplicateKey;
		}
		NativeHeap.Delete(Items[index]);
		Items[index] = (IntPtr)item;
		return (int)ErrorStatus.OK;
	}

	public int removeAt(int index) => NativeList.RemoveOwnedAt(Items, index);

	public T* getId(ushort id)
	{
		int index = IndexOfId(id);
		return index < 0 ? null : (T*)Items[index];
	}

	public int removeId(ushort id)
	{
		int index = IndexOfId(id);
		return index < 0 ? (int)ErrorStatus.KeyNotFound : removeAt(index);
	}

	public T* defaultItem() => (T*)Obj.Get<IntPtr>("Default");

	public int setDefault(T* item)
	{
		IntPtr old = Obj.Get<IntPtr>("Default");
		if (old != (IntPtr)item)
		{
			NativeHeap.Delete(old);
		}
		Obj.Set("Default", (IntPtr)item);
		return (int)ErrorStatus.OK;
	}
}

public unsafe partial struct AecDbGridAssembly
{
	public static IntPtr Create() => NativeHeap.New("AecDbGridAssembly");

	public AecArrayNg<AecGridAssemblyInterference>* interferences() => AecArrayNg<AecGridAssemblyInterference>.Of(Handle, "Interferences");
	public AecArrayNg<AecGeNgCellMergeData>* cellMergeData() => AecArrayNg<AecGeNgCellMergeData>.Of(Handle, "CellMergeData");
	public AecArrayNg<AecGeNgCellOverride>* perimeterOverrides() => AecArrayNg<AecGeNgCellOverride>.Of(Handle, "PerimeterOverrides");
	public AecArrayNg<AecGeNgDivisionOverride>* divisionOverrides() => AecArrayNg<AecGeNgDivisionOverride>.Of(Handle, "DivisionOverrides");
	public AecArrayNg<AecGeNgEdgeOverride>* edgeOverrides() => AecArrayNg<AecGeNgEdgeOverride>.Of(Handle, "EdgeOverrides");
	public AecArrayNg<AecGeNgEdgeProfileOverride>* edgeProfileOverrides() => AecArrayNg<AecGeNgEdgeProfileOverride>.Of(Handle, "EdgeProfileOverrides");
}

public unsafe partial struct AecDbGridAssemblyStyle
{
	public static IntPtr Create() => NativeHeap.New("AecDbGridAssemblyStyle");

	public AecArrayNg<AecGeNgCellMergeData>* cellMergeData() => AecArrayNg<AecGeNgCellMergeData>.Of(Handle, "CellMergeData");
	public AecArrayNg<AecGeNgCellOverride>* perimeterOverrides() => AecArrayNg<AecGeNgCellOverride>.Of(Handle, "PerimeterOverrides");
	public AecArrayNg<AecGeNgDivisionOverride>* divisionOverrides() => AecArrayNg<AecGeNgDivisionOverride>.Of(Handle, "DivisionOverrides");
	public AecArrayNg<AecGeNgEdgeOverride>* edgeOverrides() => AecArrayNg<AecGeNgEdgeOverride>.Of(Handle, "EdgeOverrides");
	public AecArrayNg<AecGeNgEdgeProfileOverride>* edgeProfileOverrides() => AecArrayNg<AecGeNgEdgeProfileOverride>.Of(Handle, "EdgeProfileOverrides");
}

public unsafe partial struct AecGridAssemblyDefinition
{
	public static IntPtr Create() => NativeHeap.New("AecGridAssemblyDefinition");

	public AecArrayNg<AecGeNgEdgeAssignment>* boundaryEdgeAssignments() => AecArrayNg<AecGeNgEdgeAssignment>.Of(Handle, "BoundaryEdgeAssignments");
	public AecArrayNg<AecGeNgCellAssignment>* cellAssignments() => AecArrayNg<AecGeNgCellAssignment>.Of(Handle, "CellAssignments");
	public AecArrayNg<AecGeNgEdgeAssignment>* interiorEdgeAssignments() => AecArrayNg<AecGeNgEdgeAssignment>.Of(Handle, "InteriorEdgeAssignments");
}

public unsafe partial struct AecGridAssemblyComponentSet
{
	public static IntPtr Create() => NativeHeap.New("AecGridAssemblyComponentSet");

	public AecArrayNg<AecGeNestedGridEdgeDef>* boundaryEdges() => AecArrayNg<AecGeNestedGridEdgeDef>.Of(Handle, "BoundaryEdges");
	public AecArrayNg<AecGeNgDivision>* divisions() => AecArrayNg<AecGeNgDivision>.Of(Handle, "Divisions");
	public AecArrayNg<AecGeNestedGridInfillDef>* infills() => AecArrayNg<AecGeNestedGridInfillDef>.Of(Handle, "Infills");
	public AecArrayNg<AecGeNestedGridEdgeDef>* interiorEdges() => AecArrayNg<AecGeNestedGridEdgeDef>.Of(Handle, "InteriorEdges");
}

// The items. Those that a list finds by id are made with their id.
public unsafe partial struct AecGridAssemblyInterference { public static IntPtr Create() => NativeHeap.New("AecGridAssemblyInterference"); }
public unsafe partial struct AecGeNgCellMergeData { public static IntPtr Create() => NativeHeap.New("AecGeNgCellMergeData"); }
public unsafe partial struct AecGeNgCellOverride { public static IntPtr Create() => NativeHeap.New("AecGeNgCellOverride"); }
public unsafe partial struct AecGeNgDivisionOverride { public static IntPtr Create() => NativeHeap.New("AecGeNgDivisionOverride"); }
public unsafe partial struct AecGeNgEdgeOverride { public static IntPtr Create() => NativeHeap.New("AecGeNgEdgeOverride"); }
public unsafe partial struct AecGeNgEdgeProfileOverride { public static IntPtr Create() => NativeHeap.New("AecGeNgEdgeProfileOverride"); }
public unsafe partial struct AecGeNgEdgeAssignment { public static IntPtr Create(ushort id) => AeccAcGeNestedGridCellMethodsDecl.NewWithId("AecGeNgEdgeAssignment", id); }
public unsafe partial struct AecGeNgCellAssignment { public static IntPtr Create(ushort id) => AeccAcGeNestedGridCellMethodsDecl.NewWithId("AecGeNgCellAssignment", id); }
public unsafe partial struct AecGeNestedGridEdgeDef { public static IntPtr Create(ushort id) => AeccAcGeNestedGridCellMethodsDecl.NewWithId("AecGeNestedGridEdgeDef", id); }
public unsafe partial struct AecGeNgDivision { public static IntPtr Create(ushort id) => AeccAcGeNestedGridCellMethodsDecl.NewWithId("AecGeNgDivision", id); }
public unsafe partial struct AecGeNestedGridInfillDef { public static IntPtr Create(ushort id) => AeccAcGeNestedGridCellMethodsDecl.NewWithId("AecGeNestedGridInfillDef", id); }

/// <summary>The host's static helpers over the nested-grid lists of definitions, component sets, assemblies and styles.</summary>
public static unsafe class AeccAcGeNestedGridCellMethodsDecl
{
	internal static IntPtr NewWithId(string className, ushort id)
	{
		IntPtr p = NativeHeap.New(className);
		NativeHeap.Of(p).Set("Id", id);
		return p;
	}

	public static int GridAssemblyComponentSetInteriorEdgeComponentsAdd(AecGridAssemblyComponentSet* set, AecGeNestedGridEdgeDef* item) => set->interiorEdges()->append(item);
	public static AecGeNestedGridEdgeDef* GridAssemblyComponentSetInteriorEdgeComponentsAt(AecGridAssemblyComponentSet* set, int index) => set->interiorEdges()->at(index);
	public static int GridAssemblyComponentSetInteriorEdgeComponentsCount(AecGridAssemblyComponentSet* set) => set->interiorEdges()->length();
	public static AecGeNestedGridEdgeDef* GridAssemblyComponentSetInteriorEdgeComponentsGetId(AecGridAssemblyComponentSet* set, ushort id) => set->interiorEdges()->getId(id);
	public static int GridAssemblyComponentSetInteriorEdgeComponentsRemoveAt(AecGridAssemblyComponentSet* set, int index) => set->interiorEdges()->removeAt(index);
	public static int GridAssemblyComponentSetInteriorEdgeComponentsRemoveId(AecGridAssemblyComponentSet* set, ushort id) => set->interiorEdges()->removeId(id);

	public static int GridAssemblyDefinitionInteriorEdgeAssignmentsAdd(AecGridAssemblyDefinition* def, AecGeNgEdgeAssignment* item) => def->interiorEdgeAssignments()->append(item);
	public static AecGeNgEdgeAssignment* GridAssemblyDefinitionInteriorEdgeAssignmentsAt(AecGridAssemblyDefinition* def, int index) => def->interiorEdgeAssignments()->at(index);
	public static int GridAssemblyDefinitionInteriorEdgeAssignmentsCount(AecGridAssemblyDefinition* def) => def->interiorEdgeAssignments()->length();
	public static AecGeNgEdgeAssignment* GridAssemblyDefinitionInteriorEdgeAssignmentsDefault(AecGridAssemblyDefinition* def) => def->interiorEdgeAssignments()->defaultItem();
	public static AecGeNgEdgeAssignment* GridAssemblyDefinitionInteriorEdgeAssignmentsGetId(AecGridAssemblyDefinition* def, ushort id) => def->interiorEdgeAssignments()->getId(id);
	public static int GridAssemblyDefinitionInteriorEdgeAssignmentsRemoveAt(AecGridAssemblyDefinition* def, int index) => def->interiorEdgeAssignments()->removeAt(index);
	public static int GridAssemblyDefinitionInteriorEdgeAssignmentsSetDefault(AecGridAssemblyDefinition* def, AecGeNgEdgeAssignment* item) => def->interiorEdgeAssignments()->setDefault(item);

	public static int GridAssemblyDefinitionNestedGridCellAssignmentsAdd(AecGridAssemblyDefinition* def, AecGeNgCellAssignment* item) => def->cellAssignments()->append(item);
	public static AecGeNgCellAssignment* GridAssemblyDefinitionNestedGridCellAssignmentsAt(AecGridAssemblyDefinition* def, int index) => def->cellAssignments()->at(index);
	public static int GridAssemblyDefinitionNestedGridCellAssignmentsCount(AecGridAssemblyDefinition* def) => def->cellAssignments()->length();
	public static AecGeNgCellAssignment* GridAssemblyDefinitionNestedGridCellAssignmentsDefault(AecGridAssemblyDefinition* def) => def->cellAssignments()->defaultItem();
	public static AecGeNgCellAssignment* GridAssemblyDefinitionNestedGridCellAssignmentsGetId(AecGridAssemblyDefinition* def, ushort id) => def->cellAssignments()->getId(id);
	public static int GridAssemblyDefinitionNestedGridCellAssignmentsRemoveAt(AecGridAssemblyDefinition* def, int index) => def->cellAssignments()->removeAt(index);
	public static int GridAssemblyDefinitionNestedGridCellAssignmentsSetDefault(AecGridAssemblyDefinition* def, AecGeNgCellAssignment* item) => def->cellAssignments()->setDefault(item);

	public static int GridAssemblyPerimeterOverridesAdd(AecDbGridAssembly* assembly, AecGeNgCellOverride* item) => assembly->perimeterOverrides()->append(item);
	public static AecGeNgCellOverride* GridAssemblyPerimeterOverridesAt(AecDbGridAssembly* assembly, int index) => assembly->perimeterOverrides()->at(index);
	public static int GridAssemblyPerimeterOverridesCount(AecDbGridAssembly* assembly) => assembly->perimeterOverrides()->length();
	public static int GridAssemblyPerimeterOverridesRemoveAt(AecDbGridAssembly* assembly, int index) => assembly->perimeterOverrides()->removeAt(index);

	public static int GridAssemblyStylePerimeterOverridesAdd(AecDbGridAssemblyStyle* style, AecGeNgCellOverride* item) => style->perimeterOverrides()->append(item);
	public static AecGeNgCellOverride* GridAssemblyStylePerimeterOverridesAt(AecDbGridAssemblyStyle* style, int index) => style->perimeterOverrides()->at(index);
	public static int GridAssemblyStylePerimeterOverridesCount(AecDbGridAssemblyStyle* style) => style->perimeterOverrides()->length();
	public static int GridAssemblyStylePerimeterOverridesRemoveAt(AecDbGridAssemblyStyle* style, int index) => style->perimeterOverrides()->removeAt(index);
}
