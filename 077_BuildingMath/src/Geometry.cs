using System;

namespace BuildingMath
{
	/// <summary>
	/// Shared tolerances and small plane geometry helpers. Angles are in degrees unless a name
	/// says radians. Comparison tolerances are lengths; decimal tolerances are digit counts for
	/// Math.Round.
	/// </summary>
	public static class Geometry
	{
		public const double _Comparison_Len_Tolerance = 0.001;
		public const double _Comparison_Len_High_Tolerance = 0.01;
		public const double _Comparison_Len_Low_Tolerance = 0.0001;
		public const double _Comparison_Len_Very_Low_Tolerance = 0.00001;
		public const double _Comparison_Len_X_Low_Tolerance = 0.000001;
		public const double _Comparison_Len_Load_Tolerance = 0.0001;
		public const double _Comparison_General_Tolerance = 0.000001;

		public const int _Decimals_Len_Tolerance = 3;
		public const int _Decimals_Len_High_Tolerance = 2;
		// Same digit count as _Decimals_Len_High_Tolerance; both spellings are in use.
		public const int _Decimals_Len_Hight_Tolerance = _Decimals_Len_High_Tolerance;
		public const int _Decimals_Len_Low_Tolerance = 4;
		public const int _Decimals_Len_Load_Tolerance = 4;
		public const int _Decimals_Ratios_Tolerance = 3;
		public const int _Decimals_Percentage_Tolerance = 2;
		public const int _Decimals_Gen_Output_Tolerance = 3;

		/// <summary>
		/// How a line or segment meets another. The first word is the calling line, the second
		/// the other one: Close takes the segment with its end points, Open without them, and
		/// Extend the infinite line. The other names are kept as aliases of the mode they mean.
		/// </summary>
		public enum Type_of_Intersection
		{
			CloseBoth,
			CloseThisExtendOther,
			ExtendThisCloseOther,
			OpenBoth,
			CloseThisOpenOther,
			ExtendBoth,

			Line_Line = ExtendBoth,
			LINE_LINE = ExtendBoth,
			Line_Line_Extended = ExtendBoth,
			Infinite = ExtendBoth,
			Segment_Line = CloseThisExtendOther,
			Line_Segment = ExtendThisCloseOther,
			// Segments cross in their inner parts; a shared end point does not count.
			Segment_Segment = OpenBoth,
			Strict_Within = OpenBoth,
			ONLY_BETWEEN = OpenBoth,
			// A crossing of two members: touching at an end point is the incident case.
			CORRECT = OpenBoth,
			BOTHinclusive = CloseBoth,
			SEGMENT = CloseBoth,
			EXACT_POINT = CloseBoth,
			INSIDE = CloseBoth,

			overlap = 100,
			Line_Line_Cut,
			PARALLEL_AND_COLINEAR,
			INCIDENT_POINTS,
			Cross_Section
		}

		public static double DegToRad(double angle)
		{
			return angle * System.Math.PI / 180.0;
		}

		public static double RadToDeg(double angle)
		{
			return angle * 180.0 / System.Math.PI;
		}

		/// <summary>
		/// Z component of (P1-P0)×(P2-P0) for the plane points P1=(x1,y1), P2=(x2,y2) and
		/// P0=(x0,y0); positive when P2 lies left of P0→P1.
		/// </summary>
		public static double CrossProduct(double x1, double y1, double x2, double y2, double x0, double y0)
		{
			return (x1 - x0) * (y2 - y0) - (y1 - y0) * (x2 - x0);
		}

		/// <summary>
		/// Signed distance of the point (px,py) from the line through (x1,y1)-(x2,y2); positive
		/// when the point lies left of the direction 1→2.
		/// </summary>
		public static double E_LenPntSgm(double px, double py, double x1, double y1, double x2, double y2)
		{
			return ((x2 - x1) * (py - y1) - (y2 - y1) * (px - x1)) / System.Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
		}

		/// <summary>
		/// Perpendicular to the segment (x1,y1)-(x2,y2): it starts at (xa,ya), dist along the
		/// segment from its start, and ends at (xb,yb), len to the left of the segment.
		/// </summary>
		public static void E_SgmVerSgm(double x1, double y1, double x2, double y2, double dist, ref double xa, ref double ya, ref double xb, ref double yb, double len)
		{
			double l = System.Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
			double ux = (x2 - x1) / l, uy = (y2 - y1) / l;
			xa = x1 + dist * ux;
			ya = y1 + dist * uy;
			xb = xa - len * uy;
			yb = ya + len * ux;
		}

		/// <summary>
		/// Cross product a×b of two 3-component arrays.
		/// </summary>
		public static double[] calcNormal(double[] a, double[] b)
		{
			return new double[3] {
				a[1] * b[2] - a[2] * b[1],
				a[2] * b[0] - a[0] * b[2],
				a[0] * b[1] - a[1] * b[0] };
		}

		/// <summary>
		/// Scales the array to unit length; a zero array stays zero.
		/// </summary>
		public static void normalize(ref double[] v)
		{
			double length = System.Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
			if (length == 0) return;
			v[0] /= length;
			v[1] /= length;
			v[2] /= length;
		}

		/// <summary>
		/// Point in polygon by ray crossing. Points on an edge (within _Comparison_Len_Tolerance)
		/// are outside when open is true and inside when open is false.
		/// </summary>
		public static bool PointInsidePolygon(double[] xs, double[] ys, double x, double y, bool open)
		{
			int n = xs.Length;
			bool inside = false;
			for (int i = 0, j = n - 1; i < n; j = i++)
			{
				if (OnSegment(xs[j], ys[j], xs[i], ys[i], x, y))
					return !open;
				if ((ys[i] > y) != (ys[j] > y) &&
					x < (xs[j] - xs[i]) * (y - ys[i]) / (ys[j] - ys[i]) + xs[i])
					inside = !inside;
			}
			return inside;
		}

		static bool OnSegment(double x1, double y1, double x2, double y2, double x, double y)
		{
			double dx = x2 - x1, dy = y2 - y1;
			double len2 = dx * dx + dy * dy;
			double t = len2 == 0 ? 0 : ((x - x1) * dx + (y - y1) * dy) / len2;
			if (t < 0) t = 0;
			if (t > 1) t = 1;
			double ex = x1 + t * dx - x, ey = y1 + t * dy - y;
			return System.Math.Sqrt(ex * ex + ey * ey) < _Comparison_Len_Tolerance;
		}
	}
}
