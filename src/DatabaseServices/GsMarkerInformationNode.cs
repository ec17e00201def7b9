using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// What the graphics system knows of one marker of a drawn object.
	/// </summary>
	[Wrapper("AecGsMarkerInfoNode")]
	public class GsMarkerInformationNode : RXObject
	{
		internal unsafe AecGsMarkerInfoNode* GetImpObj()
		{
			AecGsMarkerInfoNode* result = (AecGsMarkerInfoNode*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal GsMarkerInformationNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
