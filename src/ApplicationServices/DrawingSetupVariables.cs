/*
 * Exposes a drawing's AEC setup settings to managed code as typed properties on
 * DrawingSetupVariables, backed by a native AecDbVarsDwgSetup object. Each property or method gets
 * the native pointer from GetImpObj and calls a static forwarder in Module1, which calls the
 * native member of the same name on that pointer. The managed side caches nothing, so every read
 * and write goes straight to the native object, and reads after a write show whatever native code
 * kept. Most setters pass the int status returned by native code to Interop.Check; three setters
 * have void native counterparts and pass nothing. Strings are copied out of native char buffers on
 * each read, and unit values cross between BuiltInUnit and AecUnit.BuiltinUnits by plain numeric
 * casts.
 */
using System;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Module1 has one static forwarder per native member. Each takes the raw AecDbVarsDwgSetup
        /// pointer and returns exactly what the native call returns, with no null check, conversion
        /// or extra state, so callers must pass a valid pointer; in this document that pointer
        /// always comes from DrawingSetupVariables.GetImpObj.
        /// </summary>
        internal static bool getGeometrySharingEnabled(AecDbVarsDwgSetup* pThis) => pThis->getGeometrySharingEnabled();
        /// <summary>
        /// setGeometrySharingEnabled returns void, as do setXrefOverlaysUseOwnDisplayConfig and
        /// setCreateDimOverride, so those three leave the wrapper no status to check. Every other
        /// setter here returns an int status.
        /// </summary>
        internal static void setGeometrySharingEnabled(AecDbVarsDwgSetup* pThis, bool value) => pThis->setGeometrySharingEnabled(value);
        internal static int setBlockBasedLayerOffBehavior(AecDbVarsDwgSetup* pThis, bool value) => pThis->setBlockBasedLayerOffBehavior(value);
        internal static bool getBlockBasedLayerOffBehavior(AecDbVarsDwgSetup* pThis) => pThis->getBlockBasedLayerOffBehavior();
        internal static bool getXrefOverlaysUseOwnDisplayConfig(AecDbVarsDwgSetup* pThis) => pThis->getXrefOverlaysUseOwnDisplayConfig();
        internal static void setXrefOverlaysUseOwnDisplayConfig(AecDbVarsDwgSetup* pThis, bool value) => pThis->setXrefOverlaysUseOwnDisplayConfig(value);
        internal static bool getCreateDimOverride(AecDbVarsDwgSetup* pThis) => pThis->getCreateDimOverride();
        internal static void setCreateDimOverride(AecDbVarsDwgSetup* pThis, bool value) => pThis->setCreateDimOverride(value);
        /// <summary>
        /// saveAsDefault takes no value and returns only a status, so it acts on whatever state the
        /// native object holds when it is called.
        /// </summary>
        internal static int saveAsDefault(AecDbVarsDwgSetup* pThis) => pThis->saveAsDefault();
        internal static int setAlwaysUpdateLayerKeyStyle(AecDbVarsDwgSetup* pThis, bool value) => pThis->setAlwaysUpdateLayerKeyStyle(value);
        internal static bool getAlwaysUpdateLayerKeyStyle(AecDbVarsDwgSetup* pThis) => pThis->getAlwaysUpdateLayerKeyStyle();
        /// <summary>
        /// getLastLayerStyleUpdate returns a 64-bit value and has no matching setter, so it is
        /// read-only from managed code.
        /// </summary>
        internal static long getLastLayerStyleUpdate(AecDbVarsDwgSetup* pThis) => pThis->getLastLayerStyleUpdate();
        /// <summary>
        /// Unit setters and getters use the native AecUnit.BuiltinUnits enum; the wrapper maps it
        /// to BuiltInUnit by casting the number.
        /// </summary>
        internal static int setCurrentDimUnit(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setCurrentDimUnit(value);
        internal static AecUnit.BuiltinUnits getCurrentDimUnit(AecDbVarsDwgSetup* pThis) => pThis->getCurrentDimUnit();
        internal static int setElevationLabelPlusMinus(AecDbVarsDwgSetup* pThis, bool value) => pThis->setElevationLabelPlusMinus(value);
        internal static bool getElevationLabelPlusMinus(AecDbVarsDwgSetup* pThis) => pThis->getElevationLabelPlusMinus();
        internal static int setElevationLabelPlus(AecDbVarsDwgSetup* pThis, bool value) => pThis->setElevationLabelPlus(value);
        internal static bool getElevationLabelPlus(AecDbVarsDwgSetup* pThis) => pThis->getElevationLabelPlus();
        internal static int setSuperScriptZeroSupression(AecDbVarsDwgSetup* pThis, bool value) => pThis->setSuperScriptZeroSupression(value);
        internal static bool getSuperScriptZeroSupression(AecDbVarsDwgSetup* pThis) => pThis->getSuperScriptZeroSupression();
        internal static int setSuperScript(AecDbVarsDwgSetup* pThis, bool value) => pThis->setSuperScript(value);
        internal static bool getSuperScript(AecDbVarsDwgSetup* pThis) => pThis->getSuperScript();
        /// <summary>
        /// The char* getters return a pointer to a native buffer. The wrapper copies each one into
        /// a managed string right away and keeps no pointer.
        /// </summary>
        internal static char* getLayerFile(AecDbVarsDwgSetup* pThis) => pThis->getLayerFile();
        /// <summary>
        /// The facet count is an unsigned 16-bit value on the native side, while the wrapper
        /// exposes it as a signed short.
        /// </summary>
        internal static int setMaxFacetsOnCircle(AecDbVarsDwgSetup* pThis, ushort value) => pThis->setMaxFacetsOnCircle(value);
        internal static ushort getMaxFacetsOnCircle(AecDbVarsDwgSetup* pThis) => pThis->getMaxFacetsOnCircle();
        internal static int setFacetDeviation(AecDbVarsDwgSetup* pThis, double value) => pThis->setFacetDeviation(value);
        internal static double getFacetDeviation(AecDbVarsDwgSetup* pThis) => pThis->getFacetDeviation();
        internal static bool isMetric(AecDbVarsDwgSetup* pThis) => pThis->isMetric();
        internal static char* getLayerStandardLegacy(AecDbVarsDwgSetup* pThis) => pThis->getLayerStandardLegacy();
        internal static char* getLayerStandard(AecDbVarsDwgSetup* pThis) => pThis->getLayerStandard();
        internal static char* getProjectName(AecDbVarsDwgSetup* pThis) => pThis->getProjectName();
        internal static int setCivilDimaltf(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimaltf(value);
        internal static double getCivilDimaltf(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimaltf();
        internal static int setCivilDimscale(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimscale(value);
        internal static double getCivilDimscale(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimscale();
        internal static int setCivilDimexo(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimexo(value);
        internal static double getCivilDimexo(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimexo();
        internal static char* getCivilDimapost(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimapost();
        internal static char* getCivilDimpost(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimpost();
        internal static char* getCivilTextStyle(AecDbVarsDwgSetup* pThis) => pThis->getCivilTextStyle();
        internal static int setCivilDimaltd(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilDimaltd(value);
        internal static int getCivilDimaltd(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimaltd();
        internal static int setCivilStateFlag3(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag3(value);
        internal static int getCivilStateFlag3(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag3();
        internal static int setCivilStateFlag2(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag2(value);
        internal static int getCivilStateFlag2(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag2();
        internal static int setCivilStateFlag1(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag1(value);
        internal static int getCivilStateFlag1(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag1();
        internal static char* getVolumeSuffix(AecDbVarsDwgSetup* pThis) => pThis->getVolumeSuffix();
        internal static int setVolumePrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setVolumePrecision(value);
        internal static int getVolumePrecision(AecDbVarsDwgSetup* pThis) => pThis->getVolumePrecision();
        /// <summary>
        /// Both convert functions take a raw value and return the native result without storing
        /// anything on the managed side.
        /// </summary>
        internal static double convertToCurrentVolumeDisplay(AecDbVarsDwgSetup* pThis, double volume) => pThis->convertToCurrentVolumeDisplay(volume);
        internal static int setVolumeDisplayUnit(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setVolumeDisplayUnit(value);
        internal static AecUnit.BuiltinUnits getVolumeDisplayUnit(AecDbVarsDwgSetup* pThis) => pThis->getVolumeDisplayUnit();
        internal static char* getAreaSuffix(AecDbVarsDwgSetup* pThis) => pThis->getAreaSuffix();
        internal static int setAreaPrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setAreaPrecision(value);
        internal static int getAreaPrecision(AecDbVarsDwgSetup* pThis) => pThis->getAreaPrecision();
        internal static double convertToCurrentAreaDisplay(AecDbVarsDwgSetup* pThis, double area) => pThis->convertToCurrentAreaDisplay(area);
        internal static int setAreaDisplayUnit(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setAreaDisplayUnit(value);
        internal static AecUnit.BuiltinUnits getAreaDisplayUnit(AecDbVarsDwgSetup* pThis) => pThis->getAreaDisplayUnit();
        internal static int setTextHeight(AecDbVarsDwgSetup* pThis, double value) => pThis->setTextHeight(value);
        internal static double getTextHeight(AecDbVarsDwgSetup* pThis) => pThis->getTextHeight();
        internal static int setVerticalScale(AecDbVarsDwgSetup* pThis, double value) => pThis->setVerticalScale(value);
        internal static double getVerticalScale(AecDbVarsDwgSetup* pThis) => pThis->getVerticalScale();
        internal static int setDwgScale(AecDbVarsDwgSetup* pThis, double value) => pThis->setDwgScale(value);
        internal static double getDwgScale(AecDbVarsDwgSetup* pThis) => pThis->getDwgScale();
        internal static int setAecNorthRotation(AecDbVarsDwgSetup* pThis, double value) => pThis->setAecNorthRotation(value);
        internal static double getAecNorthRotation(AecDbVarsDwgSetup* pThis) => pThis->getAecNorthRotation();
        internal static int setCoordinatePrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setCoordinatePrecision(value);
        internal static int getCoordinatePrecision(AecDbVarsDwgSetup* pThis) => pThis->getCoordinatePrecision();
        internal static int setElevationPrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setElevationPrecision(value);
        internal static int getElevationPrecision(AecDbVarsDwgSetup* pThis) => pThis->getElevationPrecision();
        internal static int setAngularPrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularPrecision(value);
        internal static int getAngularPrecision(AecDbVarsDwgSetup* pThis) => pThis->getAngularPrecision();
        internal static int setAngularAzimuth(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularAzimuth(value);
        internal static int getAngularAzimuth(AecDbVarsDwgSetup* pThis) => pThis->getAngularAzimuth();
        internal static int setAngularDisplayFormat(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularDisplayFormat(value);
        internal static int getAngularDisplayFormat(AecDbVarsDwgSetup* pThis) => pThis->getAngularDisplayFormat();
        internal static int setLinearPrecision(AecDbVarsDwgSetup* pThis, int value) => pThis->setLinearPrecision(value);
        internal static int getLinearPrecision(AecDbVarsDwgSetup* pThis) => pThis->getLinearPrecision();
        internal static int setLinearDisplayFormat(AecDbVarsDwgSetup* pThis, int value) => pThis->setLinearDisplayFormat(value);
        internal static int getLinearDisplayFormat(AecDbVarsDwgSetup* pThis) => pThis->getLinearDisplayFormat();
        internal static int setLinearUnit(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setLinearUnit(value);
        internal static AecUnit.BuiltinUnits getLinearUnit(AecDbVarsDwgSetup* pThis) => pThis->getLinearUnit();
        internal static int setScaleOnInsert(AecDbVarsDwgSetup* pThis, bool value) => pThis->setScaleOnInsert(value);
        internal static bool getScaleOnInsert(AecDbVarsDwgSetup* pThis) => pThis->getScaleOnInsert();
        /// <summary>
        /// measurement returns the AutoCAD MeasurementValue directly, so no cast is needed in the
        /// wrapper.
        /// </summary>
        internal static MeasurementValue measurement(AecDbVarsDwgSetup* pThis) => pThis->measurement();
    }
}

namespace Autodesk.Aec.ApplicationServices
{
    /// <summary>
    /// The Wrapper attribute names the native class this managed type stands for. DBVariables keeps
    /// the pointer, and this class adds typed access to it through GetImpObj.
    /// </summary>
    [Wrapper("AecDbVarsDwgSetup")]
    public sealed class DrawingSetupVariables : DBVariables
    {
        /// <summary>
        /// A pointer cast does not check the target type, so this works only if the object was
        /// constructed over an AecDbVarsDwgSetup. Every member below calls this method afresh
        /// instead of holding the pointer.
        /// </summary>
        internal unsafe AecDbVarsDwgSetup* GetImpObj()
        {
            return (AecDbVarsDwgSetup*)base.GetImpObj();
        }

        /// <summary>
        /// Both arguments go to DBVariables unchanged. This class declares no fields, so there is
        /// nothing else to set up.
        /// </summary>
        protected internal DrawingSetupVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// CategoryAttribute from System.ComponentModel only groups these properties in a property
        /// grid and does not change behaviour. This read-only value comes straight from the native
        /// measurement call.
        /// </summary>
        [Category("Units")]
        public unsafe Autodesk.AutoCAD.DatabaseServices.MeasurementValue UnitType => Module1.measurement(GetImpObj());

        /// <summary>
        /// Scale-on-insert boolean
        /// </summary>
        [Category("Units")]
        public unsafe bool ScaleOnInsert
        {
            get
            {
                return Module1.getScaleOnInsert(GetImpObj());
            }
            set
            {
                // The native setter returns an int status that goes to Interop.Check. The getter
                // has no status and returns the native bool as is.
                Interop.Check(Module1.setScaleOnInsert(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe BuiltInUnit LinearUnit
        {
            get
            {
                // This numeric enum cast has no range check, so a native value that has no
                // BuiltInUnit member still comes through as that number.
                return (BuiltInUnit)Module1.getLinearUnit(GetImpObj());
            }
            set
            {
                // The reverse cast passes any BuiltInUnit number through unchanged. Any validation
                // happens in native code, and its status reaches Interop.Check.
                Interop.Check(Module1.setLinearUnit(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// The display format is a bare int with no enum in this wrapper, so its meaning is set by
        /// the native object, not by managed code.
        /// </summary>
        [Category("Units")]
        public unsafe int LinearDisplayFormat
        {
            get
            {
                return Module1.getLinearDisplayFormat(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setLinearDisplayFormat(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe int LinearPrecision
        {
            get
            {
                return Module1.getLinearPrecision(GetImpObj());
            }
            set
            {
                // The precision goes to native code without a managed range check, and negative or
                // large ints are forwarded as given.
                Interop.Check(Module1.setLinearPrecision(GetImpObj(), value));
            }
        }

        /// <summary>
        /// AngularDisplayFormat is a bare int like LinearDisplayFormat and is forwarded unchanged
        /// in both directions.
        /// </summary>
        [Category("Units")]
        public unsafe int AngularDisplayFormat
        {
            get
            {
                return Module1.getAngularDisplayFormat(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAngularDisplayFormat(GetImpObj(), value));
            }
        }

        /// <summary>
        /// This property is tagged as an angle by UnitTypeAttribute and grouped under
        /// Miscellaneous, although it is an int, unlike the double AecNorthRotation.
        /// </summary>
        [Category("Miscellaneous")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
        public unsafe int AngularAzimuth
        {
            get
            {
                return Module1.getAngularAzimuth(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAngularAzimuth(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe int AngularPrecision
        {
            get
            {
                return Module1.getAngularPrecision(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAngularPrecision(GetImpObj(), value));
            }
        }

        /// <summary>
        /// ElevationPrecision and CoordinatePrecision are grouped under Base Point. Both are ints
        /// forwarded with no managed range check.
        /// </summary>
        [Category("Base Point")]
        public unsafe int ElevationPrecision
        {
            get
            {
                return Module1.getElevationPrecision(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setElevationPrecision(GetImpObj(), value));
            }
        }

        [Category("Base Point")]
        public unsafe int CoordinatePrecision
        {
            get
            {
                return Module1.getCoordinatePrecision(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCoordinatePrecision(GetImpObj(), value));
            }
        }

        /// <summary>
        /// This double is tagged with UnitType.Angle but is not converted or normalised here, so
        /// callers read and write it in whatever angle unit the native object uses.
        /// </summary>
        [Category("Base Point")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
        public unsafe double AecNorthRotation
        {
            get
            {
                return Module1.getAecNorthRotation(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAecNorthRotation(GetImpObj(), value));
            }
        }

        /// <summary>
        /// DwgScale and VerticalScale are tagged as distances. Both pass through as raw doubles, so
        /// zero or negative values reach native code unchanged.
        /// </summary>
        [Category("Scale")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        public unsafe double DwgScale
        {
            get
            {
                return Module1.getDwgScale(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setDwgScale(GetImpObj(), value));
            }
        }

        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Scale")]
        public unsafe double VerticalScale
        {
            get
            {
                return Module1.getVerticalScale(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setVerticalScale(GetImpObj(), value));
            }
        }

        /// <summary>
        /// TextHeight has no UnitTypeAttribute, unlike the two scale properties next to it. It is
        /// still a raw double pass-through with a checked status.
        /// </summary>
        [Category("Scale")]
        public unsafe double TextHeight
        {
            get
            {
                return Module1.getTextHeight(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setTextHeight(GetImpObj(), value));
            }
        }

        /// <summary>
        /// Setting the area unit does not touch AreaPrecision or AreaSuffix on the managed side.
        /// Any link between them lives in the native object.
        /// </summary>
        [Category("Units")]
        public unsafe BuiltInUnit AreaDisplayUnit
        {
            get
            {
                return (BuiltInUnit)Module1.getAreaDisplayUnit(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAreaDisplayUnit(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// This method passes the area and the object's current state to native code and does not
        /// cache the result. A call made after changing AreaDisplayUnit sees whatever native state
        /// that setter left.
        /// </summary>
        public unsafe double ConvertToCurrentAreaDisplay(double area)
        {
            return Module1.convertToCurrentAreaDisplay(GetImpObj(), area);
        }

        /// <summary>
        /// AreaPrecision is an int forwarded without a managed range check. Its status goes through
        /// Interop.Check like the other int setters.
        /// </summary>
        [Category("Units")]
        public unsafe int AreaPrecision
        {
            get
            {
                return Module1.getAreaPrecision(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAreaPrecision(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe string AreaSuffix => new string(Module1.getAreaSuffix(GetImpObj()));

        /// <summary>
        /// The volume unit works like AreaDisplayUnit: numeric casts both ways, with the native
        /// status checked on set.
        /// </summary>
        [Category("Units")]
        public unsafe BuiltInUnit VolumeDisplayUnit
        {
            get
            {
                return (BuiltInUnit)Module1.getVolumeDisplayUnit(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setVolumeDisplayUnit(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// This method mirrors ConvertToCurrentAreaDisplay: the raw volume goes to native code and
        /// the converted double comes back uncached.
        /// </summary>
        public unsafe double ConvertToCurrentVolumeDisplay(double volume)
        {
            return Module1.convertToCurrentVolumeDisplay(GetImpObj(), volume);
        }

        [Category("Units")]
        public unsafe int VolumePrecision
        {
            get
            {
                return Module1.getVolumePrecision(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setVolumePrecision(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe string VolumeSuffix => new string(Module1.getVolumeSuffix(GetImpObj()));

        /// <summary>
        /// The three CivilStateFlag properties are separate ints passed through as they are. The
        /// wrapper does not interpret any bits inside them.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag1
        {
            get
            {
                return Module1.getCivilStateFlag1(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilStateFlag1(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag2
        {
            get
            {
                return Module1.getCivilStateFlag2(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilStateFlag2(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag3
        {
            get
            {
                return Module1.getCivilStateFlag3(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilStateFlag3(GetImpObj(), value));
            }
        }

        /// <summary>
        /// CivilDimaltd is an int and is forwarded unchanged, with the setter's status checked.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int CivilDimaltd
        {
            get
            {
                return Module1.getCivilDimaltd(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilDimaltd(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe string CivilTextStyle => new string(Module1.getCivilTextStyle(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string CivilDimpost => new string(Module1.getCivilDimpost(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string CivilDimapost => new string(Module1.getCivilDimapost(GetImpObj()));

        /// <summary>
        /// CivilDimexo, CivilDimscale and CivilDimaltf are raw doubles. Their setters pass the
        /// native status to Interop.Check.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe double CivilDimexo
        {
            get
            {
                return Module1.getCivilDimexo(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilDimexo(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe double CivilDimscale
        {
            get
            {
                return Module1.getCivilDimscale(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilDimscale(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe double CivilDimaltf
        {
            get
            {
                return Module1.getCivilDimaltf(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCivilDimaltf(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe string ProjectName => new string(Module1.getProjectName(GetImpObj()));

        [Category("Default Layer Standard")]
        public unsafe string LayerStandard => new string(Module1.getLayerStandard(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string LayerStandardLegacy => new string(Module1.getLayerStandardLegacy(GetImpObj()));

        /// <summary>
        /// IsMetric is read-only and evaluated by native code on every read. Since it has no
        /// setter, its value changes only through native state.
        /// </summary>
        [Category("Units")]
        public unsafe bool IsMetric => Module1.isMetric(GetImpObj());

        /// <summary>
        /// FacetDeviation is tagged as a distance and passes through as a raw double.
        /// </summary>
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("AEC Display Resolution")]
        public unsafe double FacetDeviation
        {
            get
            {
                return Module1.getFacetDeviation(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setFacetDeviation(GetImpObj(), value));
            }
        }

        [Category("AEC Display Resolution")]
        public unsafe short MaxFacetsOnCircle
        {
            get
            {
                // These short and ushort casts keep the same 16 bits. In an unchecked context a
                // native count of 40000 reads back as -25536.
                return (short)Module1.getMaxFacetsOnCircle(GetImpObj());
            }
            set
            {
                // The same holds the other way: setting -1 sends 65535 to native code, and only
                // values from 0 to 32767 keep their number in both directions.
                Interop.Check(Module1.setMaxFacetsOnCircle(GetImpObj(), (ushort)value));
            }
        }

        [Category("Layering")]
        public unsafe string LayerFile => new string(Module1.getLayerFile(GetImpObj()));

        /// <summary>
        /// SuperScript and SuperScriptZeroSupression are separate native flags. Setting one does
        /// not change the other on the managed side.
        /// </summary>
        [Category("AEC Dimension")]
        public unsafe bool SuperScript
        {
            get
            {
                return Module1.getSuperScript(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setSuperScript(GetImpObj(), value));
            }
        }

        [Category("AEC Dimension")]
        public unsafe bool SuperScriptZeroSupression
        {
            get
            {
                return Module1.getSuperScriptZeroSupression(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setSuperScriptZeroSupression(GetImpObj(), value));
            }
        }

        /// <summary>
        /// ElevationLabelPlus and ElevationLabelPlusMinus are independent bools here, and each
        /// setter's status is checked on its own.
        /// </summary>
        [Category("AEC Dimension")]
        public unsafe bool ElevationLabelPlus
        {
            get
            {
                return Module1.getElevationLabelPlus(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setElevationLabelPlus(GetImpObj(), value));
            }
        }

        [Category("AEC Dimension")]
        public unsafe bool ElevationLabelPlusMinus
        {
            get
            {
                return Module1.getElevationLabelPlusMinus(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setElevationLabelPlusMinus(GetImpObj(), value));
            }
        }

        /// <summary>
        /// CurrentDimUnit uses the same unchecked enum casts as LinearUnit, so unknown numbers pass
        /// through in both directions.
        /// </summary>
        [Category("Dimensions")]
        public unsafe BuiltInUnit CurrentDimUnit
        {
            get
            {
                return (BuiltInUnit)Module1.getCurrentDimUnit(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setCurrentDimUnit(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// LastLayerStyleUpdate is a read-only 64-bit value taken straight from native code. The
        /// wrapper gives it no unit or meaning.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe long LastLayerStyleUpdate => Module1.getLastLayerStyleUpdate(GetImpObj());

        /// <summary>
        /// AlwaysUpdateLayerKeyStyle's setter returns a status, which is checked like the other
        /// checked setters.
        /// </summary>
        [Category("Default Layer Standard")]
        public unsafe bool AlwaysUpdateLayerKeyStyle
        {
            get
            {
                return Module1.getAlwaysUpdateLayerKeyStyle(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.setAlwaysUpdateLayerKeyStyle(GetImpObj(), value));
            }
        }

        public unsafe void SaveAsDefault()
        {
            // SaveAsDefault takes no arguments and acts on the native object's state at the moment
            // it is called. Properties set before the call are the ones in that state, and the
            // returned status goes to Interop.Check.
            Interop.Check(Module1.saveAsDefault(GetImpObj()));
        }

        [Category("Layering")]
        public unsafe bool CreateDimOverride
        {
            get
            {
                return Module1.getCreateDimOverride(GetImpObj());
            }
            set
            {
                // Unlike most setters, nothing is checked here because the native setter returns
                // void. A value the native object does not keep gives no signal, so read the
                // property back to confirm.
                Module1.setCreateDimOverride(GetImpObj(), value);
            }
        }

        [Category("Display")]
        public unsafe bool XrefOverlaysUseOwnDisplayConfig
        {
            get
            {
                return Module1.getXrefOverlaysUseOwnDisplayConfig(GetImpObj());
            }
            set
            {
                // This is another void native setter, so the value is forwarded with no status to
                // check.
                Module1.setXrefOverlaysUseOwnDisplayConfig(GetImpObj(), value);
            }
        }

        [Category("Layering")]
        public unsafe bool BlockBasedLayerOffBehavior
        {
            get
            {
                return Module1.getBlockBasedLayerOffBehavior(GetImpObj());
            }
            set
            {
                // This native setter does return a status, so it goes through Interop.Check,
                // unlike its Layering neighbour CreateDimOverride.
                Interop.Check(Module1.setBlockBasedLayerOffBehavior(GetImpObj(), value));
            }
        }

        [Category("Display")]
        public unsafe bool GeometrySharingEnabled
        {
            get
            {
                return Module1.getGeometrySharingEnabled(GetImpObj());
            }
            set
            {
                // GeometrySharingEnabled is the third void native setter. The value is forwarded
                // and no status reaches Interop.Check.
                Module1.setGeometrySharingEnabled(GetImpObj(), value);
            }
        }
    }
}
