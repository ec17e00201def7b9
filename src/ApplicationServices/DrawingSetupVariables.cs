using System;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using System.ComponentModel;
using Autodesk.Aec.DatabaseServices;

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
        public unsafe string LayerStandardLegacy => new string(Module1.fve(GetImpObj()));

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
