// Stand-in for the host CAD program: the parts of its database API that the per-database data,
// the drawing setup and the preferences use (the database, an object collection that native code
// fills, the audit record, the filer, and the measurement and file-version values).
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

namespace Autodesk.AutoCAD.DatabaseServices
{
	/// <summary>The host's drawing database.</summary>
	[Wrapper("AcDbDatabase")]
	public class Database : RXObject
	{
		protected internal Database(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}

	/// <summary>A collection of database objects over a native list that native code fills.</summary>
	public class DBObjectCollection : DisposableWrapper
	{
		public DBObjectCollection() : base(NativeHeap.New("AcDbVoidPtrArray"), true)
		{
		}

		private List<IntPtr> Items => NativeHeap.Of(UnmanagedObject).List("Items");

		public int Count => Items.Count;

		/// <summary>The object at index, wrapped without taking it over.</summary>
		public DBObject this[int index] => (DBObject)RXObject.Create(Items[index], false);

		protected override void DeleteUnmanagedObject()
		{
			NativeHeap.Delete(UnmanagedObject);
		}
	}

	/// <summary>The host's record of an audit run.</summary>
	public class AuditInfo : DisposableWrapper
	{
		protected internal AuditInfo(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}

	/// <summary>The host's filer, through which objects write and read their fields.</summary>
	[Wrapper("AcDbDwgFiler")]
	public class DwgFiler : RXObject
	{
		protected internal DwgFiler(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}
	}

	/// <summary>The measurement system of a drawing.</summary>
	public enum MeasurementValue
	{
		Imperial = 0,
		Metric = 1
	}

	/// <summary>A drawing file format; the library passes it through unchanged, so the stand-in names no formats.</summary>
	public enum DwgVersion
	{
	}
}
