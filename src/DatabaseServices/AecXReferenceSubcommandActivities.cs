namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The state of the last external-reference subcommand; the numbers are those of the native
	/// activities.
	/// </summary>
	public enum AecXReferenceSubcommandActivities
	{
		NoActivity = 0,
		Started = 1,
		Ended = 2,
		Aborted = 3
	}
}
