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
		[DllImport("acdbmgd.dll", CallingConvention = CallingConvention.Cdecl, PreserveSig = true, EntryPoint = "??1AecObjectId@@UEAA@XZ")]
		internal static extern void dtor(AecObjectId* pThis);

		[SuppressUnmanagedCodeSecurity]
		[DllImport("acdbmgd.dll", ExactSpelling = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl, PreserveSig = true, EntryPoint = "?Equals@AecObjectId@@QEBA_NAEBV1@@Z")]
		internal static extern byte Equals(AecObjectId* pThis, void* pOther);
	}

	/// <summary>
	///The <c>ObjectId</c> class represents an AEC object identifier.
	/// </summary>
	[Wrapper("AecObjectId")]
	public partial class ObjectId : DisposableWrapper, ICloneable
	{
		internal unsafe AecObjectId* GetImpObj()
		{
			AecObjectId* result = (AecObjectId*) UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal ObjectId(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public static ObjectId Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new ObjectId(unmanagedPointer, autoDelete);
		}

		public override string ToString()
		{
			// A null provider is passed down to every part that gets formatted.
			return ToString(null);
		}

		/// <summary>
		/// Writes the Id text, then "; " before the first block reference and ", " before each
		/// later one. For example, Id text A with path B, C gives "A; B, C". An empty path leaves
		/// only the Id text.
		/// </summary>
		public virtual string ToString(IFormatProvider provider)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(Id.ToString(provider));
			Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection blockRefPath = BlockRefPath;
			for (int i = 0; i < blockRefPath.Count; i++)
			{
				string text = ((i == 0) ? "; " : ", ");
				stringBuilder.Append(text);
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
			// Both operators go through the static Equals, so null operands are compared without
			// throwing.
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
			// The same reference, including two nulls, counts as equal without calling native
			// code.
			if (object.ReferenceEquals(objId1, objId2))
			{
				return true;
			}
			if (!object.ReferenceEquals(objId1, null) && !object.ReferenceEquals(objId2, null))
			{
				AecObjectId* impObj = objId1.GetImpObj();
				AecObjectId* other = objId2.GetImpObj();
				return Module1.Equals(impObj, other) != 0;
			}
			// Reached only when exactly one side is null.
			return false;
		}

		/// <summary>
		///Deletes the unmanaged object.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			// The destructor runs before the memory is freed, and the 32 passed to delete must
			// match the native object's size.
			AecObjectId* impObj = GetImpObj();
			if (impObj != null)
			{
				Module1.dtor(impObj);
				Module1.delete(impObj, 32uL);
			}
			GC.KeepAlive(this);
		}
	}
}
