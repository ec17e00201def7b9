namespace Autodesk.Aec.DatabaseServices
{
    using System.Reflection;
    using System.Collections.Generic;

    /// <summary>
    /// Plain list of name and object id pairs; DefaultMember marks Item as the indexer.
    /// </summary>
    [DefaultMember("Item")]
    public class NameObjectIdPairCollection : List<NameObjectIdPair>
    {
        public NameObjectIdPairCollection()
        {
        }
    }
}
