namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// A relationship between database objects.
    /// </summary>
    public class DBObjectRelationship
    {
    }
}
