/*
 * Mutable value type pairing two double coordinates, X and Y.
 */
namespace BasicOperations.Point2D
{
	public struct Point2D
	{
		public double X;
		public double Y;
		//---------------------------------------
		public Point2D(double x, double y)
		{
			X = x;
			Y = y;
		}
	}
}
