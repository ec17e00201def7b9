using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Geometry
{
	/// <summary>
	/// One vertex of a compound curve, as its vertex collection hands it out.
	/// </summary>
	[Wrapper("AecGeCompCurve2dVertex")]
	public class CompoundCurve2dVertex : DisposableWrapper
	{
		internal unsafe AecGeCompCurve2dVertex* GetImpObj()
		{
			AecGeCompCurve2dVertex* result = (AecGeCompCurve2dVertex*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal CompoundCurve2dVertex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
