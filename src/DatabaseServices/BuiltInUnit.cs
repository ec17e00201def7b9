namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A built-in unit; the numbers are those of the native built-in units.
	/// </summary>
	public enum BuiltInUnit
	{
		Unknown = 0,
		Millimeters = 1,
		Meters = 2,
		Inches = 3,
		Feet = 4,
		SquareMeters = 5,
		SquareFeet = 6,
		CubicMeters = 7,
		CubicFeet = 8,
		Degrees = 9,
		Radians = 10
	}
}
