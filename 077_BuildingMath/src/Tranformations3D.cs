/*
 * Supplies 3D helpers: unit normals from three points, points on a circle, the heading and tilt
 * angles of a segment, and rotations of a point about the global axes. Angles passed in and
 * returned are in degrees, converted with Geometry.DegToRad and Geometry.RadToDeg.
 */
using System;

namespace BuildingMath
{
	public class Tranformations3D
	{
		/// <summary>
		/// Crosses p0-p1 with p1-p2 and scales the result to unit length; collinear points give
		/// (0,0,0).
		/// </summary>
		public static double[] calcNormal(double[] x, double[] y, double[] z)
		{
			double[] Result = new double[3];
			double x1=x[0]-x[1],h1=x[1]-x[2];
			double y1=y[0]-y[1],h2=y[1]-y[2];
			double z1=z[0]-z[1],h3=z[1]-z[2];
			Result[0]=y1*h3-z1*h2;
			Result[1]=z1*h1-x1*h3;
			Result[2]=x1*h2-y1*h1;
			ReduceNormalToInit(ref Result[0],ref Result[1],ref Result[2]);
			return Result;
		}
		public static void ReduceNormalToInit(ref double x, ref double y, ref double z)
		{
			double Result = (double)System.Math.Sqrt(x*x+y*y+z*z);
			
			// A zero vector is divided by 1, so it stays zero instead of becoming NaN.
			if (Result==0) Result=1;
			x=x/Result;
			y=y/Result;
			z=z/Result;
		}

		/// <summary>
		/// a is in degrees: 0 lands at (xc+r, yc) and 90 lands at (xc, yc+r).
		/// </summary>
		public static void E_CirclePoint(double xc,double yc,double r,double a, out double x, out double y)
		{
			x=xc+r*System.Math.Cos(a * System.Math.PI/180.0);
			y=yc+r*System.Math.Sin(a * System.Math.PI/180.0);
		}

		//calculate the diversion angles from a straight line in degree)
		public static void ExtractAngles(double x1,double y1,double z1,double x2,double y2,double z2,ref double AngleX,ref double AngleY)
		{
			AngleY = GetRotationAnglePerYAxis(x1,y1,z1,x2,y2,z2);
			AngleX = GetRotationAnglePerXAxis(x1,y1,z1,x2,y2,z2);
		}

		public static double GetRotationAnglePerYAxis(double x1, double y1, double z1, double x2, double y2, double z2) 
		{
			// Returns the heading in the XZ plane, with 0 toward +Z, 90 toward +X, -90 toward -X
			// and 180 toward -Z; axis-aligned cases return directly.
			if(z1 == z2)
				return x1 > x2 ? -90.0 : 90.0;
			else if(x1 == x2)
				return z1 > z2 ? 180.0 : 0.0;
			else
			{
				// The third point sits above the second, so the three points span a vertical
				// plane, and the normal's ratio n[2]/n[0] equals (x2-x1)/(z1-z2).
				double [] x = new double [3] {x1,x2,x2};
				double [] y = new double [3] {y1,y2,y1 +y2 +100};
				double [] z = new double [3] {z1,z2,z2};
				double [] n =calcNormal(x,y,z);
				double alpha = System.Math.Atan(n[2]/n[0]);
				double result;
				// For example, (0,0,0) to (1,0,1) gives alpha atan(-1) = -45 degrees, and the
				// third test returns 45. For (1,0,-1) the first test returns 180-45 = 135.
				if(x1 <= x2 && z2 <= z1)
					result = 180 -Geometry.RadToDeg(alpha);
				else if(x2 <= x1 && z1 <= z2)
					result = -Geometry.RadToDeg(alpha);
				else if(x1 <= x2 && z1 <= z2)
					result = -Geometry.RadToDeg(alpha);
				else if(x2 <= x1 && z2 <= z1)
					result = 180- ((double) Geometry.RadToDeg(alpha) );
				else
					result = 0;
				return result;
			}
		}

		public static double GetRotationAnglePerXAxis(double x1, double y1, double z1, double x2, double y2, double z2) 
		{
			// A level segment gives 0 and a vertical one gives ±90; otherwise alpha is the
			// elevation over the horizontal distance lhf.
			if(y1 == y2)
				return 0;
			else if(z1 == z2 && x1 == x2)
				return y1 > y2 ? 90.0 : -90.0 ;
			else
			{
				double lhf =System.Math.Sqrt ((x2 - x1)*(x2 - x1) + (z2 - z1)*(z2 - z1));
				double alpha =System.Math.Atan((y2 - y1)/(lhf));
				double result;
				// For example, (0,0,0) to (1,-1,0) gives alpha -45 degrees with y falling, and the
				// first test in the else part returns 45. On ties, the earliest matching test
				// wins.
				if(y2 > y1)
				{
					if(x2 >= x1 && z2 >= z1)
						result = 180- Geometry.RadToDeg(alpha);
					else if(x1 >= x2 && z1 >= z2)
						result = 180- Geometry.RadToDeg(alpha);
					else if(x2 >= x1 && z1 >= z2)
						result = -Geometry.RadToDeg(alpha);
					else if(x1 >= x2 && z2 >= z1)
						result = -Geometry.RadToDeg(alpha);
					else
						result = 90 ;
				}
					else
				if(x2 >= x1 && z2 >= z1)
					result = - Geometry.RadToDeg(alpha);
				else if(x1 >= x2 && z1 >= z2)
					result = 180- Geometry.RadToDeg(alpha);
				else if(x2 >= x1 && z1 >= z2)
					result = - Geometry.RadToDeg(alpha);
				else if(x1 >= x2 && z2 >= z1)
					result = - Geometry.RadToDeg(alpha);
				else
					result = 90 ;
				return result;
			}
		}
		
		/// <summary>
		/// Right-handed rotation about X by angle degrees; x is left unchanged.
		/// </summary>
		public static void RotatePerXAxis(ref double x,ref double y,ref double z, double angle)
		{	
			double alpha =Geometry.DegToRad (angle);
			double YNeu = y*System.Math.Cos (alpha) - z*System.Math.Sin (alpha);
			double ZNeu = y*System.Math.Sin (alpha) + z*System.Math.Cos (alpha);
			y = YNeu;
			z = ZNeu;
		
		}
		public static void RotatePerYAxis(ref double x,ref double y,ref double z, double angle)
		{	
			double alpha =Geometry.DegToRad (angle);
			double XNeu = x*System.Math.Cos (alpha) + z*System.Math.Sin (alpha);
			double ZNeu = -x*System.Math.Sin (alpha) + z*System.Math.Cos (alpha);
			x = XNeu;
			z = ZNeu;
		}
		
		/// <summary>
		/// For example, (1,0,0) rotated by 90 gives (0,1,0) up to rounding.
		/// </summary>
		public static void RotatePerZAxis(ref double x,ref double y,ref double z, double angle)
		{	
			double alpha = Geometry.DegToRad(angle);
			double XNeu = x*System.Math.Cos (alpha) - y*System.Math.Sin (alpha);
			double YNeu = x*System.Math.Sin (alpha) + y*System.Math.Cos (alpha);
			x = XNeu;
			y = YNeu;
		}
	}
}
