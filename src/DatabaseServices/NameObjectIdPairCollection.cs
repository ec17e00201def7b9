namespace Autodesk.Aec.DatabaseServices
{
    using System.Collections;
    using System.Reflection;
    using System.Collections.Generic;

    /// <summary>
    /// Plain list of name and object id pairs; DefaultMember marks Item as the indexer.
    /// </summary>
    [DefaultMember("Item")]
    public class NameObjectIdPairCollection : List<NameObjectIdPair>, IEnumerable
    {
        public NameObjectIdPairCollection()
        {
        }

        public new IEnumerator GetEnumerator()
        {
            return new NameObjectIdPairCollectionEnumerator(this);
        }
    }
}
