/*
 * Wraps an unmanaged AecAttributeAecId object as an Attribute, whose GetImpObj hands back the base
 * pointer cast to that native type.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecAttributeAecId")]
	public class AttributeId : Attribute 
	{
		internal unsafe AecAttributeAecId* GetImpObj()
		{
			return (AecAttributeAecId*)base.GetImpObj();
		}

	  // Constructors
		protected internal AttributeId (IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
		{}
	}
}
