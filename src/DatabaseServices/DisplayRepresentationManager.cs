using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The manager of the display representations of one database.
	/// </summary>
	public class DisplayRepresentationManager
	{
		public DisplayRepresentationManager(Database database)
		{
			Database = database;
		}

		/// <summary>
		/// The database whose display representations this manager handles.
		/// </summary>
		public Database Database { get; }
	}
}
