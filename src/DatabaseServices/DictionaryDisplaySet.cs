/*
 * Exposes fixed names supplied by the native AecDictDispRepSet type as static string properties of
 * a Dictionary wrapper. Each getter calls a Module1 forwarder, which returns a native char
 * pointer, and then copies that pointer into a new managed string. The wrapper class itself only
 * casts its native pointer and hands its constructor arguments to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System.ComponentModel;

namespace Autodesk.Aec.DatabaseServices
{
	internal unsafe partial class Module1
	{
		/// <summary>
		/// Each Module1 member passes the call to the native static of the same name unchanged and
		/// returns the raw pointer without copying it.
		/// </summary>
		internal static char* standardModelHighDetailName() => AecDictDispRepSet.standardModelHighDetailName();

		internal static char* standardModelLowDetailName() => AecDictDispRepSet.standardModelLowDetailName();

		internal static char* standardPlanHighDetailName() => AecDictDispRepSet.standardPlanHighDetailName();

		internal static char* standardPlanLowDetailName() => AecDictDispRepSet.standardPlanLowDetailName();

		internal static char* standardSectionElevName() => AecDictDispRepSet.standardSectionElevName();

		internal static char* standardReflectedName() => AecDictDispRepSet.standardReflectedName();

		internal static char* standardModelName() => AecDictDispRepSet.standardModelName();

		internal static char* standardPlanName() => AecDictDispRepSet.standardPlanName();

		internal static char* dictionaryName() => AecDictDispRepSet.dictionaryName();
	}

	[Wrapper("AecDictDispRepSet")]
	public class DictionaryDisplaySet : Dictionary
	{
		/// <summary>
		/// Casts the base class's pointer to AecDictDispRepSet* without any runtime type check.
		/// </summary>
		internal unsafe AecDictDispRepSet* GetImpObj()
		{
			return (AecDictDispRepSet*)base.GetImpObj();
		}

		protected internal DictionaryDisplaySet(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe static string DictionaryName
		{
			get
			{
				// new string(char*) copies characters up to the first null terminator, so the
				// returned string no longer depends on the native buffer.
				return new string(Module1.dictionaryName());
			}
		}

		[Category("General")]
		public unsafe static string StandardPlanName
		{
			get
			{
				return new string(Module1.standardPlanName());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelName
		{
			get
			{
				return new string(Module1.standardModelName());
			}
		}

		[Category("General")]
		public unsafe static string StandardReflectedName
		{
			get
			{
				return new string(Module1.standardReflectedName());
			}
		}

		[Category("General")]
		public unsafe static string StandardSectionElevName
		{
			get
			{
				return new string(Module1.standardSectionElevName());
			}
		}

		[Category("General")]
		public unsafe static string StandardPlanLowDetailName
		{
			get
			{
				return new string(Module1.standardPlanLowDetailName());
			}
		}

		[Category("General")]
		public unsafe static string StandardPlanHighDetailName
		{
			get
			{
				return new string(Module1.standardPlanHighDetailName());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelLowDetailName
		{
			get
			{
				return new string(Module1.standardModelLowDetailName());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelHighDetailName
		{
			get
			{
				// The getters all follow the same pattern, and each read allocates a fresh string,
				// so cache the value if it is read often.
				return new string(Module1.standardModelHighDetailName());
			}
		}
	}
}
