/*
 * Extends the entity display-component wrapper with hatch settings: pattern type and name, scale,
 * angle, spacing, U and V offsets, double hatching, and whether the object's angle is used. Each
 * property maps one-to-one onto a native getter and setter reached through a Module1 forwarder.
 * Int status results go to Interop.Check, and GC.KeepAlive follows every native call.
 * SetHatchParams hands a managed Hatch and two angles to the native component in one call, and
 * ResetHatch runs the native hatch-level reset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		internal static void resetHatch(AecDispCompHatch* pThis) => pThis->resetHatch();

		internal static int setHatchParams(AecDispCompHatch* pThis, AcDbHatch* hatch, double angleOfObject, double ucsXAngleOffset) => pThis->setHatchParams(hatch, angleOfObject, ucsXAngleOffset);

		internal static void setIsDoubleHatch(AecDispCompHatch* pThis, byte value) => pThis->setIsDoubleHatch(value);

		internal static bool isDoubleHatch(AecDispCompHatch* pThis) => pThis->isDoubleHatch();

		internal static int setVOffset(AecDispCompHatch* pThis, double value) => pThis->setVOffset(value);

		internal static double vOffset(AecDispCompHatch* pThis) => pThis->vOffset();

		internal static int setUOffset(AecDispCompHatch* pThis, double value) => pThis->setUOffset(value);

		internal static double uOffset(AecDispCompHatch* pThis) => pThis->uOffset();

		internal static int setSpacing(AecDispCompHatch* pThis, double value) => pThis->setSpacing(value);

		internal static double spacing(AecDispCompHatch* pThis) => pThis->spacing();

		internal static void setUseAngleOfObject(AecDispCompHatch* pThis, byte value) => pThis->setUseAngleOfObject(value);

		internal static bool useAngleOfObject(AecDispCompHatch* pThis) => pThis->useAngleOfObject();

		internal static int setAngle(AecDispCompHatch* pThis, double value) => pThis->setAngle(value);

		internal static double angle(AecDispCompHatch* pThis) => pThis->angle();

		internal static int setScale(AecDispCompHatch* pThis, double value) => pThis->setScale(value);

		internal static double scale(AecDispCompHatch* pThis) => pThis->scale();

		/// <summary>
		/// Returns a raw pointer to native 16-bit characters, which the caller copies into a
		/// managed string.
		/// </summary>
		internal static char* patternName(AecDispCompHatch* pThis) => pThis->patternName();

		internal static int setHatchType(AecDispCompHatch* pThis, AecDispCompHatch.HatchType value) => pThis->setHatchType(value);

		internal static AecDispCompHatch.HatchType hatchType(AecDispCompHatch* pThis) => pThis->hatchType();
	}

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
				// The hatch type is converted by value between the native nested enum and the
				// managed HatchType, so both must keep the same numbering.
				AecDispCompHatch.HatchType hatchType = Module1.hatchType(GetImpObj());
				GC.KeepAlive(this);
				return (HatchType)hatchType;
			}
			set
			{
				Interop.Check(Module1.setHatchType(GetImpObj(), (AecDispCompHatch.HatchType)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe string PatternName
		{
			get
			{
				// Read-only. The pattern name is copied out of native memory up to its terminating
				// null character, so the returned string does not depend on the native buffer
				// afterwards.
				string result = new string(Module1.patternName(GetImpObj()));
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
				double result = Module1.scale(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setScale(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
		public unsafe double Angle
		{
			get
			{
				double result = Module1.angle(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setAngle(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe bool UseAngleOfObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.useAngleOfObject(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.setUseAngleOfObject(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double Spacing
		{
			get
			{
				double result = Module1.spacing(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setSpacing(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double UOffset
		{
			get
			{
				double result = Module1.uOffset(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setUOffset(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double VOffset
		{
			get
			{
				double result = Module1.vOffset(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setVOffset(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[Category("Hatching")]
		public unsafe bool IsDoubleHatch
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.isDoubleHatch(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Sent as byte 1 or 0; this setter returns no status to check.
				Module1.setIsDoubleHatch(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Passes the hatch's native pointer, or null when hatch is null, straight to the native
		/// setHatchParams along with the object angle and the UCS X-axis angle offset. The angles
		/// get no managed validation, and the native status goes to Interop.Check.
		/// </summary>
		public unsafe void SetHatchParams(Hatch hatch, double angleOfObject, double ucsXAngleOffset)
		{
			AecDispCompHatch* impObj = GetImpObj();
			AcDbHatch* hatchImpObj;
			if (hatch != null)
			{
				IntPtr unmanagedObject = hatch.UnmanagedObject;
				hatchImpObj = (AcDbHatch*)unmanagedObject.ToPointer();
			}
			else
			{
				hatchImpObj = null;
			}
			Interop.Check(Module1.setHatchParams(impObj, hatchImpObj, angleOfObject, ucsXAngleOffset));
			GC.KeepAlive(this);
		}

		public unsafe void ResetHatch()
		{
			// Only the hatch-level native reset runs here; ResetEnt and Reset from the base
			// classes are separate calls.
			Module1.resetHatch(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
