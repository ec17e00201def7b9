/*
 * Wraps a native dictionary record that holds database variables, adding only a typed view of the
 * native pointer the base class already holds.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.GraphicsSystem;

namespace Autodesk.Aec.ApplicationServices
{
	[Wrapper("AecDbVars")]
	public class DBVariables : Autodesk.Aec.DatabaseServices.DictionaryRecord
	{
		internal unsafe AecDbVars* GetImpObj()
		{
			// Reuses the base class lookup and only retypes the pointer it returns.
			return (AecDbVars*)base.GetImpObj();
		}

		protected internal DBVariables(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
