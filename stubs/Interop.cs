// Stand-in for the outside C1.Win.Interop library, which can't be had here: the Point and
// Matrix members that this library calls.
namespace C1.Win.Interop
{
	public struct Point
	{
		public Point(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; }

		public double Y { get; }
	}

	public class Matrix
	{
		double m11, m12, m21, m22, offsetX, offsetY;

		public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
		{
			this.m11 = m11;
			this.m12 = m12;
			this.m21 = m21;
			this.m22 = m22;
			this.offsetX = offsetX;
			this.offsetY = offsetY;
		}

		public Point Transform(Point point)
		{
			return new Point(point.X * m11 + point.Y * m21 + offsetX, point.X * m12 + point.Y * m22 + offsetY);
		}
	}
}
