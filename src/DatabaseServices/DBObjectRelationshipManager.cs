using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The manager of the relationships between the objects of one database.
	/// </summary>
	public class DBObjectRelationshipManager
	{
		public DBObjectRelationshipManager(Database database)
		{
			Database = database;
		}

		/// <summary>
		/// The database whose object relationships this manager keeps.
		/// </summary>
		public Database Database { get; }
	}
}
