// Stand-in for the host CAD program: the native drawing setup variables (units, formats,
// precisions, scales, dimension and layer settings), kept per object, with the built-in units.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

public unsafe partial struct AecUnit
{
	public enum BuiltinUnits
	{
		kUnknownUnit = 0,
		kMillimeters = 1,
		kMeters = 2,
		kInches = 3,
		kFeet = 4,
		kSquareMeters = 5,
		kSquareFeet = 6,
		kCubicMeters = 7,
		kCubicFeet = 8,
		kDegrees = 9,
		kRadians = 10
	}
}

/// <summary>
/// The settings are kept by the names of the library's properties. Settings that only the host
/// writes (the suffixes, the civil text settings, project and layer names, the last layer style
/// update) are given to Create.
/// </summary>
public unsafe partial struct AecDbVarsDwgSetup
{
	private static readonly object s_lock = new object();

	private static Dictionary<string, object> s_defaults = new Dictionary<string, object>();

	/// <summary>Makes the setup from the saved defaults, then the given settings.</summary>
	public static IntPtr Create(params (string Name, object Value)[] settings)
	{
		IntPtr p = NativeHeap.New("AecDbVarsDwgSetup");
		Dictionary<string, object> values;
		lock (s_lock)
		{
			values = new Dictionary<string, object>(s_defaults);
		}
		foreach ((string name, object value) in settings)
		{
			values[name] = value;
		}
		NativeHeap.Of(p).Set("Settings", values);
		return p;
	}

	private Dictionary<string, object> Settings => NativeHeap.Of(Handle).Get<Dictionary<string, object>>("Settings");

	private T Get<T>(string name) => Settings.TryGetValue(name, out object value) ? (T)value : default;

	private char* Text(string name) => NativeHeap.Of(Handle).Text(Get<string>(name) ?? "");

	private int Put(string name, object value, bool valid = true)
	{
		if (!valid)
		{
			return (int)ErrorStatus.OutOfRange;
		}
		Settings[name] = value;
		return (int)ErrorStatus.OK;
	}

	private int PutPrecision(string name, int value) => Put(name, value, value >= 0 && value <= 8);

	private int PutUnit(string name, AecUnit.BuiltinUnits value, AecUnit.BuiltinTypes type)
	{
		return AecUnitType.Of(value).Type == type ? Put(name, value) : (int)ErrorStatus.InvalidInput;
	}

	private double Size(string unit) => AecUnitType.Of(Get<AecUnit.BuiltinUnits>(unit)).Size;

	public MeasurementValue measurement() => isMetric() ? MeasurementValue.Metric : MeasurementValue.Imperial;

	public bool isMetric() => AecUnitType.Of(getLinearUnit()).Metric;

	public bool getScaleOnInsert() => Get<bool>("ScaleOnInsert");
	public int setScaleOnInsert(bool value) => Put("ScaleOnInsert", value);
	public AecUnit.BuiltinUnits getLinearUnit() => Get<AecUnit.BuiltinUnits>("LinearUnit");
	public int setLinearUnit(AecUnit.BuiltinUnits value) => PutUnit("LinearUnit", value, AecUnit.BuiltinTypes.kDistance);
	public int getLinearDisplayFormat() => Get<int>("LinearDisplayFormat");
	public int setLinearDisplayFormat(int value) => Put("LinearDisplayFormat", value);
	public int getLinearPrecision() => Get<int>("LinearPrecision");
	public int setLinearPrecision(int value) => PutPrecision("LinearPrecision", value);
	public int getAngularDisplayFormat() => Get<int>("AngularDisplayFormat");
	public int setAngularDisplayFormat(int value) => Put("AngularDisplayFormat", value);
	public int getAngularAzimuth() => Get<int>("AngularAzimuth");
	public int setAngularAzimuth(int value) => Put("AngularAzimuth", value);
	public int getAngularPrecision() => Get<int>("AngularPrecision");
	public int setAngularPrecision(int value) => PutPrecision("AngularPrecision", value);
	public int getElevationPrecision() => Get<int>("ElevationPrecision");
	public int setElevationPrecision(int value) => PutPrecision("ElevationPrecision", value);
	public int getCoordinatePrecision() => Get<int>("CoordinatePrecision");
	public int setCoordinatePrecision(int value) => PutPrecision("CoordinatePrecision", value);
	public double getAecNorthRotation() => Get<double>("AecNorthRotation");
	public int setAecNorthRotation(double value) => Put("AecNorthRotation", value);
	public double getDwgScale() => Get<double>("DwgScale");
	public int setDwgScale(double value) => Put("DwgScale", value);
	public double getVerticalScale() => Get<double>("VerticalScale");
	public int setVerticalScale(double value) => Put("VerticalScale", value);
	public double getTextHeight() => Get<double>("TextHeight");
	public int setTextHeight(double value) => Put("TextHeight", value);
	public AecUnit.BuiltinUnits getAreaDisplayUnit() => Get<AecUnit.BuiltinUnits>("AreaDisplayUnit");
	public int setAreaDisplayUnit(AecUnit.BuiltinUnits value) => PutUnit("AreaDisplayUnit", value, AecUnit.BuiltinTypes.kArea);
	public int getAreaPrecision() => Get<int>("AreaPrecision");
	public int setAreaPrecision(int value) => PutPrecision("AreaPrecision", value);
	public char* getAreaSuffix() => Text("AreaSuffix");
	public AecUnit.BuiltinUnits getVolumeDisplayUnit() => Get<AecUnit.BuiltinUnits>("VolumeDisplayUnit");
	public int setVolumeDisplayUnit(AecUnit.BuiltinUnits value) => PutUnit("VolumeDisplayUnit", value, AecUnit.BuiltinTypes.kVolume);
	public int getVolumePrecision() => Get<int>("VolumePrecision");
	public int setVolumePrecision(int value) => PutPrecision("VolumePrecision", value);
	public char* getVolumeSuffix() => Text("VolumeSuffix");
	public int getCivilStateFlag1() => Get<int>("CivilStateFlag1");
	public int setCivilStateFlag1(int value) => Put("CivilStateFlag1", value);
	public int getCivilStateFlag2() => Get<int>("CivilStateFlag2");
	public int setCivilStateFlag2(int value) => Put("CivilStateFlag2", value);
	public int getCivilStateFlag3() => Get<int>("CivilStateFlag3");
	public int setCivilStateFlag3(int value) => Put("CivilStateFlag3", value);
	public int getCivilDimaltd() => Get<int>("CivilDimaltd");
	public int setCivilDimaltd(int value) => Put("CivilDimaltd", value);
	public char* getCivilTextStyle() => Text("CivilTextStyle");
	public char* getCivilDimpost() => Text("CivilDimpost");
	public char* getCivilDimapost() => Text("CivilDimapost");
	public double getCivilDimexo() => Get<double>("CivilDimexo");
	public int setCivilDimexo(double value) => Put("CivilDimexo", value);
	public double getCivilDimscale() => Get<double>("CivilDimscale");
	public int setCivilDimscale(double value) => Put("CivilDimscale", value);
	public double getCivilDimaltf() => Get<double>("CivilDimaltf");
	public int setCivilDimaltf(double value) => Put("CivilDimaltf", value);
	public char* getProjectName() => Text("ProjectName");
	public char* getLayerStandard() => Text("LayerStandard");
	public char* getLayerStandardLegacy() => Text("LayerStandardLegacy");
	public double getFacetDeviation() => Get<double>("FacetDeviation");
	public int setFacetDeviation(double value) => Put("FacetDeviation", value);
	public ushort getMaxFacetsOnCircle() => Get<ushort>("MaxFacetsOnCircle");
	public int setMaxFacetsOnCircle(ushort value) => Put("MaxFacetsOnCircle", value);
	public char* getLayerFile() => Text("LayerFile");
	public bool getSuperScript() => Get<bool>("SuperScript");
	public int setSuperScript(bool value) => Put("SuperScript", value);
	public bool getSuperScriptZeroSupression() => Get<bool>("SuperScriptZeroSupression");
	public int setSuperScriptZeroSupression(bool value) => Put("SuperScriptZeroSupression", value);
	public bool getElevationLabelPlus() => Get<bool>("ElevationLabelPlus");
	public int setElevationLabelPlus(bool value) => Put("ElevationLabelPlus", value);
	public bool getElevationLabelPlusMinus() => Get<bool>("ElevationLabelPlusMinus");
	public int setElevationLabelPlusMinus(bool value) => Put("ElevationLabelPlusMinus", value);
	public AecUnit.BuiltinUnits getCurrentDimUnit() => Get<AecUnit.BuiltinUnits>("CurrentDimUnit");
	public int setCurrentDimUnit(AecUnit.BuiltinUnits value) => PutUnit("CurrentDimUnit", value, AecUnit.BuiltinTypes.kDistance);
	public long getLastLayerStyleUpdate() => Get<long>("LastLayerStyleUpdate");
	public bool getAlwaysUpdateLayerKeyStyle() => Get<bool>("AlwaysUpdateLayerKeyStyle");
	public int setAlwaysUpdateLayerKeyStyle(bool value) => Put("AlwaysUpdateLayerKeyStyle", value);
	public bool getCreateDimOverride() => Get<bool>("CreateDimOverride");
	public void setCreateDimOverride(bool value) => Put("CreateDimOverride", value);
	public bool getXrefOverlaysUseOwnDisplayConfig() => Get<bool>("XrefOverlaysUseOwnDisplayConfig");
	public void setXrefOverlaysUseOwnDisplayConfig(bool value) => Put("XrefOverlaysUseOwnDisplayConfig", value);
	public bool getBlockBasedLayerOffBehavior() => Get<bool>("BlockBasedLayerOffBehavior");
	public int setBlockBasedLayerOffBehavior(bool value) => Put("BlockBasedLayerOffBehavior", value);
	public bool getGeometrySharingEnabled() => Get<bool>("GeometrySharingEnabled");
	public void setGeometrySharingEnabled(bool value) => Put("GeometrySharingEnabled", value);

	/// <summary>An area in square drawing units, in the area display unit; unchanged while either unit is unknown.</summary>
	public double convertToCurrentAreaDisplay(double area)
	{
		double linear = Size("LinearUnit"), display = Size("AreaDisplayUnit");
		return linear == 0 || display == 0 ? area : area * linear * linear / display;
	}

	/// <summary>A volume in cubic drawing units, in the volume display unit; unchanged while either unit is unknown.</summary>
	public double convertToCurrentVolumeDisplay(double volume)
	{
		double linear = Size("LinearUnit"), display = Size("VolumeDisplayUnit");
		return linear == 0 || display == 0 ? volume : volume * linear * linear * linear / display;
	}

	/// <summary>Saves the current settings as the defaults of the setups made from now on.</summary>
	public int saveAsDefault()
	{
		lock (s_lock)
		{
			s_defaults = new Dictionary<string, object>(Settings);
		}
		return (int)ErrorStatus.OK;
	}
}
