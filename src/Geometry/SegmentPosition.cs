namespace Autodesk.Aec.Geometry
{
	/// <summary>
	/// Where a segment stands; mirrors the native segment's position, number for number.
	/// </summary>
	public enum SegmentPosition
	{
		Start = 0,
		Middle = 1,
		End = 2
	}
}
