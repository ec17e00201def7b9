/*
 * Wraps a native multi-view block view definition; GetImpObj reinterprets the RXObject's stored
 * pointer as that native type.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// One view of a multi-view block definition's display representation.
	/// </summary>
	[Wrapper("AecMvBlockViewDefinition")]
	public class MultiViewBlockViewDefinition : RXObject
	{
		internal unsafe AecMvBlockViewDefinition* GetImpObj()
		{
			AecMvBlockViewDefinition* result = (AecMvBlockViewDefinition*)UnmanagedObject.ToPointer();
			// Keeps the wrapper reachable until its pointer has been read.
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockViewDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
