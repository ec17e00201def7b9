/*
 * A read-only, ordered list of object ids whose non-generic enumeration goes through its own
 * enumerator type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The ids of classifications, in order.
	/// </summary>
	public class ClassificationCollection : ReadOnlyCollection<Autodesk.AutoCAD.DatabaseServices.ObjectId>, IEnumerable
	{
		public ClassificationCollection(IList<Autodesk.AutoCAD.DatabaseServices.ObjectId> ids) : base(ids)
		{
		}

		/// <summary>
		/// foreach on this type and IEnumerable calls use this; IEnumerable&lt;ObjectId&gt; calls
		/// still reach the inherited enumerator.
		/// </summary>
		public new IEnumerator GetEnumerator()
		{
			return new ClassificationCollectionEnumerator(this);
		}
	}
}
