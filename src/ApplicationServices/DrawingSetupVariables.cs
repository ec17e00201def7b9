using System;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    internal unsafe partial class Module1
    {
        internal static bool ftw(AecDbVarsDwgSetup* pThis) => pThis->getGeometrySharingEnabled();
        internal static void ftx(AecDbVarsDwgSetup* pThis, bool value) => pThis->setGeometrySharingEnabled(value);
        internal static int fuc(AecDbVarsDwgSetup* pThis, bool value) => pThis->setBlockBasedLayerOffBehavior(value);
        internal static bool fud(AecDbVarsDwgSetup* pThis) => pThis->getBlockBasedLayerOffBehavior();
        internal static bool fue(AecDbVarsDwgSetup* pThis) => pThis->getXrefOverlaysUseOwnDisplayConfig();
        internal static void fuf(AecDbVarsDwgSetup* pThis, bool value) => pThis->setXrefOverlaysUseOwnDisplayConfig(value);
        internal static bool fug(AecDbVarsDwgSetup* pThis) => pThis->getCreateDimOverride();
        internal static void fuh(AecDbVarsDwgSetup* pThis, bool value) => pThis->setCreateDimOverride(value);
        internal static int fui(AecDbVarsDwgSetup* pThis) => pThis->saveAsDefault();
        internal static int fuj(AecDbVarsDwgSetup* pThis, bool value) => pThis->setAlwaysUpdateLayerKeyStyle(value);
        internal static bool fuk(AecDbVarsDwgSetup* pThis) => pThis->getAlwaysUpdateLayerKeyStyle();
        internal static long ful(AecDbVarsDwgSetup* pThis) => pThis->getLastLayerStyleUpdate();
        internal static int fum(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setCurrentDimUnit(value);
        internal static AecUnit.BuiltinUnits fun(AecDbVarsDwgSetup* pThis) => pThis->getCurrentDimUnit();
        internal static int fuo(AecDbVarsDwgSetup* pThis, bool value) => pThis->setElevationLabelPlusMinus(value);
        internal static bool fup(AecDbVarsDwgSetup* pThis) => pThis->getElevationLabelPlusMinus();
        internal static int fuq(AecDbVarsDwgSetup* pThis, bool value) => pThis->setElevationLabelPlus(value);
        internal static bool fur(AecDbVarsDwgSetup* pThis) => pThis->getElevationLabelPlus();
        internal static int fus(AecDbVarsDwgSetup* pThis, bool value) => pThis->setSuperScriptZeroSupression(value);
        internal static bool fut(AecDbVarsDwgSetup* pThis) => pThis->getSuperScriptZeroSupression();
        internal static int fuu(AecDbVarsDwgSetup* pThis, bool value) => pThis->setSuperScript(value);
        internal static bool fuv(AecDbVarsDwgSetup* pThis) => pThis->getSuperScript();
        internal static char* fux(AecDbVarsDwgSetup* pThis) => pThis->getLayerFile();
        internal static int fuy(AecDbVarsDwgSetup* pThis, ushort value) => pThis->setMaxFacetsOnCircle(value);
        internal static ushort fuz(AecDbVarsDwgSetup* pThis) => pThis->getMaxFacetsOnCircle();
        internal static int fva(AecDbVarsDwgSetup* pThis, double value) => pThis->setFacetDeviation(value);
        internal static double fvb(AecDbVarsDwgSetup* pThis) => pThis->getFacetDeviation();
        internal static bool fvc(AecDbVarsDwgSetup* pThis) => pThis->isMetric();
        internal static char* fvd(AecDbVarsDwgSetup* pThis) => pThis->getLayerStandardLegacy();
        internal static char* fvf(AecDbVarsDwgSetup* pThis) => pThis->getLayerStandard();
        internal static char* fvh(AecDbVarsDwgSetup* pThis) => pThis->getProjectName();
        internal static int fvi(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimaltf(value);
        internal static double fvj(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimaltf();
        internal static int fvk(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimscale(value);
        internal static double fvl(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimscale();
        internal static int fvm(AecDbVarsDwgSetup* pThis, double value) => pThis->setCivilDimexo(value);
        internal static double fvn(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimexo();
        internal static char* fvp(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimapost();
        internal static char* fvr(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimpost();
        internal static char* fvt(AecDbVarsDwgSetup* pThis) => pThis->getCivilTextStyle();
        internal static int fvu(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilDimaltd(value);
        internal static int fvv(AecDbVarsDwgSetup* pThis) => pThis->getCivilDimaltd();
        internal static int fvw(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag3(value);
        internal static int fvx(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag3();
        internal static int fvy(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag2(value);
        internal static int fvz(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag2();
        internal static int fwa(AecDbVarsDwgSetup* pThis, int value) => pThis->setCivilStateFlag1(value);
        internal static int fwb(AecDbVarsDwgSetup* pThis) => pThis->getCivilStateFlag1();
        internal static char* fwd(AecDbVarsDwgSetup* pThis) => pThis->getVolumeSuffix();
        internal static int fwe(AecDbVarsDwgSetup* pThis, int value) => pThis->setVolumePrecision(value);
        internal static int fwf(AecDbVarsDwgSetup* pThis) => pThis->getVolumePrecision();
        internal static double fwg(AecDbVarsDwgSetup* pThis, double volume) => pThis->convertToCurrentVolumeDisplay(volume);
        internal static int fwh(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setVolumeDisplayUnit(value);
        internal static AecUnit.BuiltinUnits fwi(AecDbVarsDwgSetup* pThis) => pThis->getVolumeDisplayUnit();
        internal static char* fwk(AecDbVarsDwgSetup* pThis) => pThis->getAreaSuffix();
        internal static int fwl(AecDbVarsDwgSetup* pThis, int value) => pThis->setAreaPrecision(value);
        internal static int fwm(AecDbVarsDwgSetup* pThis) => pThis->getAreaPrecision();
        internal static double fwn(AecDbVarsDwgSetup* pThis, double area) => pThis->convertToCurrentAreaDisplay(area);
        internal static int fwo(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setAreaDisplayUnit(value);
        internal static AecUnit.BuiltinUnits fwp(AecDbVarsDwgSetup* pThis) => pThis->getAreaDisplayUnit();
        internal static int fwq(AecDbVarsDwgSetup* pThis, double value) => pThis->setTextHeight(value);
        internal static double fwr(AecDbVarsDwgSetup* pThis) => pThis->getTextHeight();
        internal static int fws(AecDbVarsDwgSetup* pThis, double value) => pThis->setVerticalScale(value);
        internal static double fwt(AecDbVarsDwgSetup* pThis) => pThis->getVerticalScale();
        internal static int fwu(AecDbVarsDwgSetup* pThis, double value) => pThis->setDwgScale(value);
        internal static double fwv(AecDbVarsDwgSetup* pThis) => pThis->getDwgScale();
        internal static int fww(AecDbVarsDwgSetup* pThis, double value) => pThis->setAecNorthRotation(value);
        internal static double fwx(AecDbVarsDwgSetup* pThis) => pThis->getAecNorthRotation();
        internal static int fxc(AecDbVarsDwgSetup* pThis, int value) => pThis->setCoordinatePrecision(value);
        internal static int fxd(AecDbVarsDwgSetup* pThis) => pThis->getCoordinatePrecision();
        internal static int fxe(AecDbVarsDwgSetup* pThis, int value) => pThis->setElevationPrecision(value);
        internal static int fxf(AecDbVarsDwgSetup* pThis) => pThis->getElevationPrecision();
        internal static int fxg(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularPrecision(value);
        internal static int fxh(AecDbVarsDwgSetup* pThis) => pThis->getAngularPrecision();
        internal static int fxi(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularAzimuth(value);
        internal static int fxj(AecDbVarsDwgSetup* pThis) => pThis->getAngularAzimuth();
        internal static int fxk(AecDbVarsDwgSetup* pThis, int value) => pThis->setAngularDisplayFormat(value);
        internal static int fxl(AecDbVarsDwgSetup* pThis) => pThis->getAngularDisplayFormat();
        internal static int fxm(AecDbVarsDwgSetup* pThis, int value) => pThis->setLinearPrecision(value);
        internal static int fxn(AecDbVarsDwgSetup* pThis) => pThis->getLinearPrecision();
        internal static int fxo(AecDbVarsDwgSetup* pThis, int value) => pThis->setLinearDisplayFormat(value);
        internal static int fxp(AecDbVarsDwgSetup* pThis) => pThis->getLinearDisplayFormat();
        internal static int fxq(AecDbVarsDwgSetup* pThis, AecUnit.BuiltinUnits value) => pThis->setLinearUnit(value);
        internal static AecUnit.BuiltinUnits fxr(AecDbVarsDwgSetup* pThis) => pThis->getLinearUnit();
        internal static int fxs(AecDbVarsDwgSetup* pThis, bool value) => pThis->setScaleOnInsert(value);
        internal static bool fxt(AecDbVarsDwgSetup* pThis) => pThis->getScaleOnInsert();
        internal static MeasurementValue fxu(AecDbVarsDwgSetup* pThis) => pThis->measurement();
    }
}

namespace Autodesk.Aec.ApplicationServices
{
    /// <summary>
    /// Managed wrapper over the native AecDbVarsDwgSetup object. Every getter and setter calls into
    /// that native object on each access, so no setting is held on the managed side.
    /// </summary>
    [Wrapper("AecDbVarsDwgSetup")]
    public sealed class DrawingSetupVariables : DBVariables
    {
        /// <summary>
        /// The cast assumes that the pointer held by DBVariables refers to an AecDbVarsDwgSetup, as
        /// the Wrapper attribute above declares.
        /// </summary>
        internal unsafe AecDbVarsDwgSetup* GetImpObj()
        {
            return (AecDbVarsDwgSetup*)base.GetImpObj();
        }

        /// <summary>
        /// Both arguments go to DBVariables unchanged. This class adds no ownership handling of its
        /// own.
        /// </summary>
        protected internal DrawingSetupVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Units")]
        public unsafe Autodesk.AutoCAD.DatabaseServices.MeasurementValue UnitType => Module1.fxu(GetImpObj());

        /// <summary>
        /// Scale-on-insert boolean
        /// </summary>
        [Category("Units")]
        public unsafe bool ScaleOnInsert
        {
            get
            {
                return Module1.fxt(GetImpObj());
            }
            // The native setter returns a status, which goes through Interop.Check. The other
            // setters here do the same, except where noted.
            set
            {
                Interop.Check(Module1.fxs(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe BuiltInUnit LinearUnit
        {
            get
            {
                // The native value is cast to BuiltInUnit by its number, not by its name.
                return (BuiltInUnit)Module1.fxr(GetImpObj());
            }
            set
            {
                // BuiltInUnit and AecUnit.BuiltinUnits are converted by their underlying values.
                // Both enums must keep the same numbers for each unit, or the wrong unit is stored
                // without any error here.
                Interop.Check(Module1.fxq(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        [Category("Units")]
        public unsafe int LinearDisplayFormat
        {
            get
            {
                return Module1.fxp(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxo(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe int LinearPrecision
        {
            get
            {
                return Module1.fxn(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxm(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe int AngularDisplayFormat
        {
            get
            {
                return Module1.fxl(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxk(GetImpObj(), value));
            }
        }

        /// <summary>
        /// This property is marked as an angle but held as an int, so a fractional angle cannot be
        /// stored through it. It is grouped under Miscellaneous, not Units.
        /// </summary>
        [Category("Miscellaneous")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
        public unsafe int AngularAzimuth
        {
            get
            {
                return Module1.fxj(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxi(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe int AngularPrecision
        {
            get
            {
                return Module1.fxh(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxg(GetImpObj(), value));
            }
        }

        [Category("Base Point")]
        public unsafe int ElevationPrecision
        {
            get
            {
                return Module1.fxf(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxe(GetImpObj(), value));
            }
        }

        [Category("Base Point")]
        public unsafe int CoordinatePrecision
        {
            get
            {
                return Module1.fxd(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fxc(GetImpObj(), value));
            }
        }

        [Category("Base Point")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
        public unsafe double AecNorthRotation
        {
            get
            {
                return Module1.fwx(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fww(GetImpObj(), value));
            }
        }

        [Category("Scale")]
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        public unsafe double DwgScale
        {
            get
            {
                return Module1.fwv(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwu(GetImpObj(), value));
            }
        }

        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Scale")]
        public unsafe double VerticalScale
        {
            get
            {
                return Module1.fwt(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fws(GetImpObj(), value));
            }
        }

        [Category("Scale")]
        public unsafe double TextHeight
        {
            get
            {
                return Module1.fwr(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwq(GetImpObj(), value));
            }
        }

        [Category("Units")]
        public unsafe BuiltInUnit AreaDisplayUnit
        {
            get
            {
                return (BuiltInUnit)Module1.fwp(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwo(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// The conversion is done in native code. This wrapper passes the area through as given,
        /// with no check for zero or negative input.
        /// </summary>
        public unsafe double ConvertToCurrentAreaDisplay(double area)
        {
            return Module1.fwn(GetImpObj(), area);
        }

        [Category("Units")]
        public unsafe int AreaPrecision
        {
            get
            {
                return Module1.fwm(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwl(GetImpObj(), value));
            }
        }

        /// <summary>
        /// new string(char*) copies the native characters up to the first null. The result is a
        /// snapshot and does not follow later changes to the setting.
        /// </summary>
        [Category("Units")]
        public unsafe string AreaSuffix => new string(Module1.fwk(GetImpObj()));

        [Category("Units")]
        public unsafe BuiltInUnit VolumeDisplayUnit
        {
            get
            {
                return (BuiltInUnit)Module1.fwi(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwh(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        /// <summary>
        /// The conversion is done in native code. The volume is passed through as given, with no
        /// range check on the managed side.
        /// </summary>
        public unsafe double ConvertToCurrentVolumeDisplay(double volume)
        {
            return Module1.fwg(GetImpObj(), volume);
        }

        [Category("Units")]
        public unsafe int VolumePrecision
        {
            get
            {
                return Module1.fwf(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwe(GetImpObj(), value));
            }
        }

        /// <summary>
        /// This is a snapshot copy, the same as AreaSuffix.
        /// </summary>
        [Category("Units")]
        public unsafe string VolumeSuffix => new string(Module1.fwd(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag1
        {
            get
            {
                return Module1.fwb(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fwa(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag2
        {
            get
            {
                return Module1.fvz(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvy(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe int CivilStateFlag3
        {
            get
            {
                return Module1.fvx(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvw(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe int CivilDimaltd
        {
            get
            {
                return Module1.fvv(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvu(GetImpObj(), value));
            }
        }

        /// <summary>
        /// The text style name is copied into a new managed string on every read, so repeated reads
        /// allocate each time.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe string CivilTextStyle => new string(Module1.fvt(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string CivilDimpost => new string(Module1.fvr(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string CivilDimapost => new string(Module1.fvp(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe double CivilDimexo
        {
            get
            {
                return Module1.fvn(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvm(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe double CivilDimscale
        {
            get
            {
                return Module1.fvl(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvk(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe double CivilDimaltf
        {
            get
            {
                return Module1.fvj(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fvi(GetImpObj(), value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe string ProjectName => new string(Module1.fvh(GetImpObj()));

        [Category("Default Layer Standard")]
        public unsafe string LayerStandard => new string(Module1.fvf(GetImpObj()));

        [Category("Miscellaneous")]
        public unsafe string LayerStandardLegacy => new string(Module1.fvd(GetImpObj()));

        [Category("Units")]
        public unsafe bool IsMetric => Module1.fvc(GetImpObj());

        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("AEC Display Resolution")]
        public unsafe double FacetDeviation
        {
            get
            {
                return Module1.fvb(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fva(GetImpObj(), value));
            }
        }

        /// <summary>
        /// The public type is short, but the native value is unsigned 16-bit. The casts in both
        /// directions reinterpret the bits rather than clamping.
        /// </summary>
        [Category("AEC Display Resolution")]
        public unsafe short MaxFacetsOnCircle
        {
            get
            {
                // A native value above 32767 reads back negative. For example, 40000 comes back as
                // -25536.
                return (short)Module1.fuz(GetImpObj());
            }
            set
            {
                // A negative value wraps around when cast. For example, -1 is stored as 65535 and
                // -100 as 65436.
                Interop.Check(Module1.fuy(GetImpObj(), (ushort)value));
            }
        }

        [Category("Layering")]
        public unsafe string LayerFile => new string(Module1.fux(GetImpObj()));

        [Category("AEC Dimension")]
        public unsafe bool SuperScript
        {
            get
            {
                return Module1.fuv(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fuu(GetImpObj(), value));
            }
        }

        [Category("AEC Dimension")]
        public unsafe bool SuperScriptZeroSupression
        {
            get
            {
                return Module1.fut(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fus(GetImpObj(), value));
            }
        }

        [Category("AEC Dimension")]
        public unsafe bool ElevationLabelPlus
        {
            get
            {
                return Module1.fur(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fuq(GetImpObj(), value));
            }
        }

        [Category("AEC Dimension")]
        public unsafe bool ElevationLabelPlusMinus
        {
            get
            {
                return Module1.fup(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fuo(GetImpObj(), value));
            }
        }

        [Category("Dimensions")]
        public unsafe BuiltInUnit CurrentDimUnit
        {
            get
            {
                return (BuiltInUnit)Module1.fun(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fum(GetImpObj(), (AecUnit.BuiltinUnits)value));
            }
        }

        [Category("Miscellaneous")]
        public unsafe long LastLayerStyleUpdate => Module1.ful(GetImpObj());

        [Category("Default Layer Standard")]
        public unsafe bool AlwaysUpdateLayerKeyStyle
        {
            get
            {
                return Module1.fuk(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fuj(GetImpObj(), value));
            }
        }

        /// <summary>
        /// Stores the current settings as the defaults. A failing native status goes through
        /// Interop.Check.
        /// </summary>
        public unsafe void SaveAsDefault()
        {
            Interop.Check(Module1.fui(GetImpObj()));
        }

        [Category("Layering")]
        public unsafe bool CreateDimOverride
        {
            get
            {
                return Module1.fug(GetImpObj());
            }
            // Unlike most setters in this class, this one does not pass the native result to
            // Interop.Check.
            set
            {
                Module1.fuh(GetImpObj(), value);
            }
        }

        [Category("Display")]
        public unsafe bool XrefOverlaysUseOwnDisplayConfig
        {
            get
            {
                return Module1.fue(GetImpObj());
            }
            // As with CreateDimOverride, this setter does not pass the native result to
            // Interop.Check.
            set
            {
                Module1.fuf(GetImpObj(), value);
            }
        }

        [Category("Layering")]
        public unsafe bool BlockBasedLayerOffBehavior
        {
            get
            {
                return Module1.fud(GetImpObj());
            }
            set
            {
                Interop.Check(Module1.fuc(GetImpObj(), value));
            }
        }

        [Category("Display")]
        public unsafe bool GeometrySharingEnabled
        {
            get
            {
                return Module1.ftw(GetImpObj());
            }
            // As with CreateDimOverride, this setter does not pass the native result to
            // Interop.Check.
            set
            {
                Module1.ftx(GetImpObj(), value);
            }
        }
    }
}
