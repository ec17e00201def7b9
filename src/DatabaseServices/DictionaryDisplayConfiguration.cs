/*
 * Wraps a native AecDictDispRepConfig object as a managed Dictionary and passes the native pointer
 * and its ownership flag straight to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDictDispRepConfig")]
	public class DictionaryDisplayConfiguration : Dictionary
	{
		/// <summary>
		/// Casts the base class's pointer to AecDictDispRepConfig* without any runtime type check.
		/// </summary>
		internal unsafe AecDictDispRepConfig* GetImpObj()
		{
			return (AecDictDispRepConfig*)base.GetImpObj();
		}

		protected internal DictionaryDisplayConfiguration(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
