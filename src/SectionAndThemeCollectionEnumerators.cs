using Autodesk.Aec.DatabaseServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Steps by index over a collection's list view; Reset returns it to before the first item.
/// </summary>
internal class CollectionIndexEnumerator<T> : IEnumerator
{
    private IList m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    public CollectionIndexEnumerator(IList col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public T Current
    {
        get
        {
            // Valid only between a successful MoveNext and the end; anything else throws
            // InvalidOperationException.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                T result = (T)m_col[m_i];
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

internal class ImpTreeCollectionEnumerator : CollectionIndexEnumerator<ImpTree>
{
    public ImpTreeCollectionEnumerator(ImpTreeCollection col) : base(col) { }
}

internal class ExtendedStringCollectionEnumerator : CollectionIndexEnumerator<string>
{
    public ExtendedStringCollectionEnumerator(ExtendedStringCollection col) : base(col) { }
}

internal class StringPairCollectionEnumerator : CollectionIndexEnumerator<StringPair>
{
    public StringPairCollectionEnumerator(StringPairCollection col) : base(col) { }
}

internal class Section2dHatchRegionCollectionEnumerator : CollectionIndexEnumerator<Section2dHatchRegion>
{
    public Section2dHatchRegionCollectionEnumerator(Section2dHatchRegionCollection col) : base(col) { }
}

internal class Section2dSegmentGroupCollectionEnumerator : CollectionIndexEnumerator<Section2dSegmentGroup>
{
    public Section2dSegmentGroupCollectionEnumerator(Section2dSegmentGroupCollection col) : base(col) { }
}

internal class SectionSegmentCollectionEnumerator : CollectionIndexEnumerator<SectionSegment>
{
    public SectionSegmentCollectionEnumerator(SectionSegmentCollection col) : base(col) { }
}

internal class SectionVertexCollectionEnumerator : CollectionIndexEnumerator<SectionVertex>
{
    public SectionVertexCollectionEnumerator(SectionVertexCollection col) : base(col) { }
}

internal class LineWorkComponentCollectionEnumerator : CollectionIndexEnumerator<LineWorkComponent>
{
    public LineWorkComponentCollectionEnumerator(LineWorkComponentCollection col) : base(col) { }
}

internal class LineWorkRuleCollectionEnumerator : CollectionIndexEnumerator<LineWorkRule>
{
    public LineWorkRuleCollectionEnumerator(LineWorkRuleCollection col) : base(col) { }
}

internal class DisplayThemeRuleCollectionEnumerator : CollectionIndexEnumerator<DisplayThemeRuleBase>
{
    public DisplayThemeRuleCollectionEnumerator(DisplayThemeRuleCollection col) : base(col) { }
}

internal class DisplayThemeComponentCollectionEnumerator : CollectionIndexEnumerator<DisplayThemeComponentBase>
{
    public DisplayThemeComponentCollectionEnumerator(DisplayThemeComponentCollection col) : base(col) { }
}

internal class ViewDependentCombinationCollectionEnumerator : CollectionIndexEnumerator<ViewDependentCombination>
{
    public ViewDependentCombinationCollectionEnumerator(ViewDependentCombinationCollection col) : base(col) { }
}

internal class DisplayRepresentationIdCollectionEnumerator : CollectionIndexEnumerator<Autodesk.AutoCAD.DatabaseServices.ObjectId>
{
    public DisplayRepresentationIdCollectionEnumerator(DisplayRepresentationIdCollection col) : base(col) { }
}
