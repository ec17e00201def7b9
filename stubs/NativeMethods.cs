// Stand-in for the host CAD program: its native helper functions for the application's
// preferences (each kept in a session variable and in the registry) and for application versions.
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

public unsafe partial struct AecBasePreferences
{
	public enum LegacyDrawingUnitMode
	{
		kKeepUnits = 0,
		kConvertUnits = 1,
		kAskUser = 2
	}
}

namespace Autodesk.Aec.ApplicationServices
{
	/// <summary>
	/// Preferences are kept by their variable names in two stores, the session's variables and the
	/// registry; an unset preference reads as 0.
	/// </summary>
	public static unsafe class NativeMethods
	{
		/// <summary>
		/// Both stores are dictionaries in this process's memory, so every preference reads as 0
		/// again once the process restarts, unlike the host's registry store, which keeps its
		/// values between sessions.
		/// </summary>
		private static readonly Dictionary<string, int> s_variables = new Dictionary<string, int>();
		private static readonly Dictionary<string, int> s_registry = new Dictionary<string, int>();

		private static int Get(string name, bool fromRegistry)
		{
			lock (s_registry)
			{
				(fromRegistry ? s_registry : s_variables).TryGetValue(name, out int value);
				return value;
			}
		}

		private static void Set(string name, int value, int updateVariable, int updateRegistry)
		{
			lock (s_registry)
			{
				if (updateVariable != 0)
				{
					s_variables[name] = value;
				}
				if (updateRegistry != 0)
				{
					s_registry[name] = value;
				}
			}
		}

		public static int GetObjectRelationshipGraphDiagnostics(bool fromRegistry) => Get("OREG", fromRegistry);
		public static void SetObjectRelationshipGraphDiagnostics(int enabled, int updateVariable, int updateRegistry) => Set("OREG", enabled, updateVariable, updateRegistry);
		public static int GetDisplayEnhancedReferenceObjectRelationshipGraphMessages(bool fromRegistry) => Get("ORBETRM", fromRegistry);
		public static void SetDisplayEnhancedReferenceObjectRelationshipGraphMessages(int enabled, int updateVariable, int updateRegistry) => Set("ORBETRM", enabled, updateVariable, updateRegistry);
		public static int GetQuickOsnapMode(bool fromRegistry) => Get("OSNAP", fromRegistry);
		public static void SetQuickOsnapMode(int enabled, int updateVariable, int updateRegistry) => Set("OSNAP", enabled, updateVariable, updateRegistry);
		public static int GetApplyCommonProperties(bool fromRegistry) => Get("OPROP", fromRegistry);
		public static void SetApplyCommonProperties(int enabled, int updateVariable, int updateRegistry) => Set("OPROP", enabled, updateVariable, updateRegistry);
		public static int GetViewManagementSystemDiagnostics(bool fromRegistry) => Get("OSNAPDIAG", fromRegistry);
		public static void SetViewManagementSystemDiagnostics(int enabled, int updateVariable, int updateRegistry) => Set("OSNAPDIAG", enabled, updateVariable, updateRegistry);
		public static int GetGeometryDiagnostics(bool fromRegistry) => Get("AECGEODIAG", fromRegistry);
		public static void SetGeometryDiagnostics(int enabled, int updateVariable, int updateRegistry) => Set("AECGEODIAG", enabled, updateVariable, updateRegistry);
		public static int GetMaintainExplodedObjectBlockProperties(bool fromRegistry) => Get("AECEXBP", fromRegistry);
		public static void SetMaintainExplodedObjectBlockProperties(int enabled, int updateVariable, int updateRegistry) => Set("AECEXBP", enabled, updateVariable, updateRegistry);
		public static AecBasePreferences.LegacyDrawingUnitMode GetLegacyDrawingUnitMode(bool fromRegistry) => (AecBasePreferences.LegacyDrawingUnitMode)Get("DOWGEXMD", fromRegistry);
		public static void SetLegacyDrawingUnitMode(AecBasePreferences.LegacyDrawingUnitMode mode, int updateVariable, int updateRegistry) => Set("DOWGEXMD", (int)mode, updateVariable, updateRegistry);
		public static int GetDraftWarningSymbol(bool fromRegistry) => Get("AECXDFWS", fromRegistry);
		public static void SetDraftWarningSymbol(int enabled, int updateVariable, int updateRegistry) => Set("AECXDFWS", enabled, updateVariable, updateRegistry);
		public static int GetPlotOrPublishWarningSymbol(bool fromRegistry) => Get("AECXPPWS", fromRegistry);
		public static void SetPlotOrPublishWarningSymbol(int enabled, int updateVariable, int updateRegistry) => Set("AECXPPWS", enabled, updateVariable, updateRegistry);
		public static int GetExportExplodedToAcadBindXrefs(bool fromRegistry) => Get("AECEXATB", fromRegistry);
		public static void SetExportExplodedToAcadBindXrefs(int enabled, int updateVariable, int updateRegistry) => Set("AECEXATB", enabled, updateVariable, updateRegistry);
		public static int GetExportExplodedToAcadInsertWhenBinding(bool fromRegistry) => Get("AECEXAIWB", fromRegistry);
		public static void SetExportExplodedToAcadInsertWhenBinding(int enabled, int updateVariable, int updateRegistry) => Set("AECEXAIWB", enabled, updateVariable, updateRegistry);
		public static DwgVersion GetExportExplodedToAcadExportFormat(bool fromRegistry) => (DwgVersion)Get("AECEXAEF", fromRegistry);
		public static void SetExportExplodedToAcadExportFormat(DwgVersion format, int updateVariable, int updateRegistry) => Set("AECEXAEF", (int)format, updateVariable, updateRegistry);
		public static int GetEnableProgressiveUpdate(bool fromRegistry) => Get("AECVIEWERDAMPCACHE", fromRegistry);
		public static void SetEnableProgressiveUpdate(int enable, int updateVariable, int updateRegistry) => Set("AECVIEWERDAMPCACHE", enable, updateVariable, updateRegistry);

		/// <summary>These two have no choice of store: they are kept in both and read from the session.</summary>
		public static bool GetAllowSnapToSurfaceHatch() => Get("SNAP2SURFACEHATCH", false) != 0;
		public static void SetAllowSnapToSurfaceHatch(bool value) => Set("SNAP2SURFACEHATCH", value ? 1 : 0, 1, 1);
		public static bool GetDisableOsnapGsMarkerOptimization() => Get("OSNAPMARKER", false) != 0;
		public static void SetDisableOsnapGsMarkerOptimization(bool value) => Set("OSNAPMARKER", value ? 1 : 0, 1, 1);

		/// <summary>Versions compare by major number, then by minor number.</summary>
		private static int Compare(AecAppVersion* one, AecAppVersion* other)
		{
			short* a = (short*)one, b = (short*)other;
			return a[0] != b[0] ? a[0].CompareTo(b[0]) : a[1].CompareTo(b[1]);
		}

		public static bool AecAppVersion_Equality(AecAppVersion* one, AecAppVersion* other) => Compare(one, other) == 0;

		public static bool AecAppVersion_LessThan(AecAppVersion* one, AecAppVersion* other) => Compare(one, other) < 0;

		public static int AecAppVersion_dwgOutFields(AecAppVersion* version, AcDbDwgFiler* filer)
		{
			if (filer == null)
			{
				return (int)ErrorStatus.NullObjectPointer;
			}
			filer->writeInt16(((short*)version)[0]);
			return filer->writeInt16(((short*)version)[1]);
		}

		/// <summary>The version is changed only when both numbers were read.</summary>
		public static int AecAppVersion_dwgInFields(AecAppVersion* version, AcDbDwgFiler* filer)
		{
			if (filer == null)
			{
				return (int)ErrorStatus.NullObjectPointer;
			}
			short major, minor;
			int status = filer->readInt16(&major);
			if (status == 0 && (status = filer->readInt16(&minor)) == 0)
			{
				((short*)version)[0] = major;
				((short*)version)[1] = minor;
			}
			return status;
		}
	}
}
