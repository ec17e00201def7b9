/*
 * Managed wrapper for a native AecDbBlockRef, deriving from Geo; GetImpObj reinterprets the base
 * class's native pointer as that type.
 */
namespace Autodesk.Aec.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecDbBlockRef")]
    public class BlockReference : Geo
    {

        internal unsafe AecDbBlockRef* GetImpObj()
        {
            return (AecDbBlockRef*)base.GetImpObj();
        }

        protected internal BlockReference(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }
    }
}
