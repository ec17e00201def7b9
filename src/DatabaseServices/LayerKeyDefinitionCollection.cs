using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// One definition of a layer key style.
	/// </summary>
	public class LayerKeyDefinition
	{
	}

	/// <summary>
	/// The definitions of a layer key style, in order.
	/// </summary>
	public class LayerKeyDefinitionCollection : ReadOnlyCollection<LayerKeyDefinition>, IEnumerable
	{
		public LayerKeyDefinitionCollection(IList<LayerKeyDefinition> definitions) : base(definitions)
		{
		}

		public new IEnumerator GetEnumerator()
		{
			return new LayerKeyDefinitionCollectionEnumerator(this);
		}
	}
}
