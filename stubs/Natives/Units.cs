// Stand-in for the host CAD program: the native unit types, answered from a small table of the
// built-in units.
using System;
using HostStandIn;

public unsafe partial struct AecUnit
{
	public enum ErrorStatus
	{
		eOk = 0,
		eUnknownUnit = 1
	}

	public enum BuiltinTypes
	{
		kUnknown = 0,
		kDistance = 1,
		kArea = 2,
		kVolume = 3,
		kAngle = 4
	}
}

public unsafe partial struct AecUnitType
{
	internal sealed class Unit
	{
		public string Name, Singular, Plural;
		public AecUnit.BuiltinTypes Type;
		public double Size;
		public bool Metric, Imperial;
	}

	/// <summary>
	/// The built-in units in the order of AecUnit.BuiltinUnits from kMillimeters; Size is in meters
	/// (squared or cubed by kind), an angle's in radians.
	/// </summary>
	private static readonly Unit[] s_units =
	{
		new Unit { Name = "Millimeters", Singular = "Millimeter", Plural = "Millimeters", Type = AecUnit.BuiltinTypes.kDistance, Size = 0.001, Metric = true },
		new Unit { Name = "Meters", Singular = "Meter", Plural = "Meters", Type = AecUnit.BuiltinTypes.kDistance, Size = 1, Metric = true },
		new Unit { Name = "Inches", Singular = "Inch", Plural = "Inches", Type = AecUnit.BuiltinTypes.kDistance, Size = 0.0254, Imperial = true },
		new Unit { Name = "Feet", Singular = "Foot", Plural = "Feet", Type = AecUnit.BuiltinTypes.kDistance, Size = 0.3048, Imperial = true },
		new Unit { Name = "SquareMeters", Singular = "Square Meter", Plural = "Square Meters", Type = AecUnit.BuiltinTypes.kArea, Size = 1, Metric = true },
		new Unit { Name = "SquareFeet", Singular = "Square Foot", Plural = "Square Feet", Type = AecUnit.BuiltinTypes.kArea, Size = 0.09290304, Imperial = true },
		new Unit { Name = "CubicMeters", Singular = "Cubic Meter", Plural = "Cubic Meters", Type = AecUnit.BuiltinTypes.kVolume, Size = 1, Metric = true },
		new Unit { Name = "CubicFeet", Singular = "Cubic Foot", Plural = "Cubic Feet", Type = AecUnit.BuiltinTypes.kVolume, Size = 0.028316846592, Imperial = true },
		new Unit { Name = "Degrees", Singular = "Degree", Plural = "Degrees", Type = AecUnit.BuiltinTypes.kAngle, Size = Math.PI / 180 },
		new Unit { Name = "Radians", Singular = "Radian", Plural = "Radians", Type = AecUnit.BuiltinTypes.kAngle, Size = 1 },
	};

	/// <summary>The built-in unit of that number; kUnknownUnit, or a number that names none, gives a unit of unknown kind and no size.</summary>
	internal static Unit Of(AecUnit.BuiltinUnits unit) => (uint)((int)unit - 1) < s_units.Length ? s_units[(int)unit - 1] : new Unit();

	/// <summary>Makes the native unit type of the built-in unit with that internal name; an unknown name gives a unit in error.</summary>
	public static IntPtr Create(string internalName)
	{
		IntPtr p = NativeHeap.New("AecUnitType");
		NativeHeap.Of(p).Set("Name", internalName);
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	private Unit Find()
	{
		string name = Obj.Get<string>("Name");
		return Array.Find(s_units, u => u.Name == name) ?? new Unit { Name = name };
	}

	public AecUnit.ErrorStatus GetStatus() => Find().Type == AecUnit.BuiltinTypes.kUnknown ? AecUnit.ErrorStatus.eUnknownUnit : AecUnit.ErrorStatus.eOk;

	public byte IsCompatible(void* other)
	{
		AecUnit.BuiltinTypes type = Find().Type;
		return type != AecUnit.BuiltinTypes.kUnknown && type == ((AecUnitType*)other)->Find().Type ? (byte)1 : (byte)0;
	}

	public new AecUnit.BuiltinTypes GetType() => Find().Type;

	/// <summary>The stand-in has one language, so the localized and plain names are the same.</summary>
	public char* GetTypeDisplayName(bool getLocalized) => Obj.Text(Find().Type.ToString().Substring(1));

	public char* GetInternalName() => Obj.Text(Find().Name);

	public char* GetSingularName(bool getLocalized) => Obj.Text(Find().Singular ?? "");

	public char* GetPluralName(bool getLocalized) => Obj.Text(Find().Plural ?? "");

	public byte IsMetric() => Find().Metric ? (byte)1 : (byte)0;

	public byte IsImperial() => Find().Imperial ? (byte)1 : (byte)0;
}
