namespace BuildingMath.Math
{
	public static class MathFunctions
	{
		/// <summary>
		/// Real roots of a·x² + b·x + c = 0, X1 with +√D. False when there is no real root
		/// (then X1 and X2 are not changed); with a = 0 the single root of b·x + c is given twice.
		/// </summary>
		public static bool Trionimo(double a, double b, double c, ref double X1, ref double X2)
		{
			if (a == 0)
			{
				if (b == 0) return false;
				X1 = X2 = -c / b;
				return true;
			}
			double d = b * b - 4 * a * c;
			if (d < 0) return false;
			double root = System.Math.Sqrt(d);
			X1 = (-b + root) / (2 * a);
			X2 = (-b - root) / (2 * a);
			return true;
		}
	}
}
