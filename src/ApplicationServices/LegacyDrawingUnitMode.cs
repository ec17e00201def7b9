namespace Autodesk.Aec.ApplicationServices
{
	/// <summary>
	/// How drawings made before drawing units existed get their units; the numbers are those of the
	/// native mode.
	/// </summary>
	public enum LegacyDrawingUnitMode
	{
		KeepUnits = 0,
		ConvertUnits = 1,
		AskUser = 2
	}
}
