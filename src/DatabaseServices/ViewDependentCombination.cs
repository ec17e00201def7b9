using HostDb = Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A view direction with the display set that a view-dependent display configuration uses for
	/// it; two combinations are equal when both parts are.
	/// </summary>
	public class ViewDependentCombination
	{
		public ViewDependentCombination(ViewDirection viewDirection, HostDb.ObjectId displaySetId)
		{
			ViewDirection = viewDirection;
			DisplaySetId = displaySetId;
		}

		public ViewDirection ViewDirection { get; }

		public HostDb.ObjectId DisplaySetId { get; }

		public static bool operator ==(ViewDependentCombination a, ViewDependentCombination b)
		{
			return object.ReferenceEquals(a, b) || (a is not null && b is not null && a.ViewDirection == b.ViewDirection && a.DisplaySetId == b.DisplaySetId);
		}

		public static bool operator !=(ViewDependentCombination a, ViewDependentCombination b)
		{
			return !(a == b);
		}
	}
}
