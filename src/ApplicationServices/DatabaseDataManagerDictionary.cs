/*
 * Wraps a native dictionary of database data managers as an RXObject. Apart from construction, it
 * only gives other code in the assembly typed access to the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.GraphicsSystem;

namespace Autodesk.Aec.ApplicationServices
{
	[Wrapper("AecDatabaseDataMgrDictionary")]
	public class DatabaseDataManagerDictionary : RXObject
	{
		internal unsafe AecDatabaseDataMgrDictionary* GetImpObj()
		{
			AecDatabaseDataMgrDictionary* result = (AecDatabaseDataMgrDictionary*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// autoDelete decides whether disposing this wrapper also deletes the native object.
		/// </summary>
		protected internal DatabaseDataManagerDictionary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
