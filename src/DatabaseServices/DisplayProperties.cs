using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The display properties of a display representation: how one kind of object is drawn.
	/// </summary>
	[Wrapper("AecDbDispProps")]
	public class DisplayProperties : Autodesk.AutoCAD.DatabaseServices.DBObject
	{
		internal unsafe AecDbDispProps* GetImpObj()
		{
			AecDbDispProps* result = (AecDbDispProps*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal DisplayProperties(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
