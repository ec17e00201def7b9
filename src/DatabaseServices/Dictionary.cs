using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The AEC dictionary of the drawing that holds one kind of record.
	/// </summary>
	[Wrapper("AecDbDictionary")]
	public class Dictionary : Autodesk.AutoCAD.DatabaseServices.DBObject
	{
		internal unsafe AecDbDictionary* GetImpObj()
		{
			AecDbDictionary* result = (AecDbDictionary*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
