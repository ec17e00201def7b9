using System;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Geometry
{
	/// <summary>
	/// The UV grid of a custom layout grid.
	/// </summary>
	[Wrapper("AecGeCustomGrid")]
	public class GridCustom : GridUv
	{
		internal unsafe new AecGeCustomGrid* GetImpObj()
		{
			return (AecGeCustomGrid*)base.GetImpObj();
		}

		protected internal GridCustom(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
