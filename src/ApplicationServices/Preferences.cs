/*
 * Exposes a set of application preferences as static members that forward to native calls, so
 * every read or write goes straight through NativeMethods with nothing cached in this class. Most
 * preferences come as a triple: a Get method taking fromRegistry, a Set method taking the new
 * value plus updateVariable and updateRegistry flags, and a property that calls the pair with
 * fixed flags. Managed bools are sent to the native side as 1 or 0, and native integers are read
 * back as true when nonzero. Two preferences near the end skip the flag triple and pass a bool
 * straight through, and the last one uses different fixed flags from the rest.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.ApplicationServices
{
  /// <summary>
  /// Holds no state of its own and every member is static, so the class only groups the forwarding
  /// calls.
  /// </summary>
  [Wrapper("AecBasePreferences")]
  public class Preferences
  {
    #region OREG
    /// <summary>
    /// fromRegistry is passed to the native call unchanged, while the result is read as true for
    /// any nonzero value, so a native return of 2 reads the same as 1.
    /// </summary>
    public static bool GetObjectRelationshipGraphDiagnostics(bool fromRegistry)
    {
      return NativeMethods.GetObjectRelationshipGraphDiagnostics(fromRegistry) != 0;
    }

    /// <summary>
    /// Each bool becomes 1 or 0 before the native call, so
    /// SetObjectRelationshipGraphDiagnostics(true, false, true) sends (1, 0, 1); the two flags are
    /// separate arguments, so a caller can ask for the variable, the registry, both or neither.
    /// </summary>
    public static void SetObjectRelationshipGraphDiagnostics(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetObjectRelationshipGraphDiagnostics(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool ObjectRelationshipGraphDiagnostics
    {
      // Property writes pass updateVariable false and updateRegistry true, and reads pass
      // fromRegistry true, so the property works against the registry side; a caller that also
      // needs the variable changed has to call the Set method with updateVariable true.
      set { SetObjectRelationshipGraphDiagnostics(value, false, true); }
      get { return GetObjectRelationshipGraphDiagnostics(true); }
    }
    #endregion

    #region ORBETRM
    public static bool GetDisplayEnhancedReferenceObjectRelationshipGraphMessages(bool fromRegistry)
    {
      return NativeMethods.GetDisplayEnhancedReferenceObjectRelationshipGraphMessages(fromRegistry) != 0;
    }

    public static void SetDisplayEnhancedReferenceObjectRelationshipGraphMessages(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetDisplayEnhancedReferenceObjectRelationshipGraphMessages(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool DisplayEnhancedReferenceObjectRelationshipGraphMessages
    {
			// Same fixed flags as the other properties: write with (false, true), read with
			// fromRegistry true.
			set { SetDisplayEnhancedReferenceObjectRelationshipGraphMessages(value, false, true); }
      get { return GetDisplayEnhancedReferenceObjectRelationshipGraphMessages(true); }
    }
    #endregion

    #region OSNAP
    public static bool GetQuickOsnapMode(bool fromRegistry)
    {
      return NativeMethods.GetQuickOsnapMode(fromRegistry) != 0;
    }

    public static void SetQuickOsnapMode(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetQuickOsnapMode(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool QuickOsnapMode
    {
      set { SetQuickOsnapMode(value, false, true); }
      get { return GetQuickOsnapMode(true); }
    }
    #endregion

    #region OPROP
    public static bool GetApplyCommonProperties(bool fromRegistry)
    {
      return NativeMethods.GetApplyCommonProperties(fromRegistry) != 0;
    }

    public static void SetApplyCommonProperties(bool enabled, bool updateVariable, bool updateRegistry)
    {
      // Follows the same bool-to-int conversion as every flagged setter; only the native function
      // differs.
      NativeMethods.SetApplyCommonProperties(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool ApplyCommonProperties
    {
      set { SetApplyCommonProperties(value, false, true); }
      get { return GetApplyCommonProperties(true); }
    }
    #endregion

    #region OSNAPDIAG
    public static bool GetViewManagementSystemDiagnostics(bool fromRegistry)
    {
      return NativeMethods.GetViewManagementSystemDiagnostics(fromRegistry) != 0;
    }

    public static void SetViewManagementSystemDiagnostics(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetViewManagementSystemDiagnostics(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool ViewManagementSystemDiagnostics
    {
      set { SetViewManagementSystemDiagnostics(value, false, true); }
      get { return GetViewManagementSystemDiagnostics(true); }
    }
    #endregion

    #region AECGEODIAG
    public static bool GetGeometryDiagnostics(bool fromRegistry)
    {
      return NativeMethods.GetGeometryDiagnostics(fromRegistry) != 0;
    }

    public static void SetGeometryDiagnostics(bool enabled, bool updateVariable, bool updateRegistry)
    {
      // Passing false for both flags still makes the native call, with (value, 0, 0).
      NativeMethods.SetGeometryDiagnostics(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool GeometryDiagnostics
    {
      set { SetGeometryDiagnostics(value, false, true); }
      get { return GetGeometryDiagnostics(true); }
    }
    #endregion

    #region AECEXBP
    public static bool GetMaintainExplodedObjectBlockProperties(bool fromRegistry)
    {
      return NativeMethods.GetMaintainExplodedObjectBlockProperties(fromRegistry) != 0;
    }

    public static void SetMaintainExplodedObjectBlockProperties(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetMaintainExplodedObjectBlockProperties(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool MaintainExplodedObjectBlockProperties
    {
      set { SetMaintainExplodedObjectBlockProperties(value, false, true); }
      get { return GetMaintainExplodedObjectBlockProperties(true); }
    }
    #endregion

    #region DOWGEXMD
    public static LegacyDrawingUnitMode GetLegacyDrawingUnitMode(bool fromRegistry)
    {
      // The native value is cast straight to the managed LegacyDrawingUnitMode, so the two enums
      // are matched by number; a native number with no named member still casts without error and
      // yields an unnamed enum value.
      return (LegacyDrawingUnitMode)NativeMethods.GetLegacyDrawingUnitMode(fromRegistry);
    }

    public static void SetLegacyDrawingUnitMode(LegacyDrawingUnitMode mode, bool updateVariable, bool updateRegistry)
    {
      // Unlike the bool setters, the mode is not turned into 1 or 0 but cast to the native
      // AecBasePreferences enum by number; only the two flags go through the bool-to-int
      // conversion.
      NativeMethods.SetLegacyDrawingUnitMode((AecBasePreferences.LegacyDrawingUnitMode)mode, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static LegacyDrawingUnitMode LegacyDrawingUnitMode
    {
      // Same fixed flags as the bool properties, applied to an enum value.
      set { SetLegacyDrawingUnitMode(value, false, true); }
      get { return GetLegacyDrawingUnitMode(true); }
    }
    #endregion

    #region AECXDFWS
    public static bool GetDraftWarningSymbol(bool fromRegistry)
    {
      return NativeMethods.GetDraftWarningSymbol(fromRegistry) != 0;
    }

    public static void SetDraftWarningSymbol(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetDraftWarningSymbol(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool DraftWarningSymbol
    {
      set { SetDraftWarningSymbol(value, false, true); }
      get { return GetDraftWarningSymbol(true); }
    }
    #endregion

    #region AECXPPWS
    public static bool GetPlotOrPublishWarningSymbol(bool fromRegistry)
    {
      return NativeMethods.GetPlotOrPublishWarningSymbol(fromRegistry) != 0;
    }

    public static void SetPlotOrPublishWarningSymbol(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetPlotOrPublishWarningSymbol(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool PlotOrPublishWarningSymbol
    {
      set { SetPlotOrPublishWarningSymbol(value, false, true); }
      get { return GetPlotOrPublishWarningSymbol(true); }
    }
    #endregion

    #region AECEXATB
    public static bool GetExportExplodedToAcadBindXrefs(bool fromRegistry)
    {
      return NativeMethods.GetExportExplodedToAcadBindXrefs(fromRegistry) != 0;
    }

    public static void SetExportExplodedToAcadBindXrefs(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetExportExplodedToAcadBindXrefs(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool ExportExplodedToAcadBindXrefs
    {
      set { SetExportExplodedToAcadBindXrefs(value, false, true); }
      get { return GetExportExplodedToAcadBindXrefs(true); }
    }
    #endregion

    #region AECEXAIWB
    public static bool GetExportExplodedToAcadInsertWhenBinding(bool fromRegistry)
    {
      return NativeMethods.GetExportExplodedToAcadInsertWhenBinding(fromRegistry) != 0;
    }

    public static void SetExportExplodedToAcadInsertWhenBinding(bool enabled, bool updateVariable, bool updateRegistry)
    {
      NativeMethods.SetExportExplodedToAcadInsertWhenBinding(enabled ? 1 : 0, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool ExportExplodedToAcadInsertWhenBinding
    {
      set { SetExportExplodedToAcadInsertWhenBinding(value, false, true); }
      get { return GetExportExplodedToAcadInsertWhenBinding(true); }
    }
    #endregion

    #region AECEXAEF
    public static DwgVersion GetExportExplodedToAcadExportFormat(bool fromRegistry)
    {
      // The DwgVersion from the native call is returned without any cast or nonzero test.
      return NativeMethods.GetExportExplodedToAcadExportFormat(fromRegistry);
    }

    public static void SetExportExplodedToAcadExportFormat(DwgVersion dwgFormat, bool updateVariable, bool updateRegistry)
    {
      // The format is passed through unchanged; only updateVariable and updateRegistry are turned
      // into 1 or 0.
      NativeMethods.SetExportExplodedToAcadExportFormat(dwgFormat, updateVariable ? 1 : 0, updateRegistry ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static DwgVersion ExportExplodedToAcadExportFormat
    {
      set { SetExportExplodedToAcadExportFormat(value, false, true); }
      get { return GetExportExplodedToAcadExportFormat(true); }
    }
    #endregion

    #region SNAP2SURFACEHATCH
    [System.ComponentModel.Category("Miscellaenous")]
    public static bool AllowSnapToSurfaceHatch
    {
      // This preference has no Get/Set pair and no flags: the bool goes straight to the native
      // call, so a caller cannot choose between variable and registry here.
      set { NativeMethods.SetAllowSnapToSurfaceHatch(value); }
      get { return NativeMethods.GetAllowSnapToSurfaceHatch(); }
    }
    #endregion

    #region OSNAPMARKER
    [System.ComponentModel.Category("Miscellaenous")]
    public static bool DisableOsnapGsMarkerOptimization
    {
      // Same direct pass-through as AllowSnapToSurfaceHatch, with the bool sent unconverted in
      // both directions.
      set { NativeMethods.SetDisableOsnapGsMarkerOptimization(value); }
      get { return NativeMethods.GetDisableOsnapGsMarkerOptimization(); }
    }
    #endregion

    #region AECVIEWERDAMPCACHE
    public static bool GetEnableProgressiveUpdate(bool fromRegistry)
    {
      return NativeMethods.GetEnableProgressiveUpdate(fromRegistry) != 0;
    }

    public static void SetEnableProgressiveUpdate(bool enable, bool updateVar, bool updateReg)
    {
      // updateVar and updateReg sit in the same argument positions as updateVariable and
      // updateRegistry in the other setters and are converted the same way.
      NativeMethods.SetEnableProgressiveUpdate(enable ? 1 : 0, updateVar ? 1 : 0, updateReg ? 1 : 0);
    }

    [System.ComponentModel.Category("Miscellaenous")]
    public static bool EnableProgressiveUpdate
    {
      // Unlike every other flagged property, writes pass true for both flags and reads pass
      // fromRegistry false, so this property updates both the variable and the registry but reads
      // without the registry flag.
      set { SetEnableProgressiveUpdate(value, true, true); }
      get { return GetEnableProgressiveUpdate(false); }
    }
    #endregion
  } // class Preferences
} // namespace Autodesk.Aec.ApplicationServices
