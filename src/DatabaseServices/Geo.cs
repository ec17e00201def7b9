using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using Aec;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		[SuppressUnmanagedCodeSecurity]
		internal static byte GeoEcsIsDirty(AecDbGeo* pThis) => pThis->GeoEcsIsDirty();

		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool CanBeAnchored(AecDbGeo* pThis) => pThis->CanBeAnchored();

		internal static Autodesk.AutoCAD.DatabaseServices.ObjectId GeoGetAnchorId(AecDbGeo* pThis) => pThis->getAnchorId();
	}

	/// <summary>
	///The <c>Geo</c> class represents AEC geo objects.
	/// </summary>
	[Wrapper("AecDbGeo")]
	public partial class Geo : Entity
	{
		/// <summary>
		/// Narrows the entity pointer from the base wrapper without checking the native object's
		/// type.
		/// </summary>
		internal unsafe AecDbGeo* GetImpObj()
		{
			return (AecDbGeo*) base.GetImpObj();
		}

		protected internal Geo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe bool GeoEcsIsDirty
		{
			get
			{
				AecDbGeo* pThis = GetImpObj();
				// The raw byte is compared with zero, so any nonzero value means dirty.
				bool result = Module1.GeoEcsIsDirty(pThis) != 0;
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>CanBeAnchored</c> property determines if an AEC feature can be anchored.
		/// </summary>
		[Category("Miscellaneous")]
		public virtual unsafe bool CanBeAnchored
		{
			get
			{
				AecDbGeo* pThis = GetImpObj();
				// Marshalled directly as a one-byte bool, unlike GeoEcsIsDirty, which compares the
				// raw byte.
				bool result = Module1.CanBeAnchored(pThis);
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The id of the anchor that holds this AEC feature; ObjectId.Null while it has none.
		/// </summary>
		[Category("Ui")]
		public unsafe Autodesk.AutoCAD.DatabaseServices.ObjectId AnchorId
		{
			get
			{
				Autodesk.AutoCAD.DatabaseServices.ObjectId result = Module1.GeoGetAnchorId(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>IsAnchored</c> property determines if an AEC feature is anchored.
		/// </summary>
		[Category("Ui")]
		public virtual bool IsAnchored
		{
			get
			{
				// Any AnchorId other than ObjectId.Null counts as anchored.
				if (AnchorId != Autodesk.AutoCAD.DatabaseServices.ObjectId.Null)
				{
					GC.KeepAlive(this);
					return true;
				}
				return false;
			}
		}
	}
}
