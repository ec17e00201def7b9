using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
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
		[UnitType(UnitType.Unitless)]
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
		[UnitType(UnitType.Angle)]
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
		[UnitType(UnitType.Distance)]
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
		[UnitType(UnitType.Unitless)]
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
		[UnitType(UnitType.Unitless)]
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
