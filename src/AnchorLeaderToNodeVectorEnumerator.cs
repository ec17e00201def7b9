using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

/// <summary>
/// Steps by index over the vectors of a leader-to-node anchor; Reset returns it to before the
/// first vector.
/// </summary>
internal class AnchorLeaderToNodeVectorEnumerator : CollectionIndexEnumerator<Vector2d>
{
    public AnchorLeaderToNodeVectorEnumerator(AnchorLeaderToNodeVectorCollection col) : base(col) { }
}
