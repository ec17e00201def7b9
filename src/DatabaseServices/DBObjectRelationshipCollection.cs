/*
 * Names a plain List of DBObjectRelationship; it adds no members, so all behaviour comes from
 * List.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    [System.Reflection.DefaultMember("Item")]
    public sealed class DBObjectRelationshipCollection : List<DBObjectRelationship>
    {
        public DBObjectRelationshipCollection()
        {
        }
    }
}
