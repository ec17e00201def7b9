/*
 * Wraps a native per-database data object and exposes the AutoCAD database it belongs to, reading
 * that pointer from native code and wrapping it as a managed Database.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.GraphicsSystem;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecDatabaseData")]
	public class DatabaseData : RXObject
	{
		internal unsafe AecDatabaseData* GetImpObj()
		{
			AecDatabaseData* result = (AecDatabaseData*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		protected internal DatabaseData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The database that this data belongs to, wrapped without taking it over.
		/// </summary>
		public unsafe Autodesk.AutoCAD.DatabaseServices.Database Database
		{
			get
			{
				// The native call has to run while this wrapper is still alive, which is why
				// KeepAlive comes right after it and before the Create call.
				AcDbDatabase* database = GetImpObj()->database();
				GC.KeepAlive(this);
				return (Autodesk.AutoCAD.DatabaseServices.Database)RXObject.Create((IntPtr)database, false);
			}
		}
	}
}
