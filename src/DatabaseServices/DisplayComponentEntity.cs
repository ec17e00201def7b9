using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Aec;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// This GetImpObj reinterprets the base pointer without checking it. A wrapper built over any
	/// other native type would misread it.
	/// </summary>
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
				int num = (Module1.idb(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ida(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe Color Color
		{
			set
			{
				AecDispCompEnt* impObj = GetImpObj();
				AcCmColor* ptr;
				// A null Color is not rejected here; it goes to native code as a null pointer.
				if (value != null)
				{
					IntPtr unmanagedObject = ((DisposableWrapper)value).UnmanagedObject;
					ptr = (AcCmColor*)unmanagedObject.ToPointer();
				}
				else
				{
					ptr = null;
				}
				Interop.Check(Module1.icv(impObj, ptr));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe short ColorIndex
		{
			get
			{
				// The native index is unsigned and the casts only reinterpret bits. Setting -1
				// sends 65535, and a native 65535 reads back as -1.
				short result = (short)Module1.icw(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check(Module1.icu(GetImpObj(), (ushort)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe LineWeight LineWeight
		{
			get
			{
				AcDb.LineWeight lineWeight = Module1.icr(GetImpObj());
				GC.KeepAlive(this);
				return (LineWeight)lineWeight;
			}
			set
			{
				// The cast goes through int, so managed and native LineWeight members must share
				// numeric values.
				Interop.Check(Module1.icq(GetImpObj(), (AcDb.LineWeight)(int)value));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		[UnitType(UnitType.Unitless)]
		public unsafe double LinetypeScale
		{
			get
			{
				double result = Module1.icp(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// A non-OK native status becomes an exception here. The bool setters in this class
				// do not pass through Interop.Check.
				Interop.Check(Module1.ico(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		public unsafe void ResetEnt()
		{
			Module1.icl(GetImpObj());
			GC.KeepAlive(this);
		}

		[Category("Layer/Color/Linetype")]
		public unsafe bool AllowByMaterial
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int num = (Module1.ick(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.icj(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}

		[Category("Layer/Color/Linetype")]
		public unsafe bool ByMaterial
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				int num = (Module1.ici(GetImpObj()) ? 1 : 0);
				GC.KeepAlive(this);
				return (byte)num != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.ich(GetImpObj(), (byte)(value ? 1 : 0));
				GC.KeepAlive(this);
			}
		}
	}
}
