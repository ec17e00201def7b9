/*
 * Wraps a native AecNameTranslatorDictRecordName as a NameTranslator subclass, reading its pointer
 * directly from UnmanagedObject; Create is a public factory over the protected constructor.
 */
namespace Autodesk.Aec.DatabaseServices
{
    [Autodesk.AutoCAD.Runtime.WrapperAttribute("AecNameTranslatorDictRecordName")]
    public class DictionaryRecordNameTranslator : NameTranslator
    {

        internal unsafe AecNameTranslatorDictRecordName* GetImpObj()
        {
            void* result = base.UnmanagedObject.ToPointer();
            // Keeps this wrapper reachable until the pointer has been read.
            System.GC.KeepAlive(this);
            return (AecNameTranslatorDictRecordName*)result;
        }

        protected internal DictionaryRecordNameTranslator(System.IntPtr unmanagedPointer, bool autoDelete) : 
                base(unmanagedPointer, autoDelete)
        {
        }

        public static DictionaryRecordNameTranslator Create(System.IntPtr unmanagedPointer, bool autoDelete)
        {
            return new DictionaryRecordNameTranslator(unmanagedPointer, autoDelete);
        }
    }
}
