namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The kind of external-reference subcommand; the numbers are those of the native types.
	/// </summary>
	public enum XReferenceSubCommandType
	{
		None = 0,
		Attach = 1,
		Overlay = 2,
		Bind = 3,
		Detach = 4,
		Reload = 5,
		Unload = 6
	}
}
