using Autodesk.Aec.DatabaseServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Steps by index over one of the grid assembly collections; the index starts before the first
/// item, so MoveNext must run before Current. Each collection's enumerator below is this one.
/// </summary>
internal class GridAssemblyCollectionEnumerator : IEnumerator
{
    private IList m_col;

    private int m_i;

    public GridAssemblyCollectionEnumerator(IList col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual object Current
    {
        get
        {
            if (m_i >= 0 && m_i < m_col.Count)
            {
                object result = m_col[m_i];
                GC.KeepAlive(this);
                return result;
            }
            throw new InvalidOperationException();
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i++;
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}

internal class GridAssemblyInterferenceCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public GridAssemblyInterferenceCollectionEnumerator(GridAssemblyInterferenceCollection col) : base(col) { }
}

internal class NestedGridBoundaryEdgeAssignmentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridBoundaryEdgeAssignmentCollectionEnumerator(NestedGridBoundaryEdgeAssignmentCollection col) : base(col) { }
}

internal class NestedGridBoundaryEdgeComponentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridBoundaryEdgeComponentCollectionEnumerator(NestedGridBoundaryEdgeComponentCollection col) : base(col) { }
}

internal class NestedGridCellAssignmentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridCellAssignmentCollectionEnumerator(NestedGridCellAssignmentCollection col) : base(col) { }
}

internal class NestedGridCellMergeDataCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridCellMergeDataCollectionEnumerator(NestedGridCellMergeDataCollection col) : base(col) { }
}

internal class NestedGridCellOverrideCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridCellOverrideCollectionEnumerator(NestedGridCellOverrideCollection col) : base(col) { }
}

internal class NestedGridDivisionComponentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridDivisionComponentCollectionEnumerator(NestedGridDivisionComponentCollection col) : base(col) { }
}

internal class NestedGridDivisionOverrideCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridDivisionOverrideCollectionEnumerator(NestedGridDivisionOverrideCollection col) : base(col) { }
}

internal class NestedGridEdgeOverrideCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridEdgeOverrideCollectionEnumerator(NestedGridEdgeOverrideCollection col) : base(col) { }
}

internal class NestedGridEdgeProfileOverrideCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridEdgeProfileOverrideCollectionEnumerator(NestedGridEdgeProfileOverrideCollection col) : base(col) { }
}

internal class NestedGridInfillComponentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridInfillComponentCollectionEnumerator(NestedGridInfillComponentCollection col) : base(col) { }
}

internal class NestedGridInteriorEdgeAssignmentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridInteriorEdgeAssignmentCollectionEnumerator(NestedGridInteriorEdgeAssignmentCollection col) : base(col) { }
}

internal class NestedGridInteriorEdgeComponentCollectionEnumerator : GridAssemblyCollectionEnumerator
{
    public NestedGridInteriorEdgeComponentCollectionEnumerator(NestedGridInteriorEdgeComponentCollection col) : base(col) { }
}
