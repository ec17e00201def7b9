/*
 * Wraps an unmanaged AecDictClassificationSystemDef as a sealed Dictionary, handing its native
 * pointer back through GetImpObj.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDictClassificationSystemDef")]
	public sealed class DictionaryClassificationDefinition : Dictionary 
	{	  // Methods
		/// <summary>
		/// A pointer cast checks nothing, so this relies on the constructor having received this
		/// native type.
		/// </summary>
		internal unsafe AecDictClassificationSystemDef* GetImpObj()
		{
			return (AecDictClassificationSystemDef*)base.GetImpObj();
		}

	  // Constructors
		protected internal DictionaryClassificationDefinition (IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}
	}
}
