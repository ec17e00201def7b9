namespace Autodesk.Aec.DatabaseServices
{
    /// <summary>
    /// A material as resolved for an object.
    /// </summary>
    public class ResolvedMaterial
    {
    }
}
