using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using Aec;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		[SuppressUnmanagedCodeSecurity]
		internal static AecUnit.ErrorStatus GetStatus(AecUnitType* pThis) => pThis->GetStatus();

		/// <summary>
		/// The native bool comes back as one byte, and the wrapper treats any nonzero value as
		/// true.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal static byte IsCompatible(AecUnitType* pThis, void* value) => pThis->IsCompatible(value);

		[SuppressUnmanagedCodeSecurity]
		internal static AecUnit.BuiltinTypes GetType(AecUnitType* pThis) => pThis->GetType();

		/// <summary>
		/// These name functions return a null-terminated UTF-16 pointer, which each wrapper copies
		/// into a managed string before returning.
		/// </summary>
		[SuppressUnmanagedCodeSecurity]
		internal static char* GetTypeDisplayName(AecUnitType* pThis, [MarshalAs(UnmanagedType.U1)] bool getLocalized) => pThis->GetTypeDisplayName(getLocalized);

		[SuppressUnmanagedCodeSecurity]
		internal static char* GetInternalName(AecUnitType* pThis) => pThis->GetInternalName();

		[SuppressUnmanagedCodeSecurity]
		internal static char* GetSingularName(AecUnitType* pThis, [MarshalAs(UnmanagedType.U1)] bool getLocalized) => pThis->GetSingularName(getLocalized);

		[SuppressUnmanagedCodeSecurity]
		internal static char* GetPluralName(AecUnitType* pThis, [MarshalAs(UnmanagedType.U1)] bool getLocalized) => pThis->GetPluralName(getLocalized);

		[SuppressUnmanagedCodeSecurity]
		internal static byte IsMetric(AecUnitType* pThis) => pThis->IsMetric();

		[SuppressUnmanagedCodeSecurity]
		internal static byte IsImperial(AecUnitType* pThis) => pThis->IsImperial();
	}

	/// <summary>
	///The <c>UnitType</c> class represents a AEC unit type.
	/// </summary>
	[Wrapper("AecUnitType")]
	public class UnitType : ImpObject
	{
		/// <summary>
		/// Narrows the base wrapper's pointer to the unit-type struct without checking the native
		/// object's type.
		/// </summary>
		internal unsafe AecUnitType* GetImpObj()
		{
			return (AecUnitType*) base.GetImpObj();
		}

		protected internal UnitType(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		///The <c>Status</c> property gets the status associated with the unit type.
		/// </summary>
		[Category("General")]
		public unsafe UnitStatus Status
		{
			get
			{
				AecUnit.ErrorStatus result = Module1.GetStatus(GetImpObj());
				// Keeps this wrapper reachable until the native call returns, so finalization
				// cannot free the native object while it is still being read.
				GC.KeepAlive(this);
				// This cast relies on UnitStatus sharing its numeric values with the native
				// ErrorStatus enum.
				return (UnitStatus) result;
			}
		}

		/// <summary>
		///Determines if unit types are compatible.
		/// </summary>
		/// <param name="value">Another <c>UnitType</c> object.</param>
		public unsafe bool IsCompatible(UnitType value)
		{
			AecUnitType* pThis = GetImpObj();
			// A null value throws NullReferenceException here, before any native call is made.
			AecUnitType* pValue = value.GetImpObj();
			bool result = Module1.IsCompatible(pThis, pValue) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>Type</c> property gets the built-in type, corresponding to a known AEC unit type.
		/// </summary>
		[Category("General")]
		public unsafe BuiltInType Type
		{
			get
			{
				AecUnit.BuiltinTypes result = Module1.GetType(GetImpObj());
				GC.KeepAlive(this);
				// This cast relies on BuiltInType sharing its numeric values with the native
				// BuiltinTypes enum.
				return (BuiltInType) result;
			}
		}

		/// <summary>
		///The <c>GetTypeDisplayName</c> method returns the type's display name.
		/// </summary>
		/// <param name="getLocalized">Indicates if a localization required.</param>
		public unsafe string GetTypeDisplayName(bool getLocalized)
		{
			AecUnitType* pThis = GetImpObj();
			// new string copies characters up to the terminator, and a null pointer gives an empty
			// string rather than null.
			string result = new string(Module1.GetTypeDisplayName(pThis, getLocalized));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>InternalName</c> property gets the type's internal name.
		/// </summary>
		[Category("Miscellaneous")]
		public unsafe string InternalName
		{
			get
			{
				string result = new string(Module1.GetInternalName(GetImpObj()));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>SingularName</c> method returns the type's singular name.
		/// </summary>
		/// <param name="getLocalized">Indicates if a localization required.</param>
		public unsafe string SingularName(bool getLocalized)
		{
			AecUnitType* pThis = GetImpObj();
			// getLocalized picks between the localized and the non-localized name, and the same
			// flag is used by the other name methods.
			string result = new string(Module1.GetSingularName(pThis, getLocalized));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>PluralName</c> method returns the type's plural name.
		/// </summary>
		/// <param name="getLocalized">Indicates if a localization required.</param>
		public unsafe string PluralName(bool getLocalized)
		{
			AecUnitType* pThis = GetImpObj();
			string result = new string(Module1.GetPluralName(pThis, getLocalized));
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		///The <c>IsMetric</c> property determines if unit type is metric.
		/// </summary>
		[Category("General")]
		public unsafe bool IsMetric
		{
			get
			{
				AecUnitType* pThis = GetImpObj();
				bool result = Module1.IsMetric(pThis) != 0;
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		///The <c>IsImperial</c> property determines if unit type is imperial.
		/// </summary>
		[Category("General")]
		public unsafe bool IsImperial
		{
			get
			{
				AecUnitType* pThis = GetImpObj();
				bool result = Module1.IsImperial(pThis) != 0;
				GC.KeepAlive(this);
				return result;
			}
		}
	}

	/// <summary>
	///The status of a unit type; the numbers are those of the native unit status.
	/// </summary>
	public enum UnitStatus
	{
		Ok = 0,
		UnknownUnit = 1
	}

	/// <summary>
	///The kind of quantity that a unit measures; the numbers are those of the native built-in types.
	/// </summary>
	public enum BuiltInType
	{
		Unknown = 0,
		Distance = 1,
		Area = 2,
		Volume = 3,
		Angle = 4
	}
}
