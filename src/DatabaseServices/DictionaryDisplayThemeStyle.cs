/*
 * Wraps a native AecDictDisplayThemeStyle object as a managed Dictionary, with a cast accessor for
 * its native pointer and a constructor that only forwards to the base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDictDisplayThemeStyle")]
	public class DictionaryDisplayThemeStyle : Dictionary
	{
		/// <summary>
		/// Casts the base class's pointer to AecDictDisplayThemeStyle* without checking its type.
		/// </summary>
		internal unsafe AecDictDisplayThemeStyle* GetImpObj()
		{
			return (AecDictDisplayThemeStyle*)base.GetImpObj();
		}

		protected internal DictionaryDisplayThemeStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
