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
		internal static char* ijy() => AecDictDispRepSet.standardModelHighDetailName();

		internal static char* ijz() => AecDictDispRepSet.standardModelLowDetailName();

		internal static char* ika() => AecDictDispRepSet.standardPlanHighDetailName();

		internal static char* ikb() => AecDictDispRepSet.standardPlanLowDetailName();

		internal static char* ikc() => AecDictDispRepSet.standardSectionElevName();

		internal static char* ikd() => AecDictDispRepSet.standardReflectedName();

		internal static char* ike() => AecDictDispRepSet.standardModelName();

		internal static char* ikf() => AecDictDispRepSet.standardPlanName();

		internal static char* ikg() => AecDictDispRepSet.dictionaryName();
	}

	/// <summary>
	/// Display set dictionary wrapper; the static properties expose native name strings for the
	/// dictionary and the standard display sets.
	/// </summary>
	[Wrapper("AecDictDispRepSet")]
	public class DictionaryDisplaySet : Dictionary
	{
		/// <summary>
		/// Reinterprets the base dictionary pointer as the display set type, with no runtime type
		/// check.
		/// </summary>
		internal unsafe AecDictDispRepSet* GetImpObj()
		{
			return (AecDictDispRepSet*)base.GetImpObj();
		}

		protected internal DictionaryDisplaySet(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Each getter copies the native character buffer into a new managed string, so callers
		/// never hold native memory.
		/// </summary>
		[Category("General")]
		public unsafe static string DictionaryName
		{
			get
			{
				return new string(Module1.ikg());
			}
		}

		/// <summary>
		/// The standard names are read from native code on every access rather than cached.
		/// </summary>
		[Category("General")]
		public unsafe static string StandardPlanName
		{
			get
			{
				return new string(Module1.ikf());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelName
		{
			get
			{
				return new string(Module1.ike());
			}
		}

		[Category("General")]
		public unsafe static string StandardReflectedName
		{
			get
			{
				return new string(Module1.ikd());
			}
		}

		[Category("General")]
		public unsafe static string StandardSectionElevName
		{
			get
			{
				return new string(Module1.ikc());
			}
		}

		[Category("General")]
		public unsafe static string StandardPlanLowDetailName
		{
			get
			{
				return new string(Module1.ikb());
			}
		}

		[Category("General")]
		public unsafe static string StandardPlanHighDetailName
		{
			get
			{
				return new string(Module1.ika());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelLowDetailName
		{
			get
			{
				return new string(Module1.ijz());
			}
		}

		[Category("General")]
		public unsafe static string StandardModelHighDetailName
		{
			get
			{
				return new string(Module1.ijy());
			}
		}
	}
}
