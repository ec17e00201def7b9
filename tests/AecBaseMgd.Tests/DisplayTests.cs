/*
 * Tests for the managed display wrappers. Each test builds a native object through a Create call
 * and wraps it with RXObject.Create with auto-delete on. It then either sets properties through
 * the wrapper and reads them back, or checks that a refused value throws the host exception with
 * one specific ErrorStatus. Where a wrapper has no getter for a value, the test reads native state
 * directly through NativeHeap: the parameters written into a Hatch, and whether components held by
 * a color map are still live. DisplayComponentTests.Entity is also used by the color map test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;
using ObjectId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public class DisplayComponentTests
{
	/// <summary>
	/// Wraps a native display component and casts the wrapper to DisplayComponentEntity, so the
	/// cast throws InvalidCastException if RXObject.Create picks another wrapper class for that
	/// native object.
	/// </summary>
	internal static DisplayComponentEntity Entity(IntPtr native) => (DisplayComponentEntity)RXObject.Create(native, true);

	private static DisplayComponentHatch Hatching() => (DisplayComponentHatch)RXObject.Create(AecDispCompHatch.Create("Plan Hatch", "Bricks"), true);

	/// <summary>
	/// Assert.Throws matches the exact exception type, so a subclass of the host exception would
	/// fail the test as well as a wrong ErrorStatus.
	/// </summary>
	private static void Refused(ErrorStatus status, Action set) => Assert.Equal(status, Assert.Throws<HostException>(set).ErrorStatus);

	[Fact]
	public void ResetBringsTheInheritedFlagsBack()
	{
		// Typed as the base DisplayComponent so that the flags and Reset are exercised through the
		// base class.
		DisplayComponent component = Entity(AecDispCompEnt.Create("Body"));
		component.IsApplicable = false;
		component.IsInherited = false;
		Assert.False(component.IsApplicable);
		Assert.False(component.IsInherited);
		// Reset sets both flags back to true, whatever values were set before.
		component.Reset();
		Assert.True(component.IsApplicable);
		Assert.True(component.IsInherited);
	}

	[Fact]
	public void EntityPropertiesReadBackWhatWasSet()
	{
		DisplayComponentEntity entity = Entity(AecDispCompEnt.Create("Body"));
		// The color is built from index 5, and ColorIndex then reads 5, so the Color and
		// ColorIndex properties share one stored color.
		entity.Color = NativeHeap.Wrap<Color>(AcCmColor.Create(5), true);
		Assert.Equal(5, entity.ColorIndex);
		entity.ColorIndex = 3;
		entity.LineWeight = LineWeight.Weight050;
		entity.LinetypeScale = 2.5;
		entity.IsVisible = false;
		entity.AllowByMaterial = false;
		entity.ByMaterial = true;
		Assert.Equal(3, entity.ColorIndex);
		Assert.Equal(LineWeight.Weight050, entity.LineWeight);
		Assert.Equal(2.5, entity.LinetypeScale);
		Assert.Equal(new[] { false, false, true }, new[] { entity.IsVisible, entity.AllowByMaterial, entity.ByMaterial });
		// ResetEnt restores visibility to true and line weight to Weight025, discarding the
		// Weight050 set above.
		entity.ResetEnt();
		Assert.True(entity.IsVisible);
		Assert.Equal(LineWeight.Weight025, entity.LineWeight);
	}

	[Fact]
	public void RefusedEntityValuesThrow()
	{
		DisplayComponentEntity entity = Entity(AecDispCompEnt.Create("Body"));
		// Each refused value has its own status: a null color gives NullObjectPointer, a negative
		// index gives OutOfRange, and a refused cast line weight or a zero linetype scale gives
		// InvalidInput.
		Refused(ErrorStatus.NullObjectPointer, () => entity.Color = null);
		Refused(ErrorStatus.OutOfRange, () => entity.ColorIndex = -1);
		Refused(ErrorStatus.InvalidInput, () => entity.LineWeight = (LineWeight)7);
		Refused(ErrorStatus.InvalidInput, () => entity.LinetypeScale = 0);
	}

	[Fact]
	public void HatchPropertiesReadBackAndSetTheHatch()
	{
		DisplayComponentHatch component = Hatching();
		component.HatchType = Autodesk.Aec.DatabaseServices.HatchType.UserDefined;
		component.Scale = 2;
		component.Angle = 0.5;
		component.Spacing = 3;
		component.UOffset = 1;
		component.VOffset = -1;
		component.IsDoubleHatch = true;
		component.UseAngleOfObject = true;
		Assert.Equal(Autodesk.Aec.DatabaseServices.HatchType.UserDefined, component.HatchType);
		Assert.Equal("Bricks", component.PatternName);
		// Scale, Angle, Spacing and the two offsets are compared as one array, in the order they
		// were set; a negative VOffset is accepted.
		Assert.Equal(new[] { 2, 0.5, 3, 1, -1 }, new[] { component.Scale, component.Angle, component.Spacing, component.UOffset, component.VOffset });
		Assert.True(component.IsDoubleHatch);
		Assert.True(component.UseAngleOfObject);

		// SetHatchParams writes into this native hatch, and the test reads the result back through
		// NativeHeap because the Hatch wrapper's own properties are not used here.
		Hatch hatch = (Hatch)RXObject.Create(AcDbHatch.Create(), true);
		// With UseAngleOfObject true, the hatch angle comes out as the component angle plus the
		// second argument: 0.5 + 0.25 = 0.75.
		component.SetHatchParams(hatch, 0.25, 1);
		NativeObject handedBack = NativeHeap.Of(hatch.UnmanagedObject);
		Assert.Equal("Bricks", handedBack.Get<string>("PatternName"));
		// The managed UserDefined hatch type arrives on the native side as kUserDefined, while
		// scale 2 and spacing 3 pass through unchanged.
		Assert.Equal(AecDispCompHatch.HatchType.kUserDefined, handedBack.Get<AecDispCompHatch.HatchType>("HatchType"));
		Assert.Equal(new[] { 2, 3, 0.75 }, new[] { handedBack.Get<double>("Scale"), handedBack.Get<double>("Spacing"), handedBack.Get<double>("Angle") });
		component.UseAngleOfObject = false;
		// With UseAngleOfObject false, the third argument is added instead: 0.5 + 1 = 1.5.
		component.SetHatchParams(hatch, 0.25, 1);
		Assert.Equal(1.5, handedBack.Get<double>("Angle"));

		// ResetHatch returns the type to Predefined and the scale to 1.
		component.ResetHatch();
		Assert.Equal(Autodesk.Aec.DatabaseServices.HatchType.Predefined, component.HatchType);
		Assert.Equal(1, component.Scale);
	}

	[Fact]
	public void RefusedHatchValuesThrow()
	{
		DisplayComponentHatch component = Hatching();
		// Every refused number gives InvalidInput: a zero scale, a NaN angle, a negative spacing,
		// and a non-finite offset on either axis. Only the null hatch passed to SetHatchParams
		// gives NullObjectPointer.
		Refused(ErrorStatus.InvalidInput, () => component.HatchType = (Autodesk.Aec.DatabaseServices.HatchType)9);
		Refused(ErrorStatus.InvalidInput, () => component.Scale = 0);
		Refused(ErrorStatus.InvalidInput, () => component.Angle = double.NaN);
		Refused(ErrorStatus.InvalidInput, () => component.Spacing = -1);
		Refused(ErrorStatus.InvalidInput, () => component.UOffset = double.PositiveInfinity);
		Refused(ErrorStatus.InvalidInput, () => component.VOffset = double.NaN);
		Refused(ErrorStatus.NullObjectPointer, () => component.SetHatchParams(null, 0, 0));
	}
}

public class DisplayPropertiesMaterialTests
{
	/// <summary>
	/// Each test gets a fresh native material display properties object, so values set in one test
	/// do not reach another.
	/// </summary>
	private static DisplayPropertiesMaterial Properties() => (DisplayPropertiesMaterial)RXObject.Create(AecDbDispPropsMaterial.Create(), true);

	[Fact]
	public void EachComponentTypeHasItsOwnNamedComponent()
	{
		DisplayPropertiesMaterial properties = Properties();
		// Pairs each of the eight component types with the property that exposes its component, so
		// both lookup directions can be checked against one table.
		var components = new (ByMaterialDisplayComponentType Type, DisplayComponentEntity Component)[]
		{
			(ByMaterialDisplayComponentType.Body, properties.BodyProperties),
			(ByMaterialDisplayComponentType.Linework, properties.LineworkProperties),
			(ByMaterialDisplayComponentType.OutsideBody, properties.OutsideBodyProperties),
			(ByMaterialDisplayComponentType.SectionedBoundary, properties.SectionedBoundaryProperties),
			(ByMaterialDisplayComponentType.SectionElevationLinework, properties.SectionElevationLineworkProperties),
			(ByMaterialDisplayComponentType.PlanHatch, properties.PlanHatch),
			(ByMaterialDisplayComponentType.SectionHatch, properties.SectionHatch),
			(ByMaterialDisplayComponentType.SurfaceHatch, properties.SurfaceHatch),
		};
		HashSet<string> names = new HashSet<string>();
		foreach (var (type, component) in components)
		{
			// Compares native pointers rather than wrapper references, so the lookup passes
			// whether or not it returns the same wrapper instance as the property.
			Assert.Equal(type, properties.DisplayComponentTypeForDisplayComponent(component));
			Assert.Equal(component.UnmanagedObject, properties.DisplayComponentForDisplayComponentType(type).UnmanagedObject);
			Assert.Equal(component.Description, DisplayPropertiesMaterial.MaterialDisplayComponentName(type));
			names.Add(component.Description);
		}
		// The set holds each distinct description once, so an equal count shows that all eight
		// components have different names.
		Assert.Equal(components.Length, names.Count);
	}

	[Fact]
	public void FlagsAndSurfaceMappingReadBackWhatWasSet()
	{
		DisplayPropertiesMaterial properties = Properties();
		properties.ExcludeFrom2dSectionShrinkwrap = true;
		properties.MergeCommonMaterials = true;
		properties.KeepAllHiddenLinework = true;
		properties.SurfaceRenderMaterialMapping = SurfaceMappingType.Object;
		properties.SurfaceHatchLocationFlags = SurfaceHatchFlags.Top | SurfaceHatchFlags.Front;
		Assert.Equal(new[] { true, true, true }, new[] { properties.ExcludeFrom2dSectionShrinkwrap, properties.MergeCommonMaterials, properties.KeepAllHiddenLinework });
		Assert.Equal(SurfaceMappingType.Object, properties.SurfaceRenderMaterialMapping);
		Assert.Equal(SurfaceHatchFlags.Top | SurfaceHatchFlags.Front, properties.SurfaceHatchLocationFlags);
		properties.MergeCommonMaterials = false;
		Assert.False(properties.MergeCommonMaterials);
		// A flags value that the setter refuses throws InvalidInput, and the flags set before are
		// not involved.
		Assert.Equal(ErrorStatus.InvalidInput, Assert.Throws<HostException>(() => properties.SurfaceHatchLocationFlags = (SurfaceHatchFlags)64).ErrorStatus);
	}
}

public class DisplaySystemTests
{
	/// <summary>
	/// Subclass that reaches the base constructor with a native pointer. The second argument is
	/// false, and the test deletes the native draw data itself at the end.
	/// </summary>
	private sealed class DrawData : GraphicsSystemEntityDrawData
	{
		public DrawData(IntPtr drawData) : base(drawData, false)
		{
		}
	}

	[Fact]
	public void DisplaySetNamesAreTheDisplaySystemsNames()
	{
		Assert.Equal("Display Sets", DictionaryDisplaySet.DictionaryName);
		Assert.Equal(new[] { "Plan", "Model", "Reflected", "Section Elev" },
			new[] { DictionaryDisplaySet.StandardPlanName, DictionaryDisplaySet.StandardModelName, DictionaryDisplaySet.StandardReflectedName, DictionaryDisplaySet.StandardSectionElevName });
		Assert.Equal(new[] { "Plan Low Detail", "Plan High Detail", "Model Low Detail", "Model High Detail" },
			new[] { DictionaryDisplaySet.StandardPlanLowDetailName, DictionaryDisplaySet.StandardPlanHighDetailName, DictionaryDisplaySet.StandardModelLowDetailName, DictionaryDisplaySet.StandardModelHighDetailName });
	}

	[Fact]
	public void DisplayObjectsWrapAsTheirNativeClasses()
	{
		// Native class names paired with the wrapper type that RXObject.Create must pick for each
		// of them.
		var classes = new (string Native, Type Wrapper)[]
		{
			("AecOverride", typeof(Override)),
			("AecOverrideMask", typeof(OverrideMask)),
			("AecOverrideDispProps", typeof(OverrideDisplayProperties)),
			("AecDispRepTData", typeof(DisplayRepresentationTData)),
			("AecGsMarkerDisplayCompInfoNode", typeof(GsMarkerDisplayComponentInformationNode)),
			("AecDictDispRepSet", typeof(DictionaryDisplaySet)),
			("AecDictDispRepConfig", typeof(DictionaryDisplayConfiguration)),
			("AecDictDisplayThemeStyle", typeof(DictionaryDisplayThemeStyle)),
		};
		foreach (var (native, wrapper) in classes)
		{
			Assert.IsType(wrapper, RXObject.Create(NativeHeap.New(native), true));
		}
	}

	[Fact]
	public void OverrideCollectionEnumeratesInOrder()
	{
		// Both objects are typed as Override, the base that the mask and display-properties
		// wrappers share, which is what OverrideCollection takes.
		Override mask = (Override)RXObject.Create(NativeHeap.New("AecOverrideMask"), true);
		Override properties = (Override)RXObject.Create(NativeHeap.New("AecOverrideDispProps"), true);
		IEnumerator e = new OverrideCollection(mask, properties).GetEnumerator();
		// Current throws before the first MoveNext and again after the last, and Reset rewinds the
		// enumerator so that the mask comes first again.
		Assert.Throws<InvalidOperationException>(() => e.Current);
		List<object> seen = new List<object>();
		while (e.MoveNext())
		{
			seen.Add(e.Current);
		}
		Assert.Equal(new object[] { mask, properties }, seen);
		Assert.Throws<InvalidOperationException>(() => e.Current);
		e.Reset();
		Assert.True(e.MoveNext());
		Assert.Same(mask, e.Current);
	}

	[Fact]
	public void ColorMapOwnsItsComponentsAndDeletesThem()
	{
		StreamColorToPropertiesMap map = NativeHeap.Wrap<StreamColorToPropertiesMap>(AecStreamColorToPropsMap.Create(), true);
		IntPtr first = AecDispCompEnt.Create("a"), second = AecDispCompEnt.Create("b"), third = AecDispCompEnt.Create("c");
		DisplayComponentEntity wrapper = DisplayComponentTests.Entity(first);
		// Storing with false and then disposing the wrapper leaves the native component live, so
		// the map now holds it on its own.
		map.SetAt(1, wrapper, false);
		wrapper.Dispose();
		Assert.True(NativeHeap.IsLive(first));
		// Replacing key 1 with the flag true deletes the component already stored there, which is
		// checked through NativeHeap.IsLive on first.
		map.SetAt(1, DisplayComponentTests.Entity(second), true);
		Assert.False(NativeHeap.IsLive(first));
		map.SetAt(2, DisplayComponentTests.Entity(third), false);
		// DeleteAll frees every stored component, whichever flag it was stored with.
		map.DeleteAll();
		Assert.False(NativeHeap.IsLive(second));
		Assert.False(NativeHeap.IsLive(third));
	}

	[Fact]
	public void DrawDataHandsOnTheObjectItDraws()
	{
		IntPtr hatch = AcDbHatch.Create();
		IntPtr drawData = AecGsEntityDrawData.Create(hatch);
		// DbObject wraps the drawn native object as a Hatch over the same pointer that was handed
		// to the draw data.
		DBObject drawn = new DrawData(drawData).DbObject;
		Assert.IsType<Hatch>(drawn);
		Assert.Equal(hatch, drawn.UnmanagedObject);
		// The draw data wrapper was built with false, so the test frees the native draw data
		// explicitly.
		AecGsEntityDrawData.Delete(drawData);
	}
}

public class DisplayConfigurationTests
{
	/// <summary>
	/// Each test gets its own native display configuration, so the combination lists start empty.
	/// </summary>
	private static DisplayConfiguration Configuration() => (DisplayConfiguration)RXObject.Create(AecDbDispRepConfig.Create(new ObjectId((IntPtr)9)), true);

	private static ViewDependentCombination Combination(ViewDirection direction, long displaySet) => new ViewDependentCombination(direction, new ObjectId((IntPtr)displaySet));

	private static void Refused(ErrorStatus status, Action act) => Assert.Equal(status, Assert.Throws<HostException>(act).ErrorStatus);

	[Fact]
	public void CombinationsAddInsertReadRemoveAndClear()
	{
		ViewDependentCombinationCollection combinations = Configuration().ViewDependentCombinations;
		Assert.Equal(0, combinations.Add(Combination(ViewDirection.Top, 1)));
		Assert.Equal(1, combinations.Add(Combination(ViewDirection.Front, 2)));
		// Trace: Add gives [Top, Front] with returned indexes 0 and 1, and Insert(1) gives [Top,
		// Left, Front]. Remove(Top) then leaves [Left, Front], RemoveAt(0) leaves [Front], and the
		// indexer replaces it with Back.
		combinations.Insert(1, Combination(ViewDirection.Left, 3));
		Assert.Equal(3, combinations.Count);
		Assert.Equal(ViewDirection.Left, combinations[1].ViewDirection);
		Assert.Equal(new ObjectId((IntPtr)3), combinations[1].DisplaySetId);
		Assert.Equal(2, combinations.IndexOf(Combination(ViewDirection.Front, 2)));
		combinations.Remove(Combination(ViewDirection.Top, 1));
		combinations.RemoveAt(0);
		combinations[0] = Combination(ViewDirection.Back, 4);
		Assert.True(combinations[0] == Combination(ViewDirection.Back, 4));
		combinations.Add(Combination(ViewDirection.Right, 5));
		combinations.Clear();
		Assert.Empty(combinations);
	}

	[Fact]
	public void BadCombinationIndexesThrow()
	{
		ViewDependentCombinationCollection combinations = Configuration().ViewDependentCombinations;
		combinations.Add(Combination(ViewDirection.Top, 1));
		// Removing a missing index or a missing combination throws ArgumentOutOfRangeException. A
		// bad index on the indexer or on Insert raises the host InvalidIndex instead.
		Assert.Throws<ArgumentOutOfRangeException>(() => combinations.RemoveAt(1));
		Assert.Throws<ArgumentOutOfRangeException>(() => combinations.Remove(Combination(ViewDirection.Top, 2)));
		Refused(ErrorStatus.InvalidIndex, () => _ = combinations[1]);
		Refused(ErrorStatus.InvalidIndex, () => combinations.Insert(2, Combination(ViewDirection.Top, 2)));
	}

	[Fact]
	public void ViewDirectionImageIndexAndCutPlaneReadBack()
	{
		DisplayConfiguration configuration = Configuration();
		// StateImageIndex is Fixed at first and becomes ViewDependent once IsViewDependent is set.
		Assert.Equal(DisplayConfigurationImageIndex.Fixed, configuration.StateImageIndex);
		configuration.IsViewDependent = true;
		configuration.UseViewportViewDirection = false;
		configuration.HardViewDirectionType = ViewDirection.Right;
		configuration.CutPlaneOffsetFromWcsZero = -2;
		configuration.CutPlaneAboveRange = 3;
		configuration.CutPlaneBelowRange = 1;
		Assert.True(configuration.IsViewDependent);
		Assert.Equal(DisplayConfigurationImageIndex.ViewDependent, configuration.StateImageIndex);
		Assert.False(configuration.UseViewportViewDirection);
		Assert.Equal(ViewDirection.Right, configuration.HardViewDirectionType);
		Assert.Equal(new[] { -2.0, 3, 1 }, new[] { configuration.CutPlaneOffsetFromWcsZero, configuration.CutPlaneAboveRange, configuration.CutPlaneBelowRange });
		configuration.DetachDisplayTheme();
		// A second DetachDisplayTheme finds nothing attached and fails with NotApplicable.
		Refused(ErrorStatus.NotApplicable, configuration.DetachDisplayTheme);
	}

	[Fact]
	public void RefusedConfigurationValuesThrow()
	{
		DisplayConfiguration configuration = Configuration();
		// Refused values: a cast view direction, a NaN cut plane offset, and a negative range
		// above or below the cut plane, each giving InvalidInput.
		Refused(ErrorStatus.InvalidInput, () => configuration.HardViewDirectionType = (ViewDirection)9);
		Refused(ErrorStatus.InvalidInput, () => configuration.CutPlaneOffsetFromWcsZero = double.NaN);
		Refused(ErrorStatus.InvalidInput, () => configuration.CutPlaneAboveRange = -1);
		Refused(ErrorStatus.InvalidInput, () => configuration.CutPlaneBelowRange = -1);
	}
}
