// Stand-in for the host CAD program: the plane geometry values of its managed API.
namespace Autodesk.AutoCAD.Geometry
{
	public partial struct Point2d
	{
		public Point2d(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; }

		public double Y { get; }
	}

	public partial struct Vector2d
	{
		public Vector2d(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; }

		public double Y { get; }
	}
}
