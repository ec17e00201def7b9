/*
 * Managed wrapper for a native AecOverride, deriving from ImpObject; GetImpObj reinterprets the
 * base class's native pointer as that type.
 */
namespace Autodesk.Aec.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecOverride")]
    public class Override : ImpObject
    {

        internal unsafe AecOverride* GetImpObj()
        {
            return (AecOverride*)base.GetImpObj();
        }

        protected internal Override(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }
    }
}
