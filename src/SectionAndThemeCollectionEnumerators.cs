/*
 * Binds each section, linework, display-theme and string collection to the element type its
 * enumeration yields, every class only forwarding its collection to the CollectionIndexEnumerator
 * base. Elements range from wrappers such as Section2dSegmentGroup to plain values: strings,
 * StringPair, ViewDependentCombination and host ObjectId.
 */
using Autodesk.Aec.DatabaseServices;

// The enumerators of the section, linework and display-theme collections: each steps by index
// over its collection.

internal class ImpTreeCollectionEnumerator : CollectionIndexEnumerator<ImpTree>
{
    /// <summary>
    /// ImpTree elements come from an ImpTreeCollection, the only tree type among these.
    /// </summary>
    public ImpTreeCollectionEnumerator(ImpTreeCollection col) : base(col) { }
}

/// <summary>
/// Yields plain strings, not wrapped native objects.
/// </summary>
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
    /// <summary>
    /// SectionSegmentCollection is built both by Section2d.Segments and by a segment group with a
    /// SegmentType, and this one enumerator serves every such collection.
    /// </summary>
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

/// <summary>
/// Typed on the DisplayThemeRuleBase base class, as the component enumerator below is on
/// DisplayThemeComponentBase.
/// </summary>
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

/// <summary>
/// Yields host ObjectId values, compared by their inner pointer, rather than wrapper objects.
/// </summary>
internal class DisplayRepresentationIdCollectionEnumerator : CollectionIndexEnumerator<Autodesk.AutoCAD.DatabaseServices.ObjectId>
{
    public DisplayRepresentationIdCollectionEnumerator(DisplayRepresentationIdCollection col) : base(col) { }
}
