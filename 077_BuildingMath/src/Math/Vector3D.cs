using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A 3D vector of doubles. It is a class: a vector handed out (Point.V, Line.Direction …)
	/// is the stored instance, and Normalize and the Rotate methods change it in place. Angles
	/// are in degrees. == compares each component within Geometry._Comparison_Len_Tolerance.
	/// </summary>
	[Serializable]
	public class Vector3D
	{
		double x;
		double y;
		double z;

		public Vector3D()
		{
		}

		public Vector3D(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3D(Vector3D v)
			: this(v.X, v.Y, v.Z)
		{
		}

		public double X { get { return x; } set { x = value; } }
		public double Y { get { return y; } set { y = value; } }
		public double Z { get { return z; } set { z = value; } }

		/// <summary>
		/// A new array {X, Y, Z}; writing into it leaves the vector as it is.
		/// </summary>
		public double[] XYZ { get { return new double[] { x, y, z }; } }

		/// <summary>
		/// 0, 1, 2 are X, Y, Z; any other index throws.
		/// </summary>
		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return x;
					case 1: return y;
					case 2: return z;
				}
				throw new IndexOutOfRangeException();
			}
			set
			{
				switch (index)
				{
					case 0: x = value; break;
					case 1: y = value; break;
					case 2: z = value; break;
					default: throw new IndexOutOfRangeException();
				}
			}
		}

		// New instances each time, since a vector can be changed in place.
		public static Vector3D Zero { get { return new Vector3D(0, 0, 0); } }
		public static Vector3D XAxis { get { return new Vector3D(1, 0, 0); } }
		public static Vector3D YAxis { get { return new Vector3D(0, 1, 0); } }
		public static Vector3D ZAxis { get { return new Vector3D(0, 0, 1); } }

		public double GetLength()
		{
			return System.Math.Sqrt(x * x + y * y + z * z);
		}

		/// <summary>
		/// Scales to unit length in place; a zero vector is left as it is.
		/// </summary>
		public void Normalize()
		{
			double length = GetLength();
			if (length == 0) return;
			x /= length;
			y /= length;
			z /= length;
		}

		public Vector3D GetNormalized()
		{
			Vector3D v = new Vector3D(this);
			v.Normalize();
			return v;
		}

		public static double DotProduct(Vector3D u, Vector3D v)
		{
			return u.X * v.X + u.Y * v.Y + u.Z * v.Z;
		}

		public static Vector3D CrossProduct(Vector3D u, Vector3D v)
		{
			return new Vector3D(u.Y * v.Z - u.Z * v.Y, u.Z * v.X - u.X * v.Z, u.X * v.Y - u.Y * v.X);
		}

		/// <summary>
		/// Angle between two vectors in degrees, 0 to 180. A zero vector gives 0.
		/// </summary>
		public static double Angle(Vector3D u, Vector3D v)
		{
			double lengths = u.GetLength() * v.GetLength();
			if (lengths == 0) return 0;
			double cos = DotProduct(u, v) / lengths;
			cos = System.Math.Max(-1.0, System.Math.Min(1.0, cos));
			return Geometry.RadToDeg(System.Math.Acos(cos));
		}

		/// <summary>
		/// True when every component differs by no more than tolerance.
		/// </summary>
		public static bool ApproxEqual(Vector3D u, Vector3D v, double tolerance)
		{
			return System.Math.Abs(u.X - v.X) <= tolerance
				&& System.Math.Abs(u.Y - v.Y) <= tolerance
				&& System.Math.Abs(u.Z - v.Z) <= tolerance;
		}

		/// <summary>
		/// Same or opposite direction: the cross product of the unit vectors is shorter than
		/// Geometry._Comparison_Len_Low_Tolerance.
		/// </summary>
		public static bool AreParallel(Vector3D u, Vector3D v)
		{
			return CrossProduct(u.GetNormalized(), v.GetNormalized()).GetLength() < Geometry._Comparison_Len_Low_Tolerance;
		}

		/// <summary>
		/// Direction of the XY projection, counterclockwise from +X, -180 to 180.
		/// </summary>
		public double AngleInXY()
		{
			if (x == 0 && y == 0) return 0;
			return Geometry.RadToDeg(System.Math.Atan2(y, x));
		}

		/// <summary>
		/// Elevation above the XY plane, -90 to 90.
		/// </summary>
		public double AngleFromXY()
		{
			if (x == 0 && y == 0 && z == 0) return 0;
			return Geometry.RadToDeg(System.Math.Atan2(z, System.Math.Sqrt(x * x + y * y)));
		}

		/// <summary>
		/// yaw is AngleInXY and pitch AngleFromXY.
		/// </summary>
		public void GetNormalizedAngles(ref double yaw, ref double pitch)
		{
			yaw = AngleInXY();
			pitch = AngleFromXY();
		}

		/// <summary>
		/// Right-hand turn about +X: Y goes towards Z.
		/// </summary>
		public void RotateX(double angle)
		{
			double a = Geometry.DegToRad(angle), c = System.Math.Cos(a), s = System.Math.Sin(a);
			double ny = y * c - z * s;
			z = y * s + z * c;
			y = ny;
		}

		/// <summary>
		/// Turns X towards Z, so RotateY(-AngleFromXY()) of a vector in the XZ half plane x &gt; 0
		/// lays it onto +X.
		/// </summary>
		public void RotateY(double angle)
		{
			double a = Geometry.DegToRad(angle), c = System.Math.Cos(a), s = System.Math.Sin(a);
			double nx = x * c - z * s;
			z = x * s + z * c;
			x = nx;
		}

		/// <summary>
		/// Right-hand turn about +Z: X goes towards Y.
		/// </summary>
		public void RotateZ(double angle)
		{
			double a = Geometry.DegToRad(angle), c = System.Math.Cos(a), s = System.Math.Sin(a);
			double nx = x * c - y * s;
			y = x * s + y * c;
			x = nx;
		}

		/// <summary>
		/// Treats this vector as a point and turns it by angle (right-hand rule) about the axis
		/// through center with direction axis. A zero axis leaves it unchanged.
		/// </summary>
		public void RotateSegment(double angle, Vector3D center, Vector3D axis)
		{
			Vector3D k = axis.GetNormalized();
			if (k.GetLength() == 0) return;
			Vector3D p = this - center;
			double a = Geometry.DegToRad(angle), c = System.Math.Cos(a), s = System.Math.Sin(a);
			Vector3D r = p * c + CrossProduct(k, p) * s + k * (DotProduct(k, p) * (1 - c));
			x = r.X + center.X;
			y = r.Y + center.Y;
			z = r.Z + center.Z;
		}

		public static Vector3D operator +(Vector3D u, Vector3D v)
		{
			return new Vector3D(u.X + v.X, u.Y + v.Y, u.Z + v.Z);
		}

		public static Vector3D operator -(Vector3D u, Vector3D v)
		{
			return new Vector3D(u.X - v.X, u.Y - v.Y, u.Z - v.Z);
		}

		public static Vector3D operator -(Vector3D u)
		{
			return new Vector3D(-u.X, -u.Y, -u.Z);
		}

		public static Vector3D operator *(Vector3D u, double s)
		{
			return new Vector3D(u.X * s, u.Y * s, u.Z * s);
		}

		public static Vector3D operator *(double s, Vector3D u)
		{
			return u * s;
		}

		public static Vector3D operator /(Vector3D u, double s)
		{
			return new Vector3D(u.X / s, u.Y / s, u.Z / s);
		}

		public static bool operator ==(Vector3D u, Vector3D v)
		{
			if ((object)u == null || (object)v == null)
				return (object)u == (object)v;
			return ApproxEqual(u, v, Geometry._Comparison_Len_Tolerance);
		}

		public static bool operator !=(Vector3D u, Vector3D v)
		{
			return !(u == v);
		}

		public override bool Equals(object obj)
		{
			return obj is Vector3D && this == (Vector3D)obj;
		}

		public override int GetHashCode()
		{
			// Tolerance equality has no matching hash, so all vectors share one bucket.
			return 0;
		}

		public static explicit operator BuildingMath.Vector(Vector3D v)
		{
			return new BuildingMath.Vector(v.X, v.Y, v.Z);
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}
}
