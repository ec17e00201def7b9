// Stand-in for the host CAD program: its native display system (display components of entities
// and hatches, by-material display properties, the names of the display sets, the color-to-
// properties map of a stream, the draw data of an entity, display configurations) and the native
// color, hatch and string objects that these use.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;

namespace AcDb
{
	public enum LineWeight
	{
		kWeightByBlock = -2,
		kWeightByLayer = -1,
		kWeight000 = 0,
		kWeight025 = 25,
		kWeight050 = 50,
		kWeight100 = 100,
		kWeight200 = 200
	}
}

namespace Aec
{
	public enum ViewDirection
	{
		kTop = 0,
		kBottom = 1,
		kFront = 2,
		kBack = 3,
		kLeft = 4,
		kRight = 5
	}
}

namespace ATL
{
	/// <summary>A native wide string; its buffer is made once and owned by the string.</summary>
	public unsafe partial struct CStringW
	{
		public static IntPtr Create(string text)
		{
			IntPtr p = NativeHeap.New("CStringW");
			NativeObject obj = NativeHeap.Of(p);
			obj.Set("Buffer", (IntPtr)obj.Text(text));
			return p;
		}

		internal char* GetBuffer() => (char*)NativeHeap.Of(Handle).Get<IntPtr>("Buffer");

		private static readonly Dictionary<string, IntPtr> s_lasting = new Dictionary<string, IntPtr>();

		/// <summary>The one string of this text that lives as long as the program, made on first use.</summary>
		internal static CStringW* Lasting(string text)
		{
			lock (s_lasting)
			{
				if (!s_lasting.TryGetValue(text, out IntPtr name))
				{
					name = Create(text);
					s_lasting[text] = name;
				}
				return (CStringW*)name;
			}
		}
	}
}

public static unsafe class StringConversion
{
	public static char* GetBuffer(ATL.CStringW* text) => text->GetBuffer();
}

public unsafe partial struct AcCmColor
{
	public static IntPtr Create(ushort colorIndex)
	{
		IntPtr p = NativeHeap.New("AcCmColor");
		NativeHeap.Of(p).Set("ColorIndex", colorIndex);
		return p;
	}

	public ushort colorIndex() => NativeHeap.Of(Handle).Get<ushort>("ColorIndex");
}

/// <summary>A native hatch: it keeps what a display component sets on it (PatternName, HatchType, Scale, Spacing, Angle, IsDoubleHatch).</summary>
public unsafe partial struct AcDbHatch
{
	public static IntPtr Create() => NativeHeap.New("AcDbHatch");
}

/// <summary>
/// A display component keeps the values it inherits and its own values; a read gives its own value
/// where it has one, else the inherited one. Each reset drops the own values of one level
/// (component, entity, hatch), which brings the inherited ones back.
/// </summary>
public unsafe partial struct AecDispComp
{
	internal static IntPtr New(string className, string description, Dictionary<string, object> inherited)
	{
		IntPtr p = NativeHeap.New(className);
		NativeObject obj = NativeHeap.Of(p);
		obj.Set("Description", description);
		inherited["Comp.IsApplicable"] = true;
		inherited["Comp.IsInherited"] = true;
		obj.Set("Inherited", inherited);
		obj.Set("Own", new Dictionary<string, object>());
		return p;
	}

	internal static T Read<T>(GCHandle handle, string key)
	{
		NativeObject obj = NativeHeap.Of(handle);
		return (T)(obj.Get<Dictionary<string, object>>("Own").TryGetValue(key, out object value) ? value : obj.Get<Dictionary<string, object>>("Inherited")[key]);
	}

	/// <summary>Keeps the value when it is valid; an invalid one is refused with InvalidInput.</summary>
	internal static int Write(GCHandle handle, string key, object value, bool valid = true)
	{
		if (!valid)
		{
			return (int)ErrorStatus.InvalidInput;
		}
		NativeHeap.Of(handle).Get<Dictionary<string, object>>("Own")[key] = value;
		return (int)ErrorStatus.OK;
	}

	internal static void ResetLevel(GCHandle handle, string level)
	{
		Dictionary<string, object> own = NativeHeap.Of(handle).Get<Dictionary<string, object>>("Own");
		foreach (string key in new List<string>(own.Keys))
		{
			if (key.StartsWith(level))
			{
				own.Remove(key);
			}
		}
	}

	public bool isApplicable() => Read<bool>(Handle, "Comp.IsApplicable");

	public void setIsApplicable(byte value) => Write(Handle, "Comp.IsApplicable", value != 0);

	public bool isInherited() => Read<bool>(Handle, "Comp.IsInherited");

	public void setIsInherited(byte value) => Write(Handle, "Comp.IsInherited", value != 0);

	public void reset() => ResetLevel(Handle, "Comp.");
}

public unsafe partial struct AecDispCompEnt
{
	public static IntPtr Create(string description) => AecDispComp.New("AecDispCompEnt", description, Inherited());

	internal static Dictionary<string, object> Inherited() => new Dictionary<string, object>
	{
		["Ent.IsVisible"] = true,
		["Ent.ColorIndex"] = (ushort)7,
		["Ent.LineWeight"] = AcDb.LineWeight.kWeight025,
		["Ent.LinetypeScale"] = 1.0,
		["Ent.AllowByMaterial"] = true,
		["Ent.ByMaterial"] = false
	};

	private T Read<T>(string key) => AecDispComp.Read<T>(Handle, "Ent." + key);

	private int Write(string key, object value, bool valid = true) => AecDispComp.Write(Handle, "Ent." + key, value, valid);

	public bool isVisible() => Read<bool>("IsVisible");

	public void setIsVisible(byte value) => Write("IsVisible", value != 0);

	public ushort colorIndex() => Read<ushort>("ColorIndex");

	/// <summary>Color indexes run from 0 to 256; any other is out of range.</summary>
	public int setColorIndex(ushort value) => value > 256 ? (int)ErrorStatus.OutOfRange : Write("ColorIndex", value);

	public int setColor(AcCmColor* color) => color == null ? (int)ErrorStatus.NullObjectPointer : setColorIndex(color->colorIndex());

	public AcDb.LineWeight lineWeight() => Read<AcDb.LineWeight>("LineWeight");

	public int setLineWeight(AcDb.LineWeight value) => Write("LineWeight", value, Enum.IsDefined(value));

	public double linetypeScale() => Read<double>("LinetypeScale");

	public int setLinetypeScale(double value) => Write("LinetypeScale", value, value > 0 && double.IsFinite(value));

	public void resetEnt() => AecDispComp.ResetLevel(Handle, "Ent.");

	public bool allowByMaterial() => Read<bool>("AllowByMaterial");

	public void setAllowByMaterial(byte value) => Write("AllowByMaterial", value != 0);

	public bool byMaterial() => Read<bool>("ByMaterial");

	public void setByMaterial(byte value) => Write("ByMaterial", value != 0);
}

public unsafe partial struct AecDispCompHatch
{
	public enum HatchType
	{
		kSolid = 0,
		kUserDefined = 1,
		kPredefined = 2,
		kCustom = 3
	}

	public static IntPtr Create(string description, string patternName)
	{
		Dictionary<string, object> inherited = AecDispCompEnt.Inherited();
		inherited["Hatch.HatchType"] = HatchType.kPredefined;
		inherited["Hatch.PatternName"] = patternName;
		inherited["Hatch.Scale"] = 1.0;
		inherited["Hatch.Angle"] = 0.0;
		inherited["Hatch.UseAngleOfObject"] = false;
		inherited["Hatch.Spacing"] = 1.0;
		inherited["Hatch.UOffset"] = 0.0;
		inherited["Hatch.VOffset"] = 0.0;
		inherited["Hatch.IsDoubleHatch"] = false;
		return AecDispComp.New("AecDispCompHatch", description, inherited);
	}

	private T Read<T>(string key) => AecDispComp.Read<T>(Handle, "Hatch." + key);

	private int Write(string key, object value, bool valid = true) => AecDispComp.Write(Handle, "Hatch." + key, value, valid);

	public HatchType hatchType() => Read<HatchType>("HatchType");

	public int setHatchType(HatchType value) => Write("HatchType", value, Enum.IsDefined(value));

	public char* patternName() => NativeHeap.Of(Handle).Text(Read<string>("PatternName"));

	public double scale() => Read<double>("Scale");

	public int setScale(double value) => Write("Scale", value, value > 0 && double.IsFinite(value));

	public double angle() => Read<double>("Angle");

	public int setAngle(double value) => Write("Angle", value, double.IsFinite(value));

	public bool useAngleOfObject() => Read<bool>("UseAngleOfObject");

	public void setUseAngleOfObject(byte value) => Write("UseAngleOfObject", value != 0);

	public double spacing() => Read<double>("Spacing");

	public int setSpacing(double value) => Write("Spacing", value, value > 0 && double.IsFinite(value));

	public double uOffset() => Read<double>("UOffset");

	public int setUOffset(double value) => Write("UOffset", value, double.IsFinite(value));

	public double vOffset() => Read<double>("VOffset");

	public int setVOffset(double value) => Write("VOffset", value, double.IsFinite(value));

	public bool isDoubleHatch() => Read<bool>("IsDoubleHatch");

	public void setIsDoubleHatch(byte value) => Write("IsDoubleHatch", value != 0);

	/// <summary>
	/// Gives the hatch this component's pattern; its angle is the component's angle turned by the
	/// object's angle when the component follows the object, else by the UCS X axis offset.
	/// </summary>
	public int setHatchParams(AcDbHatch* hatch, double angleOfObject, double ucsXAngleOffset)
	{
		if (hatch == null)
		{
			return (int)ErrorStatus.NullObjectPointer;
		}
		NativeObject target = NativeHeap.Of(hatch);
		target.Set("HatchType", hatchType());
		target.Set("PatternName", Read<string>("PatternName"));
		target.Set("Scale", scale());
		target.Set("Spacing", spacing());
		target.Set("IsDoubleHatch", isDoubleHatch());
		target.Set("Angle", angle() + (useAngleOfObject() ? angleOfObject : ucsXAngleOffset));
		return (int)ErrorStatus.OK;
	}

	public void resetHatch() => AecDispComp.ResetLevel(Handle, "Hatch.");
}

/// <summary>Display properties by material: one display component per component type, made with the properties.</summary>
public unsafe partial struct AecDbDispPropsMaterial
{
	public enum ByMaterialDisplayComponentType
	{
		kBody = 0,
		kLinework = 1,
		kOutsideBody = 2,
		kSectionedBoundary = 3,
		kSectionElevationLinework = 4,
		kPlanHatch = 5,
		kSectionHatch = 6,
		kSurfaceHatch = 7
	}

	public enum SurfaceMappingType
	{
		kFace = 0,
		kHatch = 1,
		kObject = 2
	}

	[Flags]
	public enum SurfaceHatchFlags
	{
		kNone = 0,
		kTop = 1,
		kBottom = 2,
		kLeft = 4,
		kRight = 8,
		kFront = 16,
		kBack = 32
	}

	private static readonly string[] s_names = { "Body", "Linework", "Outside Body", "Sectioned Boundary", "Section Elevation Linework", "Plan Hatch", "Section Hatch", "Surface Hatch" };

	public static IntPtr Create()
	{
		IntPtr p = NativeHeap.New("AecDbDispPropsMaterial");
		List<IntPtr> components = NativeHeap.Of(p).List("Components");
		for (int i = 0; i < s_names.Length; i++)
		{
			components.Add(i < (int)ByMaterialDisplayComponentType.kPlanHatch ? AecDispCompEnt.Create(s_names[i]) : AecDispCompHatch.Create(s_names[i], "Lines"));
		}
		return p;
	}

	private static NativeObject Obj(AecDbDispPropsMaterial* p) => NativeHeap.Of(p);

	public static AecDispCompEnt* getDisplayComponent(AecDbDispPropsMaterial* p, ByMaterialDisplayComponentType type)
	{
		List<IntPtr> components = Obj(p).List("Components");
		return (int)type >= 0 && (int)type < components.Count ? (AecDispCompEnt*)components[(int)type] : null;
	}

	public static ByMaterialDisplayComponentType getDisplayComponentType(AecDbDispPropsMaterial* p, AecDispCompEnt* component) => (ByMaterialDisplayComponentType)Obj(p).List("Components").IndexOf((IntPtr)component);

	/// <summary>The name of a component type; an unknown type has an empty name.</summary>
	public static ATL.CStringW* getDisplayComponentName(ByMaterialDisplayComponentType type)
	{
		return ATL.CStringW.Lasting((int)type >= 0 && (int)type < s_names.Length ? s_names[(int)type] : "");
	}

	public static AecDispCompEnt* getBodyProperties(AecDbDispPropsMaterial* p) => getDisplayComponent(p, ByMaterialDisplayComponentType.kBody);

	public static AecDispCompEnt* getLineworkProperties(AecDbDispPropsMaterial* p) => getDisplayComponent(p, ByMaterialDisplayComponentType.kLinework);

	public static AecDispCompEnt* getOutsideBodyProperties(AecDbDispPropsMaterial* p) => getDisplayComponent(p, ByMaterialDisplayComponentType.kOutsideBody);

	public static AecDispCompEnt* getSectionedBoundaryProperties(AecDbDispPropsMaterial* p) => getDisplayComponent(p, ByMaterialDisplayComponentType.kSectionedBoundary);

	public static AecDispCompEnt* getSectionElevationLineworkProperties(AecDbDispPropsMaterial* p) => getDisplayComponent(p, ByMaterialDisplayComponentType.kSectionElevationLinework);

	public static AecDispCompHatch* getPlanHatch(AecDbDispPropsMaterial* p) => (AecDispCompHatch*)getDisplayComponent(p, ByMaterialDisplayComponentType.kPlanHatch);

	public static AecDispCompHatch* getSectionHatch(AecDbDispPropsMaterial* p) => (AecDispCompHatch*)getDisplayComponent(p, ByMaterialDisplayComponentType.kSectionHatch);

	public static AecDispCompHatch* getSurfaceHatch(AecDbDispPropsMaterial* p) => (AecDispCompHatch*)getDisplayComponent(p, ByMaterialDisplayComponentType.kSurfaceHatch);

	public static bool getExcludeFrom2dSectionShrinkwrap(AecDbDispPropsMaterial* p) => Obj(p).Get<bool>("ExcludeFrom2dSectionShrinkwrap");

	public static void setExcludeFrom2dSectionShrinkwrap(AecDbDispPropsMaterial* p, byte value) => Obj(p).Set("ExcludeFrom2dSectionShrinkwrap", value != 0);

	public static bool getMergeCommonMaterials(AecDbDispPropsMaterial* p) => Obj(p).Get<bool>("MergeCommonMaterials");

	public static void setMergeCommonMaterials(AecDbDispPropsMaterial* p, byte value) => Obj(p).Set("MergeCommonMaterials", value != 0);

	public static bool getKeepAllHiddenLinework(AecDbDispPropsMaterial* p) => Obj(p).Get<bool>("KeepAllHiddenLinework");

	public static void setKeepAllHiddenLinework(AecDbDispPropsMaterial* p, byte value) => Obj(p).Set("KeepAllHiddenLinework", value != 0);

	public static SurfaceMappingType getSurfaceMapping(AecDbDispPropsMaterial* p) => Obj(p).Get<SurfaceMappingType>("SurfaceMapping");

	public static void setSurfaceMapping(AecDbDispPropsMaterial* p, SurfaceMappingType value) => Obj(p).Set("SurfaceMapping", value);

	public static SurfaceHatchFlags getSurfaceHatchFlags(AecDbDispPropsMaterial* p) => Obj(p).Get<SurfaceHatchFlags>("SurfaceHatchFlags");

	/// <summary>Only the six sides are flags; any other bit is refused.</summary>
	public static ErrorStatus setSurfaceHatchFlags(AecDbDispPropsMaterial* p, SurfaceHatchFlags value)
	{
		if (((int)value & ~63) != 0)
		{
			return ErrorStatus.InvalidInput;
		}
		Obj(p).Set("SurfaceHatchFlags", value);
		return ErrorStatus.OK;
	}
}

/// <summary>The display-set dictionary: the names of the dictionary and of the standard display sets.</summary>
public unsafe partial struct AecDictDispRepSet
{
	private static char* Name(string text) => ATL.CStringW.Lasting(text)->GetBuffer();

	public static char* dictionaryName() => Name("Display Sets");

	public static char* standardPlanName() => Name("Plan");

	public static char* standardModelName() => Name("Model");

	public static char* standardReflectedName() => Name("Reflected");

	public static char* standardSectionElevName() => Name("Section Elev");

	public static char* standardPlanLowDetailName() => Name("Plan Low Detail");

	public static char* standardPlanHighDetailName() => Name("Plan High Detail");

	public static char* standardModelLowDetailName() => Name("Model Low Detail");

	public static char* standardModelHighDetailName() => Name("Model High Detail");
}

/// <summary>The map of a stream from colors to display components; it owns the components put in it.</summary>
public unsafe partial struct AecStreamColorToPropsMap
{
	public static IntPtr Create()
	{
		IntPtr p = NativeHeap.New("AecStreamColorToPropsMap");
		NativeHeap.Of(p).Set("Map", new Dictionary<int, IntPtr>());
		return p;
	}

	private Dictionary<int, IntPtr> Map => NativeHeap.Of(Handle).Get<Dictionary<int, IntPtr>>("Map");

	/// <summary>Puts the component under key; the one there before is deleted when deleteExisting is set.</summary>
	public void setAt(int key, AecDispCompEnt* value, byte deleteExisting)
	{
		if (Map.TryGetValue(key, out IntPtr existing) && existing != (IntPtr)value && deleteExisting != 0)
		{
			NativeHeap.Delete(existing);
		}
		Map[key] = (IntPtr)value;
	}

	public void deleteAll()
	{
		foreach (IntPtr component in Map.Values)
		{
			NativeHeap.Delete(component);
		}
		Map.Clear();
	}
}

/// <summary>
/// The draw data of an entity is a plain record whose first field points to the object drawn (the
/// library reads it there), so unlike the other native objects it is no handle block of the heap.
/// </summary>
public unsafe partial struct AecGsEntityDrawData
{
	public static IntPtr Create(IntPtr dbObject)
	{
		IntPtr p = Marshal.AllocHGlobal(2 * IntPtr.Size);
		((IntPtr*)p)[0] = dbObject;
		((IntPtr*)p)[1] = IntPtr.Zero;
		return p;
	}

	public static void Delete(IntPtr p) => Marshal.FreeHGlobal(p);
}

/// <summary>
/// A display configuration: its view-dependent combinations (a view direction with a display
/// set), its hard view direction, its cut plane heights and the display theme attached to it.
/// </summary>
public unsafe partial struct AecDbDispRepConfig
{
	public enum ImageIndex
	{
		kFixed = 0,
		kViewDependent = 1
	}

	public static IntPtr Create(Autodesk.AutoCAD.DatabaseServices.ObjectId displayTheme)
	{
		IntPtr p = NativeHeap.New("AecDbDispRepConfig");
		NativeObject obj = NativeHeap.Of(p);
		obj.Set("DisplayTheme", displayTheme);
		obj.Set("UseViewportViewDirection", true);
		obj.Set("Combinations", new List<(Aec.ViewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId)>());
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	private List<(Aec.ViewDirection ViewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId DisplaySet)> Combinations => Obj.Get<List<(Aec.ViewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId)>>("Combinations");

	public int viewDependentCombinationCount() => Combinations.Count;

	public void removeViewDependentCombinationAt(int index) => Combinations.RemoveAt(index);

	public int insertViewDependentCombinationAt(int index, Aec.ViewDirection viewDirection, Autodesk.AutoCAD.DatabaseServices.ObjectId displaySet)
	{
		if (index < 0 || index > Combinations.Count)
		{
			return (int)ErrorStatus.InvalidIndex;
		}
		Combinations.Insert(index, (viewDirection, displaySet));
		return (int)ErrorStatus.OK;
	}

	public int getViewDependentCombinationAt(int index, out Aec.ViewDirection viewDirection, out Autodesk.AutoCAD.DatabaseServices.ObjectId displaySet)
	{
		bool valid = index >= 0 && index < Combinations.Count;
		(viewDirection, displaySet) = valid ? Combinations[index] : default;
		return valid ? (int)ErrorStatus.OK : (int)ErrorStatus.InvalidIndex;
	}

	private int Keep(string key, object value, bool valid)
	{
		if (!valid)
		{
			return (int)ErrorStatus.InvalidInput;
		}
		Obj.Set(key, value);
		return (int)ErrorStatus.OK;
	}

	public bool isViewDependent() => Obj.Get<bool>("IsViewDependent");

	public int setIsViewDependent(byte value) => Keep("IsViewDependent", value != 0, true);

	public bool useViewportViewDirection() => Obj.Get<bool>("UseViewportViewDirection");

	public int setUseViewportViewDirection(byte value) => Keep("UseViewportViewDirection", value != 0, true);

	public Aec.ViewDirection hardViewDirection() => Obj.Get<Aec.ViewDirection>("HardViewDirection");

	public int setHardViewDirection(Aec.ViewDirection value) => Keep("HardViewDirection", value, Enum.IsDefined(value));

	public ImageIndex imageIndex() => isViewDependent() ? ImageIndex.kViewDependent : ImageIndex.kFixed;

	public double cutPlaneOffsetFromWcsZero() => Obj.Get<double>("CutPlaneOffset");

	public int setCutPlaneOffsetFromWcsZero(double value) => Keep("CutPlaneOffset", value, double.IsFinite(value));

	/// <summary>The ranges above and below the cut plane are distances, so none is negative.</summary>
	public double cutPlaneAboveRange() => Obj.Get<double>("CutPlaneAboveRange");

	public int setCutPlaneAboveRange(double value) => Keep("CutPlaneAboveRange", value, value >= 0 && double.IsFinite(value));

	public double cutPlaneBelowRange() => Obj.Get<double>("CutPlaneBelowRange");

	public int setCutPlaneBelowRange(double value) => Keep("CutPlaneBelowRange", value, value >= 0 && double.IsFinite(value));

	/// <summary>Detaching needs a display theme attached.</summary>
	public int detachDisplayTheme()
	{
		if (Obj.Get<Autodesk.AutoCAD.DatabaseServices.ObjectId>("DisplayTheme").IsNull)
		{
			return (int)ErrorStatus.NotApplicable;
		}
		Obj.Set("DisplayTheme", Autodesk.AutoCAD.DatabaseServices.ObjectId.Null);
		return (int)ErrorStatus.OK;
	}
}
