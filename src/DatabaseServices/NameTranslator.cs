/*
 * Wraps a native AecNameTranslator. The Module1 helpers forward straight to the native
 * isTranslatorManaged and manageTranslator methods. The public static ManageTranslator and
 * IsTranslatorManaged take a wrapper, fetch its native pointer through GetImpObj and pass it to
 * those helpers, returning the native result.
 */
namespace Autodesk.Aec.DatabaseServices
{
    internal unsafe partial class Module1
    {
        internal static bool isTranslatorManaged(AecNameTranslator* pThis) => pThis->isTranslatorManaged();

        internal static bool manageTranslator(AecNameTranslator* pThis) => pThis->manageTranslator();
    }

    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecNameTranslator")]
    public class NameTranslator : Autodesk.AutoCAD.Runtime.DisposableWrapper
    {

        internal unsafe AecNameTranslator* GetImpObj()
        {
            void* result = base.UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (AecNameTranslator*)result;
        }

        protected internal NameTranslator(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        public static NameTranslator Create(System.IntPtr unmanagedPointer, bool autoDelete)
        {
            return new NameTranslator(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// MarshalAs U1 marshals the returned bool as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool ManageTranslator(NameTranslator translator)
        {
            // A null translator throws NullReferenceException at the GetImpObj call, before any
            // native code runs.
            return Module1.manageTranslator(translator.GetImpObj());
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool IsTranslatorManaged(NameTranslator translator)
        {
            return Module1.isTranslatorManaged(translator.GetImpObj());
        }
    }
}
