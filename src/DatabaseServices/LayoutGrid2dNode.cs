using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// One node of a UV grid, at its (u, v) parameters; the grid owns it.
	/// </summary>
	[Wrapper("AecLayoutGrid2dNode")]
	public class LayoutGrid2dNode : RXObject
	{
		internal unsafe AecLayoutGrid2dNode* GetImpObj()
		{
			AecLayoutGrid2dNode* result = (AecLayoutGrid2dNode*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal LayoutGrid2dNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
