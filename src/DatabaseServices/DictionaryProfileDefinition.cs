/*
 * Wraps an unmanaged AecDictProfileDef as a sealed Dictionary, with GetImpObj reading the pointer
 * straight from UnmanagedObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDictProfileDef")]
	public sealed class DictionaryProfileDefinition : Dictionary 
	{	  // Methods
		internal unsafe AecDictProfileDef* GetImpObj()
		{
			void* pointer = this.UnmanagedObject.ToPointer();
			// Keeps this wrapper reachable until the pointer is read, so it cannot be finalized
			// mid-call.
			GC.KeepAlive(this);
			return (AecDictProfileDef*)pointer;
		}

	  // Constructors
		protected internal DictionaryProfileDefinition (IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}
	}
}
