using System.Collections;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	internal static class MultiViewBlockItems
	{
		/// <summary>
		/// Every read of a multi-view block collection makes a new wrapper, so an item is found by
		/// its native object; -1 when it is not there.
		/// </summary>
		internal static int IndexOf(IList items, DisposableWrapper item)
		{
			for (int index = 0; index < items.Count; index++)
			{
				if (((DisposableWrapper)items[index]).UnmanagedObject == item.UnmanagedObject)
				{
					return index;
				}
			}
			return -1;
		}
	}
}
