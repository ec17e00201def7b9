/*
 * Wraps native entity draw data and exposes the database object it refers to.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecGsEntityDrawData")]
	public class GraphicsSystemEntityDrawData : DisposableWrapper
	{
		internal unsafe AecGsEntityDrawData* GetImpObj()
		{
			AecGsEntityDrawData* result = (AecGsEntityDrawData*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		internal static GraphicsSystemEntityDrawData Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			return new GraphicsSystemEntityDrawData(unmanagedPointer, autoDelete);
		}

		protected internal GraphicsSystemEntityDrawData(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe DBObject DbObject
		{
			get
			{
				// Reads the first 64-bit field of the native draw data as the object's address and
				// wraps it with autoDelete false, so the wrapper does not delete that object. The
				// result is cast to DBObject.
				DBObject result = (DBObject)RXObject.Create(new IntPtr(*(long*)(void*)GetImpObj()), false);
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
