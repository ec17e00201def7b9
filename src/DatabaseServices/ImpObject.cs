/*
 * Root wrapper for the native implementation objects that the display component classes derive
 * from; it exposes the native description as a managed string.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static char* getDescription(AecImpObj* pThis) => pThis->getDescription();
	}

	[Wrapper("AecImpObj")]
	public class ImpObject : RXObject
	{
		internal unsafe AecImpObj* GetImpObj()
		{
			AecImpObj* result = (AecImpObj*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal ImpObject(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe string Description
		{
			get
			{
				// Copies the native description up to its terminating null into a new managed
				// string.
				string result = new string(Module1.getDescription(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
