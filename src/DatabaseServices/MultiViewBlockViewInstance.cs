using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A view of a multi-view block as placed in the drawing, with its attribute references.
	/// </summary>
	[Wrapper("AecMvBlockViewInstance")]
	public class MultiViewBlockViewInstance : RXObject
	{
		internal unsafe AecMvBlockViewInstance* GetImpObj()
		{
			AecMvBlockViewInstance* result = (AecMvBlockViewInstance*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal MultiViewBlockViewInstance(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public MultiViewBlockAttributeReferenceCollection AttributeReferences
		{
			get
			{
				return new MultiViewBlockAttributeReferenceCollection(this);
			}
		}
	}
}
