namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The kind of grid that a layout grid lays out; mirrors the native grid type, number for number.
	/// </summary>
	public enum GridType
	{
		Rectangular = 0,
		Radial = 1,
		Custom = 2
	}
}
