/*
 * Wraps a native AEC three-dimensional bounding box for managed callers. Each member resolves the
 * native pointer through GetImpObj, forwards to one of the Module1 helpers, and keeps the wrapper
 * alive until that call returns. As a result, measurements are recomputed on every read rather
 * than stored. Init works on the existing native box, and the intersection test reads it. Clone
 * yields a separately owned copy, and disposal runs the native destructor before handing the
 * memory to the delete helper that this partial Module1 shares with the other geometry wrappers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using Aec;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.Geometry
{
	internal unsafe partial class Module1
	{
		[SuppressUnmanagedCodeSecurity]
		internal static void Init(AecGeBoundBox3d* pThis) => pThis->Init();

		[SuppressUnmanagedCodeSecurity]
		internal static byte IntersectWith(AecGeBoundBox3d* pThis, void* boundBox) => pThis->IntersectWith(boundBox);

		[SuppressUnmanagedCodeSecurity]
		internal static double GetVolume(AecGeBoundBox3d* pThis) => pThis->GetVolume();

		[SuppressUnmanagedCodeSecurity]
		internal static double GetWidth(AecGeBoundBox3d* pThis) => pThis->GetWidth();

		[SuppressUnmanagedCodeSecurity]
		internal static double GetDepth(AecGeBoundBox3d* pThis) => pThis->GetDepth();

		[SuppressUnmanagedCodeSecurity]
		internal static double GetHeight(AecGeBoundBox3d* pThis) => pThis->GetHeight();

		[SuppressUnmanagedCodeSecurity]
		internal static void dtor(AecGeBoundBox3d* pThis) => pThis->dtor();

		internal static AecGeBoundBox3d* Clone(AecGeBoundBox3d* pThis) => pThis->clone();
	}

	/// <summary>
	///The <c>BoundBox3d</c> class represents AEC 3d bounding box.
	/// </summary>
	[Wrapper("AecGeBoundBox3d")]
	public partial class BoundBox3d : DisposableWrapper, ICloneable
	{
		/// <summary>
		/// The base wrapper holds the pointer as an IntPtr; this reinterprets it as the native box
		/// type that the forwarders expect.
		/// </summary>
		internal unsafe AecGeBoundBox3d* GetImpObj()
		{
			AecGeBoundBox3d* result = (AecGeBoundBox3d*) UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal BoundBox3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Public factory for code holding a native box pointer. bAutoDelete true hands ownership
		/// to the new wrapper; false leaves it with the caller.
		/// </summary>
		public static BoundBox3d Create(IntPtr unmanagedPointer, bool bAutoDelete)
		{
			return new BoundBox3d(unmanagedPointer, bAutoDelete);
		}

		public unsafe void Init()
		{
			// Works on the box this wrapper already holds, so any other wrapper over the same
			// pointer sees the result.
			AecGeBoundBox3d* impObj = GetImpObj();
			Module1.Init(impObj);
			GC.KeepAlive(this);
		}

		/// <summary>
		///The <c>IntersectWith</c> method determines if two bounding boxes intersect.
		/// </summary>
		/// <param name="boundBox">The boundBox value.</param>
		public unsafe bool IntersectWith(BoundBox3d boundBox)
		{
			AecGeBoundBox3d* pThis = GetImpObj();
			AecGeBoundBox3d* pBoundBox = boundBox.GetImpObj();
			// The native test returns a byte, nonzero meaning the boxes intersect. A null boundBox
			// fails at GetImpObj before any native code runs.
			bool result = Module1.IntersectWith(pThis, pBoundBox) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>Volume</c> property gets this bounding box volume value.
		/// </summary>
		[Category("Dimensions")]
		[UnitType(UnitType.Volume)]
		public unsafe double Volume
		{
			get
			{
				// Volume, Width, Depth and Height each make a fresh native call, and their
				// UnitType attribute tags which kind of unit applies.
				AecGeBoundBox3d* pThis = GetImpObj();
				double result = Module1.GetVolume(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>Width</c> property gets this bounding box width.
		/// </summary>
		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double Width
		{
			get
			{
				AecGeBoundBox3d* pThis = GetImpObj();
				double result = Module1.GetWidth(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>Depth</c> property gets this bounding box depth.
		/// </summary>
		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double Depth
		{
			get
			{
				AecGeBoundBox3d* pThis = GetImpObj();
				double result = Module1.GetDepth(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>Height</c> property gets this bounding box height.
		/// </summary>
		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double Height
		{
			get
			{
				AecGeBoundBox3d* pThis = GetImpObj();
				double result = Module1.GetHeight(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe object Clone()
		{
			// The clone is created natively and wrapped with autoDelete true, so disposing the
			// copy never affects this box.
			BoundBox3d result = new BoundBox3d((IntPtr)Module1.Clone(GetImpObj()), true);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///Deletes the unmanaged object.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			AecGeBoundBox3d* impObj = GetImpObj();
			// A null pointer skips teardown; otherwise the destructor runs first, then the shared
			// delete helper frees the memory.
			if (impObj != null)
			{
				Module1.dtor(impObj);
				Module1.delete(impObj, 48uL);
			}
			GC.KeepAlive(this);
		}
	}
}
