/*
 * Wraps an unmanaged AecDbClassificationDef as a DictionaryRecord, passing the native pointer and
 * autoDelete flag to the base and casting it back in GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDbClassificationDef")]
	public class Classification : DictionaryRecord 
	{	  // Methods
		internal unsafe AecDbClassificationDef* GetImpObj()
		{
			return (AecDbClassificationDef*)base.GetImpObj();
		}

	  // Constructors
		protected internal Classification (IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}
	}
}
