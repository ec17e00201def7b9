using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void idd(AecDispCompHatch* pThis) => pThis->resetHatch();

		internal static int idf(AecDispCompHatch* pThis, AcDbHatch* hatch, double angleOfObject, double ucsXAngleOffset) => pThis->setHatchParams(hatch, angleOfObject, ucsXAngleOffset);

		internal static void idg(AecDispCompHatch* pThis, byte value) => pThis->setIsDoubleHatch(value);

		internal static bool idh(AecDispCompHatch* pThis) => pThis->isDoubleHatch();

		internal static int idi(AecDispCompHatch* pThis, double value) => pThis->setVOffset(value);

		internal static double idj(AecDispCompHatch* pThis) => pThis->vOffset();

		internal static int idk(AecDispCompHatch* pThis, double value) => pThis->setUOffset(value);

		internal static double idl(AecDispCompHatch* pThis) => pThis->uOffset();

		internal static int idm(AecDispCompHatch* pThis, double value) => pThis->setSpacing(value);

		internal static double idn(AecDispCompHatch* pThis) => pThis->spacing();

		internal static void ido(AecDispCompHatch* pThis, byte value) => pThis->setUseAngleOfObject(value);

		internal static bool idp(AecDispCompHatch* pThis) => pThis->useAngleOfObject();

		internal static int idq(AecDispCompHatch* pThis, double value) => pThis->setAngle(value);

		internal static double idr(AecDispCompHatch* pThis) => pThis->angle();

		internal static int idt(AecDispCompHatch* pThis, double value) => pThis->setScale(value);

		internal static double idu(AecDispCompHatch* pThis) => pThis->scale();

		internal static char* idw(AecDispCompHatch* pThis) => pThis->patternName();

		internal static int idx(AecDispCompHatch* pThis, AecDispCompHatch.HatchType value) => pThis->setHatchType(value);

		internal static AecDispCompHatch.HatchType idy(AecDispCompHatch* pThis) => pThis->hatchType();
	}

	/// <summary>
	/// Hatch-level display component. Its enum and double setters go through Interop.Check.
	/// </summary>
	[Wrapper("AecDispCompHatch")]
	public class DisplayComponentHatch : DisplayComponentEntity
	{
		internal unsafe AecDispCompHatch* GetImpObj()
		{
			return (AecDispCompHatch*)base.GetImpObj();
		}

		protected internal DisplayComponentHatch(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Hatching")]
		public unsafe HatchType HatchType
		{
			get
			{
				AecDispCompHatch.HatchType hatchType = Module1.idy(GetImpObj());
				GC.KeepAlive(this);
				return (HatchType)hatchType;
			}
			set
			{
				// Passed by numeric value, so managed HatchType members must match the native
				// enumeration.
				Interop.Check(Module1.idx(GetImpObj(), (AecDispCompHatch.HatchType)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe string PatternName
		{
			get
			{
				// Read-only here. Copied from native UTF-16 text up to the terminating NUL.
				string result = new string((char*)(void*)Module1.idw(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double Scale
		{
			get
			{
				double result = Module1.idu(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.idt(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
		public unsafe double Angle
		{
			get
			{
				double result = Module1.idr(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.idq(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe bool UseAngleOfObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int num = (Module1.idp(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ido(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double Spacing
		{
			get
			{
				double result = Module1.idn(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.idm(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double UOffset
		{
			get
			{
				double result = Module1.idl(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.idk(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double VOffset
		{
			get
			{
				double result = Module1.idj(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.idi(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe bool IsDoubleHatch
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int num = (Module1.idh(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.idg(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// A null hatch is sent as a null pointer. angleOfObject and ucsXAngleOffset are forwarded
		/// unchanged, and a failing status becomes an exception.
		/// </summary>
		public unsafe void SetHatchParams(Hatch hatch, double angleOfObject, double ucsXAngleOffset)
		{
			AecDispCompHatch* impObj = GetImpObj();
			AcDbHatch* ptr;
			if (hatch != null)
			{
				IntPtr unmanagedObject = ((DisposableWrapper)hatch).UnmanagedObject;
				ptr = (AcDbHatch*)unmanagedObject.ToPointer();
			}
			else
			{
				ptr = null;
			}
			Interop.Check(Module1.idf(impObj, ptr, angleOfObject, ucsXAngleOffset));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the hatch-level reset. It does not call ResetEnt or Reset from managed code.
		/// </summary>
		public unsafe void ResetHatch()
		{
			Module1.idd(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
