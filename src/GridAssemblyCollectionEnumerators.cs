/*
 * Binds each grid assembly collection to the wrapper type its enumeration yields; every class only
 * hands its collection to the CollectionIndexEnumerator base, where all stepping lives. Each
 * constructor accepts just its own collection type, so the boundary and interior variants cannot
 * be swapped even where their element types match.
 */
using Autodesk.Aec.DatabaseServices;

// The enumerators of the grid assembly collections: each steps by index over its collection.

internal class GridAssemblyInterferenceCollectionEnumerator : CollectionIndexEnumerator<GridAssemblyInterference>
{
    /// <summary>
    /// Interferences are the only element here that is not a nested grid type.
    /// </summary>
    public GridAssemblyInterferenceCollectionEnumerator(GridAssemblyInterferenceCollection col) : base(col) { }
}

/// <summary>
/// Yields NestedGridEdgeAssignment, the same element type as the interior edge assignment
/// enumerator further down.
/// </summary>
internal class NestedGridBoundaryEdgeAssignmentCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeAssignment>
{
    public NestedGridBoundaryEdgeAssignmentCollectionEnumerator(NestedGridBoundaryEdgeAssignmentCollection col) : base(col) { }
}

/// <summary>
/// Yields NestedGridEdgeDefinition, shared with the interior edge component enumerator; the two
/// differ only in the collection they accept.
/// </summary>
internal class NestedGridBoundaryEdgeComponentCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeDefinition>
{
    public NestedGridBoundaryEdgeComponentCollectionEnumerator(NestedGridBoundaryEdgeComponentCollection col) : base(col) { }
}

internal class NestedGridCellAssignmentCollectionEnumerator : CollectionIndexEnumerator<NestedGridCellAssignment>
{
    public NestedGridCellAssignmentCollectionEnumerator(NestedGridCellAssignmentCollection col) : base(col) { }
}

/// <summary>
/// Cell merge data and the cell, division, edge and edge profile overrides each get their own
/// element wrapper type.
/// </summary>
internal class NestedGridCellMergeDataCollectionEnumerator : CollectionIndexEnumerator<NestedGridCellMergeData>
{
    public NestedGridCellMergeDataCollectionEnumerator(NestedGridCellMergeDataCollection col) : base(col) { }
}

internal class NestedGridCellOverrideCollectionEnumerator : CollectionIndexEnumerator<NestedGridCellOverride>
{
    public NestedGridCellOverrideCollectionEnumerator(NestedGridCellOverrideCollection col) : base(col) { }
}

/// <summary>
/// Division components yield NestedGridDivision, while the division override enumerator below
/// yields NestedGridDivisionOverride.
/// </summary>
internal class NestedGridDivisionComponentCollectionEnumerator : CollectionIndexEnumerator<NestedGridDivision>
{
    public NestedGridDivisionComponentCollectionEnumerator(NestedGridDivisionComponentCollection col) : base(col) { }
}

internal class NestedGridDivisionOverrideCollectionEnumerator : CollectionIndexEnumerator<NestedGridDivisionOverride>
{
    public NestedGridDivisionOverrideCollectionEnumerator(NestedGridDivisionOverrideCollection col) : base(col) { }
}

internal class NestedGridEdgeOverrideCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeOverride>
{
    public NestedGridEdgeOverrideCollectionEnumerator(NestedGridEdgeOverrideCollection col) : base(col) { }
}

internal class NestedGridEdgeProfileOverrideCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeProfileOverride>
{
    public NestedGridEdgeProfileOverrideCollectionEnumerator(NestedGridEdgeProfileOverrideCollection col) : base(col) { }
}

/// <summary>
/// Infill components yield NestedGridInfillDefinition, the only infill type among these
/// enumerators.
/// </summary>
internal class NestedGridInfillComponentCollectionEnumerator : CollectionIndexEnumerator<NestedGridInfillDefinition>
{
    public NestedGridInfillComponentCollectionEnumerator(NestedGridInfillComponentCollection col) : base(col) { }
}

internal class NestedGridInteriorEdgeAssignmentCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeAssignment>
{
    public NestedGridInteriorEdgeAssignmentCollectionEnumerator(NestedGridInteriorEdgeAssignmentCollection col) : base(col) { }
}

internal class NestedGridInteriorEdgeComponentCollectionEnumerator : CollectionIndexEnumerator<NestedGridEdgeDefinition>
{
    public NestedGridInteriorEdgeComponentCollectionEnumerator(NestedGridInteriorEdgeComponentCollection col) : base(col) { }
}
