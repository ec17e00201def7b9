namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// Plain data pair; ids stays null until the caller sets it.
    /// </summary>
    public class NodeInformation
    {

        public NodeLoopType type;

        public Autodesk.AutoCAD.Geometry.IntegerCollection ids;
    }

    /// <summary>
    /// The kind of a node loop; no file names its values, so none are declared.
    /// </summary>
    public enum NodeLoopType
    {
    }
}
