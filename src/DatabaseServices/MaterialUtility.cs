/*
 * A sealed class with only a private constructor, so no outside code can create or derive from it.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;

    public sealed class MaterialUtility
    {
        private MaterialUtility()
        {
        }
    }
}
