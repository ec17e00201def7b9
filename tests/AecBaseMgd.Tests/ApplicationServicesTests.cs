/*
 * Checks the application-services wrappers: drawing setup variables, preferences, the application
 * version, per-database data and name translators. Reflection sweeps every writable
 * DrawingSetupVariables property and every three-argument Preferences setter, so these tests also
 * cover members added later. Native state is seeded or inspected through HostStandIn helpers to
 * prove each managed member reads or writes its own native field. Refusals must come back as the
 * host exception carrying the native status.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostException = Autodesk.AutoCAD.Runtime.Exception;
using Host = Autodesk.AutoCAD.DatabaseServices;

public class DrawingSetupVariablesTests
{
	/// <summary>
	/// Each (name, value) pair seeds a native setting before the wrapper is built.
	/// </summary>
	private static DrawingSetupVariables Setup(params (string, object)[] hostSettings)
	{
		return (DrawingSetupVariables)RXObject.Create(AecDbVarsDwgSetup.Create(hostSettings), true);
	}

	/// <summary>
	/// Returns a value unlike the current one: fixed units for the four unit properties, a flipped
	/// bool, an int plus 1, a double plus 0.5, a short minus 1, and null for any other type. For
	/// example, a precision of 3 becomes 4.
	/// </summary>
	private static object Next(string name, object value) => name switch
	{
		"LinearUnit" => BuiltInUnit.Feet,
		"CurrentDimUnit" => BuiltInUnit.Millimeters,
		"AreaDisplayUnit" => BuiltInUnit.SquareMeters,
		"VolumeDisplayUnit" => BuiltInUnit.CubicFeet,
		_ => value switch { bool b => !b, int i => i + 1, double d => d + 0.5, short s => (short)(s - 1), _ => null }
	};

	[Fact]
	public void EachPropertyReadsBackWhatWasWrittenToItAndNoOtherChanges()
	{
		DrawingSetupVariables vars = Setup();
		PropertyInfo[] props = typeof(DrawingSetupVariables).GetProperties().Where(p => p.CanWrite).ToArray();
		foreach (PropertyInfo written in props)
		{
			// Snapshots every property before each write. Afterwards only the written property may
			// differ, so a setter that touches a second native field fails, with a message naming
			// both properties.
			object[] before = props.Select(p => p.GetValue(vars)).ToArray();
			object value = Next(written.Name, written.GetValue(vars));
			written.SetValue(vars, value);
			for (int i = 0; i < props.Length; i++)
			{
				Assert.True(Equals(props[i] == written ? value : before[i], props[i].GetValue(vars)), written.Name + " -> " + props[i].Name);
			}
		}
	}

	[Fact]
	public void ReadOnlySettingsReadTheirOwnNativeValues()
	{
		string[] texts = { "AreaSuffix", "VolumeSuffix", "CivilTextStyle", "CivilDimpost", "CivilDimapost", "ProjectName", "LayerStandard", "LayerStandardLegacy", "LayerFile" };
		// Each text setting is seeded with its own name plus " text", so a getter that reads a
		// neighbouring field returns the wrong string.
		DrawingSetupVariables vars = Setup(texts.Select(t => (t, (object)(t + " text"))).Append(("LastLayerStyleUpdate", 42L)).ToArray());
		foreach (string text in texts)
		{
			Assert.Equal(text + " text", typeof(DrawingSetupVariables).GetProperty(text).GetValue(vars));
		}
		Assert.Equal(42L, vars.LastLayerStyleUpdate);
		// Switching the linear unit to meters must also flip the derived IsMetric and UnitType
		// readings.
		vars.LinearUnit = BuiltInUnit.Meters;
		Assert.True(vars.IsMetric);
		Assert.Equal(Host.MeasurementValue.Metric, vars.UnitType);
	}

	[Fact]
	public void AValueTheNativeSideRefusesThrowsItsStatus()
	{
		DrawingSetupVariables vars = Setup();
		vars.LinearPrecision = 3;
		// The native side accepts 3 but refuses 9 with OutOfRange, and the refused write must
		// leave 3 in place.
		Assert.Equal(ErrorStatus.OutOfRange, Assert.Throws<HostException>(() => vars.LinearPrecision = 9).ErrorStatus);
		Assert.Equal(3, vars.LinearPrecision);
	}
}

public class PreferencesTests
{
	/// <summary>
	/// Nonzero becomes true for bool; otherwise it becomes the enum member with that underlying
	/// number, so one numbering serves every preference type.
	/// </summary>
	private static object Value(Type type, int number) => type == typeof(bool) ? number != 0 : Enum.ToObject(type, number);

	private static MethodInfo Method(string name) => typeof(Preferences).GetMethod(name);

	[Fact]
	public void SetWritesTheStoresItsFlagsNameAndGetReadsTheStoreNamed()
	{
		// Each three-argument Set takes a value plus two flags for the variable store and the
		// registry store. The matching Get reads the variable store when passed false and the
		// registry when passed true.
		foreach (MethodInfo set in typeof(Preferences).GetMethods().Where(m => m.Name.StartsWith("Set") && m.GetParameters().Length == 3))
		{
			MethodInfo get = Method("G" + set.Name.Substring(1));
			Type type = get.ReturnType;
			void Write(int number, bool variable, bool registry) => set.Invoke(null, new[] { Value(type, number), variable, registry });
			void Expect(int variable, int registry)
			{
				Assert.Equal(Value(type, variable), get.Invoke(null, new object[] { false }));
				Assert.Equal(Value(type, registry), get.Invoke(null, new object[] { true }));
			}
			// Trace: both stores start at 0, then only the variable gets 1, giving (1,0). Writing
			// with neither flag changes nothing. Then the variable is reset to 0 and only the
			// registry gets 1, giving (0,1).
			Write(0, true, true);
			Write(1, true, false);
			Expect(1, 0);
			Write(0, false, false);
			Expect(1, 0);
			Write(0, true, false);
			Write(1, false, true);
			Expect(0, 1);
		}
	}

	[Fact]
	public void StaticPropertiesWriteAndReadTheStoresTheirCommentsName()
	{
		foreach (PropertyInfo property in typeof(Preferences).GetProperties(BindingFlags.Public | BindingFlags.Static))
		{
			MethodInfo set = Method("Set" + property.Name), get = Method("Get" + property.Name);
			// A property with no Set method is treated as a plain bool that must read back true
			// and false.
			if (set == null)
			{
				property.SetValue(null, true);
				Assert.True((bool)property.GetValue(null));
				property.SetValue(null, false);
				Assert.False((bool)property.GetValue(null));
				continue;
			}
			Type type = property.PropertyType;
			// Only EnableProgressiveUpdate has its property setter reach the variable store as
			// well as the registry, so only for it does the variable read 1 afterwards.
			int both = property.Name == "EnableProgressiveUpdate" ? 1 : 0;
			set.Invoke(null, new[] { Value(type, 0), true, true });
			property.SetValue(null, Value(type, 1));
			Assert.Equal(Value(type, both), get.Invoke(null, new object[] { false }));
			Assert.Equal(Value(type, 1), get.Invoke(null, new object[] { true }));
			// Only the registry is reset to 0. The property must still read 1 for
			// EnableProgressiveUpdate, which is the value its variable store still holds.
			set.Invoke(null, new[] { Value(type, 0), false, true });
			Assert.Equal(Value(type, both), property.GetValue(null));
		}
	}
}

public class AecApplicationVersionTests
{
	/// <summary>
	/// Gives the tests a constructor from major and minor numbers over a native version object that
	/// is not auto-deleted.
	/// </summary>
	private sealed class Version : AecApplicationVersion
	{
		public Version(short major, short minor) : base(AecAppVersion.Create(major, minor), false)
		{
		}
	}

	private static Host.DwgFiler Filer() => (Host.DwgFiler)RXObject.Create(AcDbDwgFiler.Create(), true);

	[Fact]
	public void MajorEqualityAndLessThan()
	{
		Version version = new Version(7, 2);
		Assert.Equal(7, version.Major);
		// Equality needs both numbers to match: 7.2 equals 7.2 but not 7.3. Less-than orders 7.2
		// before 7.3, puts 8.0 after 7.2, and is false between equal versions.
		Assert.True(version.op_Equality(new Version(7, 2)));
		Assert.False(version.op_Equality(new Version(7, 3)));
		Assert.True(version < new Version(7, 3));
		Assert.False(new Version(8, 0) < version);
		Assert.False(version < new Version(7, 2));
	}

	[Fact]
	public void DwgOutFieldsThenDwgInFieldsRoundTripsTheVersion()
	{
		Host.DwgFiler filer = Filer();
		// Writes 9.4 into one filer, then a fresh 0.0 version reads it back from that same filer.
		new Version(9, 4).DwgOutFields(filer);
		Version read = new Version(0, 0);
		read.DwgInFields(filer);
		Assert.Equal(9, read.Major);
		Assert.True(read.op_Equality(new Version(9, 4)));
	}

	[Fact]
	public void ARefusedFilerStatusThrows()
	{
		Version version = new Version(1, 0);
		// The failures come back as the host exception: a fresh filer makes DwgInFields throw
		// InvalidFiler, and a null filer makes DwgOutFields throw NullObjectPointer.
		Assert.Equal(ErrorStatus.InvalidFiler, Assert.Throws<HostException>(() => version.DwgInFields(Filer())).ErrorStatus);
		Assert.Equal(ErrorStatus.NullObjectPointer, Assert.Throws<HostException>(() => version.DwgOutFields(null)).ErrorStatus);
	}
}

public class DatabaseDataTests
{
	/// <summary>
	/// Hands back the raw pointer so tests can seed or inspect native fields. The database pointer
	/// defaults to zero.
	/// </summary>
	private static DatabaseDataAecBase Data(out IntPtr native, IntPtr database = default)
	{
		native = AecDatabaseDataAecBase.Create(database);
		return (DatabaseDataAecBase)RXObject.Create(native, true);
	}

	[Fact]
	public void FlagsAndSettingsReadBackWhatTheirSettersWrote()
	{
		DatabaseDataAecBase data = Data(out _);
		(Action<bool> Set, Func<bool> Get)[] flags =
		{
			(data.SetGsMarkerHighlightingEnabled, () => data.IsGsMarkerHighlightingEnabled),
			(data.SetGsMarkerUnhighlightingEnabled, () => data.IsGsMarkerUnhighlightingEnabled),
			(data.SetGsMarkerComponentSelectionActive, () => data.IsGsMarkerComponentSelectionActive),
			(value => data.StyleManagerCloningActive = value, () => data.StyleManagerCloningActive),
		};
		// Clears every flag and raises one, then requires exactly that one to read true. For on =
		// 1 the expected readings are false, true, false, false.
		for (int on = 0; on < flags.Length; on++)
		{
			Array.ForEach(flags, flag => flag.Set(false));
			flags[on].Set(true);
			Assert.Equal(flags.Select((_, i) => i == on), flags.Select(flag => flag.Get()));
		}
		data.LastXrefSubcommandActivity = AecXReferenceSubcommandActivities.Aborted;
		data.XrefSubcommandType = XReferenceSubCommandType.Unload;
		Assert.Equal(AecXReferenceSubcommandActivities.Aborted, data.LastXrefSubcommandActivity);
		Assert.Equal(XReferenceSubCommandType.Unload, data.XrefSubcommandType);
	}

	[Fact]
	public void FlagsThatOnlyTheHostSetsReadItsNativeState()
	{
		DatabaseDataAecBase data = Data(out IntPtr native);
		string[] flags = { "RecoverActive", "DxfInFieldsTriggered", "DwgInFieldsTriggered", "InitDwgCalled", "CloningMixedVersionOfObjects" };
		foreach (string on in flags)
		{
			// These flags have no managed setter, so they are written straight into the native
			// fields by name and read back through reflection.
			Array.ForEach(flags, flag => NativeHeap.Of(native).Set(flag, flag == on));
			Assert.Equal(flags.Select(flag => flag == on), flags.Select(flag => (bool)typeof(DatabaseDataAecBase).GetProperty(flag).GetValue(data)));
		}
	}

	[Fact]
	public void ManagersAreOverTheObjectsDatabase()
	{
		IntPtr database = AcDbDatabase.Create();
		DatabaseDataAecBase data = Data(out _, database);
		// Both managers must report the very database pointer that the data object was created
		// over.
		Assert.Equal(database, data.ObjectRelationGraph.Database.UnmanagedObject);
		Assert.Equal(database, data.DisplayRepresentationManager.Database.UnmanagedObject);
	}

	[Fact]
	public void InplaceEditorMapWrapsTheNativeMapWithoutOwningIt()
	{
		DatabaseDataAecBase data = Data(out _);
		InplaceEditorMap map = data.InplaceEditorMap;
		IntPtr native = map.UnmanagedObject;
		// Disposing this wrapper must not free the native map. The map is still live, and a later
		// read wraps the same pointer.
		map.Dispose();
		Assert.True(NativeHeap.IsLive(native));
		Assert.Equal(native, data.InplaceEditorMap.UnmanagedObject);
	}

	[Fact]
	public void PostProcessDictionaryMergeInfoReturnsWhatTheNativeSidePutIn()
	{
		DatabaseDataAecBase data = Data(out IntPtr native);
		IntPtr record = NativeHeap.New("AecDbDictRecord");
		// A record added to the native "MergeInfo" list must come back as a DictionaryRecord
		// wrapper over the same pointer.
		NativeHeap.Of(native).List("MergeInfo").Add(record);
		Host.DBObjectCollection info = data.PostProcessDictionaryMergeInfo;
		Assert.Equal(1, info.Count);
		Assert.Equal(record, Assert.IsType<DictionaryRecord>(info[0]).UnmanagedObject);
	}
}

public class NameTranslatorTests
{
	[Fact]
	public void CreateWrapsThePointerItIsGiven()
	{
		(string Native, Func<IntPtr, DisposableWrapper> Create)[] wrappers =
		{
			("AecNameTranslator", p => NameTranslator.Create(p, true)),
			("AecNameTranslatorDictRecordName", p => DictionaryRecordNameTranslator.Create(p, true)),
			("AecNameTranslatorDictRecordAlternateName", p => DictionaryRecordAlternateNameTranslator.Create(p, true)),
			("AecEntityCollectorData", p => EntityCollectorData.Create(p, true)),
			("AecEntityCollectorFilter", p => EntityCollectorFilter.Create(p, true)),
		};
		// Each static Create must wrap exactly the pointer it is given and keep the requested
		// AutoDelete value.
		foreach ((string native, Func<IntPtr, DisposableWrapper> create) in wrappers)
		{
			IntPtr p = NativeHeap.New(native);
			DisposableWrapper wrapper = create(p);
			Assert.Equal(p, wrapper.UnmanagedObject);
			Assert.True(wrapper.AutoDelete);
		}
	}

	[Fact]
	public void ManageTranslatorThenIsTranslatorManaged()
	{
		NameTranslator managed = DictionaryRecordAlternateNameTranslator.Create(NativeHeap.New("AecNameTranslatorDictRecordAlternateName"), false);
		NameTranslator other = NameTranslator.Create(NativeHeap.New("AecNameTranslator"), false);
		// The managed translator is registered and then reported as managed, while an unregistered
		// one reports false.
		Assert.True(NameTranslator.ManageTranslator(managed));
		Assert.True(NameTranslator.IsTranslatorManaged(managed));
		Assert.False(NameTranslator.IsTranslatorManaged(other));
	}
}
