using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// One entry of a map from a class to an object id.
	/// </summary>
	public class RXClassToObjectId
	{
	}

	/// <summary>
	/// The entries of a map from classes to object ids, in order.
	/// </summary>
	public class RXClassToObjectIdCollection : ReadOnlyCollection<RXClassToObjectId>, IEnumerable
	{
		public RXClassToObjectIdCollection(IList<RXClassToObjectId> entries) : base(entries)
		{
		}

		public new IEnumerator GetEnumerator()
		{
			return new RXClassToObjectIdCollectionEnumerator(this);
		}
	}
}
