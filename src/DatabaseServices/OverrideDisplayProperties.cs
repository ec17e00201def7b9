/*
 * Wraps a native AecOverrideDispProps object as a managed Override and exposes its native pointer
 * through GetImpObj.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecOverrideDispProps")]
	public class OverrideDisplayProperties : Override
	{
		internal unsafe AecOverrideDispProps* GetImpObj()
		{
			// Unlike the dictionary wrappers, this reads UnmanagedObject directly instead of
			// calling a base GetImpObj.
			AecOverrideDispProps* result = (AecOverrideDispProps*)UnmanagedObject.ToPointer();
			// Keeps this wrapper reachable until the pointer has been read.
			GC.KeepAlive(this);
			return result;
		}

		protected internal OverrideDisplayProperties(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
