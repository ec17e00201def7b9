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
		internal static byte IntersectWith(AecGeBoundBox2d* pThis, void* boundBox) => pThis->IntersectWith(boundBox);

		[SuppressUnmanagedCodeSecurity]
		internal static void Enlarge(AecGeBoundBox2d* pThis, double amount) => pThis->Enlarge(amount);

		[SuppressUnmanagedCodeSecurity]
		internal static double GetArea(AecGeBoundBox2d* pThis) => pThis->GetArea();

		[SuppressUnmanagedCodeSecurity]
		internal static double GetWidth(AecGeBoundBox2d* pThis) => pThis->GetWidth();

		[SuppressUnmanagedCodeSecurity]
		internal static double GetDepth(AecGeBoundBox2d* pThis) => pThis->GetDepth();

		[SuppressUnmanagedCodeSecurity]
		internal static void dtor(AecGeBoundBox2d* pThis) => pThis->dtor();

		internal static AecGeBoundBox2d* Clone(AecGeBoundBox2d* pThis) => pThis->clone();

		internal static void delete(void* p, ulong size) => HostStandIn.NativeHeap.Delete(p);
	}

	/// <summary>
	///The <c>BoundBox2d</c> class represents AEC 2d bounding box.
	/// </summary>
	[Wrapper("AecGeBoundBox2d")]
	public partial class BoundBox2d : DisposableWrapper, ICloneable
	{
		internal unsafe AecGeBoundBox2d* GetImpObj()
		{
			AecGeBoundBox2d* result = (AecGeBoundBox2d*) UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal BoundBox2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public static BoundBox2d Create(IntPtr unmanagedPointer, bool bAutoDelete)
		{
			// With bAutoDelete true, the wrapper frees the native box when it is disposed. With
			// false, the caller keeps ownership.
			return new BoundBox2d(unmanagedPointer, bAutoDelete);
		}

		/// <summary>
		///The <c>IntersectWith</c> method determines if two boxes intersect.
		/// </summary>
		/// <param name="boundBox">The boundBox value.</param>
		public unsafe bool IntersectWith(BoundBox2d boundBox)
		{
			AecGeBoundBox2d* pThis = GetImpObj();
			// A null boundBox throws NullReferenceException before the native test runs.
			AecGeBoundBox2d* pBoundBox = boundBox.GetImpObj();
			// The native one-byte result is treated as true when nonzero.
			bool result = Module1.IntersectWith(pThis, pBoundBox) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>Enlarge</c> method enlarges this box by the specified amount.
		/// </summary>
		/// <param name="amount">The amount value.</param>
		public unsafe void Enlarge(double amount)
		{
			// Changes this box in place. The amount is passed through unchecked, so zero, negative
			// or NaN values reach native code as given.
			AecGeBoundBox2d* pThis = GetImpObj();
			Module1.Enlarge(pThis, amount);
			GC.KeepAlive(this);
		}

		/// <summary>
		///The <c>Area</c> property gets the area of this bounding box.
		/// </summary>
		[Category("Dimensions")]
		[UnitType(UnitType.Area)]
		public unsafe double Area
		{
			get
			{
				// The UnitType attribute only tags this value as an area, and the native result is
				// returned without conversion.
				AecGeBoundBox2d* pThis = GetImpObj();
				double result = Module1.GetArea(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>Width</c> property gets this bounding box width.
		/// </summary>
		[UnitType(UnitType.Distance)]
		[Category("Dimensions")]
		public unsafe double Width
		{
			get
			{
				// A 2d box has only width and depth. Each is read from native code on every
				// access, so an Enlarge shows up on the next read.
				AecGeBoundBox2d* pThis = GetImpObj();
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
				AecGeBoundBox2d* pThis = GetImpObj();
				double result = Module1.GetDepth(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe object Clone()
		{
			BoundBox2d result = new BoundBox2d((IntPtr)Module1.Clone(GetImpObj()), true);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///Deletes the unmanaged object.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			// The destructor runs before the memory is freed, and the 32 passed to delete must
			// match the native 2d box's size.
			AecGeBoundBox2d* impObj = GetImpObj();
			if (impObj != null)
			{
				Module1.dtor(impObj);
				Module1.delete(impObj, 32uL);
			}
			GC.KeepAlive(this);
		}
	}
}
