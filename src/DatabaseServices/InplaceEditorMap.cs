using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The map of in-place editors that a database's data keeps.
	/// </summary>
	[Wrapper("AecInplaceEditorMap")]
	public class InplaceEditorMap : RXObject
	{
		internal unsafe AecInplaceEditorMap* GetImpObj()
		{
			AecInplaceEditorMap* result = (AecInplaceEditorMap*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal InplaceEditorMap(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Wraps an existing native map; autoDelete decides whether disposing the wrapper deletes it.
		/// </summary>
		public static InplaceEditorMap Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new InplaceEditorMap(unmanagedPointer, autoDelete);
		}
	}
}
