using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The record of an AEC dictionary: a named style or setting stored in the drawing.
	/// </summary>
	[Wrapper("AecDbDictRecord")]
	public class DictionaryRecord : Autodesk.AutoCAD.DatabaseServices.DBObject
	{
		internal unsafe AecDbDictRecord* GetImpObj()
		{
			AecDbDictRecord* result = (AecDbDictRecord*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
