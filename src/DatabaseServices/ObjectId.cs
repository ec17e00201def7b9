/*
 * Wraps a native AEC object id in a disposable managed object that exposes its host database id
 * and the chain of block references leading to it. Each member fetches the native pointer through
 * GetImpObj, calls a thin Module1 forwarder, then keeps the wrapper alive until the call returns.
 * Equality and its operators defer to the native comparison. ToString joins the host id with the
 * block reference path. Clone produces a separately owned native copy, which DeleteUnmanagedObject
 * later destroys and frees.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Aec;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		[SuppressUnmanagedCodeSecurity]
		internal static void dtor(AecObjectId* pThis) => pThis->dtor();

		[SuppressUnmanagedCodeSecurity]
		internal static byte Equals(AecObjectId* pThis, void* pOther) => pThis->Equals(pOther);

		internal static Autodesk.AutoCAD.DatabaseServices.ObjectId GetId(AecObjectId* pThis) => pThis->getId();

		internal static void GetBlockRefPath(AecObjectId* pThis, Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection path) => pThis->getBlockRefPath(path);

		internal static AecObjectId* Clone(AecObjectId* pThis) => pThis->clone();

		internal static void delete(void* p, ulong size) => HostStandIn.NativeHeap.Delete(p);
	}

	/// <summary>
	///The <c>ObjectId</c> class represents an AEC object identifier.
	/// </summary>
	[Wrapper("AecObjectId")]
	public partial class ObjectId : DisposableWrapper, ICloneable
	{
		/// <summary>
		/// The pointer is only as valid as the wrapper holding it, which is why each caller also
		/// keeps this wrapper alive after using it.
		/// </summary>
		internal unsafe AecObjectId* GetImpObj()
		{
			AecObjectId* result = (AecObjectId*) UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// autoDelete decides whether disposing this wrapper runs DeleteUnmanagedObject on the
		/// native id; ObjectIdCollection passes false for the elements it hands out, because the
		/// vector keeps them.
		/// </summary>
		protected internal ObjectId(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public static ObjectId Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ObjectId(unmanagedPointer, autoDelete);
		}

		/// <summary>
		///The host id that this AEC id stands for.
		/// </summary>
		public unsafe Autodesk.AutoCAD.DatabaseServices.ObjectId Id
		{
			get
			{
				Autodesk.AutoCAD.DatabaseServices.ObjectId result = Module1.GetId(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The block references that lead to the object, outermost first.
		/// </summary>
		public unsafe Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection BlockRefPath
		{
			get
			{
				// A new collection is built on every read and filled by the native side, so
				// callers get their own copy, and repeated reads repeat the native call.
				Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection result = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
				Module1.GetBlockRefPath(GetImpObj(), result);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe object Clone()
		{
			// The native clone is wrapped with autoDelete true, so the copy belongs to the new
			// wrapper and is freed when that wrapper is disposed, independent of this one.
			ObjectId result = new ObjectId((IntPtr)Module1.Clone(GetImpObj()), true);
			GC.KeepAlive(this);
			return result;
		}

		public override string ToString()
		{
			return ToString(null);
		}

		public virtual string ToString(IFormatProvider provider)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(Id.ToString(provider));
			Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection blockRefPath = BlockRefPath;
			for (int i = 0; i < blockRefPath.Count; i++)
			{
				// The first block reference is set off from the id by a semicolon and later ones
				// by commas: an id A with path B, C reads "A; B, C", and with an empty path the
				// result is just A.
				string separator = ((i == 0) ? "; " : ", ");
				stringBuilder.Append(separator);
                Autodesk.AutoCAD.DatabaseServices.ObjectId refId = blockRefPath[i];
				stringBuilder.Append(refId.ToString(provider));
			}
			string result = stringBuilder.ToString();
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///Equal operator.
		/// </summary>
		/// <param name="objId1">object ID</param>
		/// <param name="objId2">object ID</param>
		public static bool operator ==(ObjectId objId1, ObjectId objId2)
		{
			return Equals(objId1, objId2);
		}

		/// <summary>
		///Not equal operator.
		/// </summary>
		/// <param name="objId1">object ID</param>
		/// <param name="objId2">object ID</param>
		public static bool operator !=(ObjectId objId1, ObjectId objId2)
		{
			return !Equals(objId1, objId2);
		}

		/// <summary>
		///Equality operator.
		/// </summary>
		/// <param name="objId1">object ID</param>
		/// <param name="objId2">object ID</param>
		public static unsafe bool Equals(ObjectId objId1, ObjectId objId2)
		{
			// Covers passing the same instance twice and the case where both arguments are null;
			// both return true.
			if (object.ReferenceEquals(objId1, objId2))
			{
				return true;
			}
			// Exactly one null argument gives false, so only two live wrappers reach the native
			// comparison, whose nonzero byte means equal.
			if (!object.ReferenceEquals(objId1, null) && !object.ReferenceEquals(objId2, null))
			{
				AecObjectId* impObj = objId1.GetImpObj();
				AecObjectId* other = objId2.GetImpObj();
				return Module1.Equals(impObj, other) != 0;
			}
			return false;
		}

		/// <summary>
		///Deletes the unmanaged object.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			AecObjectId* impObj = GetImpObj();
			// The native destructor runs before the memory is returned to the native heap; a null
			// pointer skips both steps.
			if (impObj != null)
			{
				Module1.dtor(impObj);
				Module1.delete(impObj, 32uL);
			}
			GC.KeepAlive(this);
		}
	}
}
