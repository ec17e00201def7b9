/*
 * A List of ResolvedMaterial with no added members; DefaultMember names Item as its default
 * indexer.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using System.Reflection;
    using System.Collections.Generic;

    [DefaultMember("Item")]
    public class ResolvedMaterialCollection : List<ResolvedMaterial>
    {
        public ResolvedMaterialCollection()
        {
        }
    }
}
