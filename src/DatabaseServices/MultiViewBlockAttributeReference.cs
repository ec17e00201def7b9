/*
 * Wraps a native multi-view block attribute object, whose pointer GetImpObj retypes.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// An attribute reference of a multi-view block's view instance.
	/// </summary>
	[Wrapper("AecMvBlockAttribute")]
	public class MultiViewBlockAttributeReference : RXObject
	{
		internal unsafe AecMvBlockAttribute* GetImpObj()
		{
			AecMvBlockAttribute* result = (AecMvBlockAttribute*)UnmanagedObject.ToPointer();
			// Keeps the wrapper reachable until the pointer has been read, so it is not finalized
			// mid-call.
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockAttributeReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
