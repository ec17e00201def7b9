/*
 * Copies the given overrides into a private list once, so later changes to the passed array do not
 * show; Count and the indexer read only that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// The overrides of an object, in order.
	/// </summary>
	public sealed class OverrideCollection : IEnumerable
	{
		private readonly List<Override> m_overrides;

		public OverrideCollection(params Override[] overrides)
		{
			m_overrides = new List<Override>(overrides);
		}

		public int Count => m_overrides.Count;

		public Override this[int index] => m_overrides[index];

		public IEnumerator GetEnumerator()
		{
			return new OverrideCollectionEnumerator(this);
		}
	}
}
