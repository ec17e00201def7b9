namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// How a UV grid lays out its nodes along one direction; mirrors the native grid's layout mode,
	/// number for number.
	/// </summary>
	public enum UVLayoutModeType
	{
		Manual = 0,
		SpaceEvenly = 1,
		Repeat = 2
	}
}
