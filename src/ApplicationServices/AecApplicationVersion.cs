/*
 * Wraps a native application-version object so managed code can read its major number, compare two
 * versions, and read or write its fields through a drawing filer. Each member first gets the
 * native pointer from GetImpObj. It then calls into NativeMethods or reads native memory directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.GraphicsSystem;
using System.ComponentModel;

namespace Autodesk.Aec.ApplicationServices
{
	[Wrapper("AecAppVersion")]
	public class AecApplicationVersion : DisposableWrapper
	{
		/// <summary>
		/// Returns the pointer the base wrapper holds; KeepAlive stops this wrapper from being
		/// finalized, and its native object freed, before the pointer is read.
		/// </summary>
		internal unsafe AecAppVersion* GetImpObj()
		{
			AecAppVersion* result = (AecAppVersion*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		internal static AecApplicationVersion Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		{
			return new AecApplicationVersion(unmanagedPointer, autoDelete);
		}

		protected internal AecApplicationVersion(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe void DwgInFields(DwgFiler filer)
		{
			// A null filer is passed on as a null native pointer, and the returned status goes
			// through Interop.Check.
			Interop.Check(NativeMethods.AecAppVersion_dwgInFields(GetImpObj(), (filer != null) ? ((AcDbDwgFiler*)(void*)((DisposableWrapper)filer).UnmanagedObject) : null));
			GC.KeepAlive(this);
		}

		public unsafe void DwgOutFields(DwgFiler filer)
		{
			Interop.Check(NativeMethods.AecAppVersion_dwgOutFields(GetImpObj(), (filer != null) ? ((AcDbDwgFiler*)(void*)((DisposableWrapper)filer).UnmanagedObject) : null));
			GC.KeepAlive(this);
		}

		[Category("Miscellaneous")]
		public unsafe short Major
		{
			get
			{
				// Reads the short at the very start of the native object, so the result relies on
				// that field coming first in its layout.
				short result = *(short*)GetImpObj();
				GC.KeepAlive(this);
				return result;
			}
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool op_Equality(AecApplicationVersion other)
		{
			AecAppVersion* impObj = GetImpObj();
			// other is dereferenced without a check, so it must not be null.
			AecAppVersion* otherImpObj = other.GetImpObj();
			bool result = NativeMethods.AecAppVersion_Equality(impObj, otherImpObj);
			GC.KeepAlive(this);
			return result;
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool op_LessThan(AecApplicationVersion one, AecApplicationVersion other)
		{
			AecAppVersion* impObj = one.GetImpObj();
			AecAppVersion* otherImpObj = other.GetImpObj();
			return NativeMethods.AecAppVersion_LessThan(impObj, otherImpObj);
		}
	}
}
