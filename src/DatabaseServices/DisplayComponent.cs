/*
 * Wraps a native display-component object and exposes its applicable and inherited flags and its
 * reset call as managed members. Each member gets the typed native pointer through GetImpObj and
 * calls a static forwarder in the partial Module1 class, which invokes the native method. It then
 * calls GC.KeepAlive so the wrapper stays reachable until the native call has returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void reset(AecDispComp* pThis) => pThis->reset();

		internal static void setIsInherited(AecDispComp* pThis, byte value) => pThis->setIsInherited(value);

		internal static bool isInherited(AecDispComp* pThis) => pThis->isInherited();

		internal static void setIsApplicable(AecDispComp* pThis, byte value) => pThis->setIsApplicable(value);

		internal static bool isApplicable(AecDispComp* pThis) => pThis->isApplicable();
	}

	[Wrapper("AecDispComp")]
	public class DisplayComponent : ImpObject
	{
		/// <summary>
		/// Hides the base method of the same name and reinterprets the base pointer as this class's
		/// native type. Each subclass below repeats this with a narrower type.
		/// </summary>
		internal unsafe AecDispComp* GetImpObj()
		{
			return (AecDispComp*)base.GetImpObj();
		}

		protected internal DisplayComponent(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe bool IsApplicable
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.isApplicable(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Booleans cross to native as a single byte: 1 for true and 0 for false.
				Module1.setIsApplicable(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe bool IsInherited
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.isInherited(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.setIsInherited(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		public unsafe void Reset()
		{
			Module1.reset(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
