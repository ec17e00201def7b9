using System;

namespace Autodesk.Aec.DatabaseServices;

[global::Autodesk.AutoCAD.Runtime.Wrapper("AecDbAnchorLeaderToNode")]
public class AnchorLeaderToNode : global::Autodesk.Aec.DatabaseServices.Anchor
{
    /// <summary>
    /// Goes through Anchor's accessor and only retypes the pointer.
    /// </summary>
    internal unsafe AecDbAnchorLeaderToNode* GetImpObj() {
      return (AecDbAnchorLeaderToNode*)((Anchor)this).GetImpObj();
    }

  protected internal AnchorLeaderToNode(nint unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete)
  {
  }

  /// <summary>
  /// The vectors of the leader that leads to the node.
  /// </summary>
  public AnchorLeaderToNodeVectorCollection Vectors => new AnchorLeaderToNodeVectorCollection(this);
}
