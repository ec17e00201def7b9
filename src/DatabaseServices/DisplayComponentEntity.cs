/*
 * Extends the display-component wrapper with entity drawing properties: visibility, color, color
 * index, lineweight, linetype scale, the by-material flags and a reset. Getters and setters follow
 * the base class path: GetImpObj, then a Module1 forwarder to the native method, then
 * GC.KeepAlive. Setters whose native call returns an int status pass it to Interop.Check. The void
 * setters for visibility and the by-material flags return nothing to check. Color has only a
 * setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Aec;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// Native forwarders for the entity component; the int-returning ones yield the status that
		/// the wrapper checks.
		/// </summary>
		internal static void setByMaterial(AecDispCompEnt* pThis, byte value) => pThis->setByMaterial(value);

		internal static bool byMaterial(AecDispCompEnt* pThis) => pThis->byMaterial();

		internal static void setAllowByMaterial(AecDispCompEnt* pThis, byte value) => pThis->setAllowByMaterial(value);

		internal static bool allowByMaterial(AecDispCompEnt* pThis) => pThis->allowByMaterial();

		internal static void resetEnt(AecDispCompEnt* pThis) => pThis->resetEnt();

		internal static int setLinetypeScale(AecDispCompEnt* pThis, double value) => pThis->setLinetypeScale(value);

		internal static double linetypeScale(AecDispCompEnt* pThis) => pThis->linetypeScale();

		internal static int setLineWeight(AecDispCompEnt* pThis, AcDb.LineWeight value) => pThis->setLineWeight(value);

		internal static AcDb.LineWeight lineWeight(AecDispCompEnt* pThis) => pThis->lineWeight();

		internal static int setColorIndex(AecDispCompEnt* pThis, ushort value) => pThis->setColorIndex(value);

		internal static ushort colorIndex(AecDispCompEnt* pThis) => pThis->colorIndex();

		internal static int setColor(AecDispCompEnt* pThis, AcCmColor* color) => pThis->setColor(color);

		internal static void setIsVisible(AecDispCompEnt* pThis, byte value) => pThis->setIsVisible(value);

		internal static bool isVisible(AecDispCompEnt* pThis) => pThis->isVisible();
	}

	[Wrapper("AecDispCompEnt")]
	public class DisplayComponentEntity : DisplayComponent
	{
		internal unsafe AecDispCompEnt* GetImpObj()
		{
			return (AecDispCompEnt*)base.GetImpObj();
		}

		protected internal DisplayComponentEntity(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Layer/Color/Linetype")]
		public unsafe bool IsVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.isVisible(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.setIsVisible(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe Color Color
		{
			set
			{
				// A null Color passes a null native color pointer instead of throwing on the
				// managed side; otherwise the Color's own unmanaged object is handed over.
				AecDispCompEnt* impObj = GetImpObj();
				AcCmColor* colorImpObj;
				if (value != null)
				{
					IntPtr unmanagedObject = value.UnmanagedObject;
					colorImpObj = (AcCmColor*)unmanagedObject.ToPointer();
				}
				else
				{
					colorImpObj = null;
				}
				Interop.Check(Module1.setColor(impObj, colorImpObj));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe short ColorIndex
		{
			get
			{
				// The native index is unsigned 16-bit. Values up to 32767 read unchanged, and
				// larger ones wrap negative; for example, 65535 reads as -1.
				short result = (short)Module1.colorIndex(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// The reverse cast maps a negative short back to its unsigned bit pattern; for
				// example, -1 is sent as 65535.
				Interop.Check(Module1.setColorIndex(GetImpObj(), (ushort)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe LineWeight LineWeight
		{
			get
			{
				AcDb.LineWeight lineWeight = Module1.lineWeight(GetImpObj());
				GC.KeepAlive(this);
				// The managed and native lineweight enums are converted through their underlying
				// integer values, so both must share the same numbering.
				return (LineWeight)lineWeight;
			}
			set
			{
				Interop.Check(Module1.setLineWeight(GetImpObj(), (AcDb.LineWeight)(int)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Unitless)]
		public unsafe double LinetypeScale
		{
			get
			{
				double result = Module1.linetypeScale(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.setLinetypeScale(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Runs only the native entity-level reset; the base Reset is a separate call.
		/// </summary>
		public unsafe void ResetEnt()
		{
			Module1.resetEnt(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Layer/Color/Linetype")]
		public unsafe bool AllowByMaterial
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.allowByMaterial(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.setAllowByMaterial(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe bool ByMaterial
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.byMaterial(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.setByMaterial(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}
	}
}
