/*
 * Wraps a native database data manager as an RXObject, offering only its constructor and a typed
 * accessor for the native pointer.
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
	[Wrapper("AecDatabaseDataMgr")]
	public class DatabaseDataManager : RXObject
	{
		internal unsafe AecDatabaseDataMgr* GetImpObj()
		{
			// Casts the base wrapper's pointer; KeepAlive keeps this wrapper reachable until the
			// pointer has been read.
			AecDatabaseDataMgr* result = (AecDatabaseDataMgr*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		protected internal DatabaseDataManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
