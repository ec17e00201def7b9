using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// One cell of a UV grid, between four of its nodes; the grid owns it.
	/// </summary>
	[Wrapper("AecLayoutGrid2dCell")]
	public class LayoutGrid2dCell : RXObject
	{
		internal unsafe AecLayoutGrid2dCell* GetImpObj()
		{
			AecLayoutGrid2dCell* result = (AecLayoutGrid2dCell*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal LayoutGrid2dCell(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
