using System;

namespace BuildingMath.Math.Geometry3D
{
	/// <summary>
	/// The plane Normal·P = Constant with a unit Normal, so GetDistanceToPlane is the signed
	/// distance, positive on the side the normal points to.
	/// </summary>
	[Serializable]
	public class Plane
	{
		Vector3F normal;
		float constant;

		/// <summary>
		/// The plane through point with the given normal (scaled to unit length).
		/// </summary>
		public Plane(Vector3F normal, Vector3F point)
		{
			Vector3D n = ((Vector3D)normal).GetNormalized();
			this.normal = n;
			constant = (float)Vector3D.DotProduct(n, point);
		}

		/// <summary>
		/// The plane through three points; the normal is (p1-p0)×(p2-p0), so the points run
		/// counterclockwise seen from the normal's side. Collinear points give a zero normal.
		/// </summary>
		public Plane(Vector3F p0, Vector3F p1, Vector3F p2)
		{
			Vector3D a = p0;
			Vector3D n = Vector3D.CrossProduct((Vector3D)p1 - a, (Vector3D)p2 - a).GetNormalized();
			normal = n;
			constant = (float)Vector3D.DotProduct(n, a);
		}

		/// <summary>
		/// The plane z = 0 with normal +Z.
		/// </summary>
		public static Plane ZPlane
		{
			get { return new Plane(new Vector3F(0, 0, 1), new Vector3F(0, 0, 0)); }
		}

		public Vector3F Normal
		{
			get { return normal; }
			set { normal = value; }
		}

		public float Constant
		{
			get { return constant; }
			set { constant = value; }
		}

		public double GetDistanceToPlane(Vector3F point)
		{
			return Vector3D.DotProduct(normal, point) - constant;
		}

		/// <summary>
		/// Where the segment a-b stands against the plane. Distances below
		/// Geometry._Comparison_Len_Tolerance count as on the plane.
		/// </summary>
		public TYPE_OF_INTERSECTION IsIntersection(Vector3F a, Vector3F b)
		{
			double tol = Geometry._Comparison_Len_Tolerance;
			double da = GetDistanceToPlane(a);
			double db = GetDistanceToPlane(b);
			bool onA = System.Math.Abs(da) < tol;
			bool onB = System.Math.Abs(db) < tol;
			if (onA && onB)
				return TYPE_OF_INTERSECTION.COINCIDENT;
			if (onA || onB)
				return TYPE_OF_INTERSECTION.TANGENT;
			if ((da > 0) != (db > 0))
				return TYPE_OF_INTERSECTION.INTERSECTS;
			if (System.Math.Abs(da - db) < tol)
				return TYPE_OF_INTERSECTION.NONE;
			return TYPE_OF_INTERSECTION.OUTSIDE;
		}

		/// <summary>
		/// The point where the infinite line through a and b meets the plane. A line parallel to
		/// the plane gives a when a lies on the plane, else null.
		/// </summary>
		public Vector3F GetIntersection(Vector3F a, Vector3F b)
		{
			Vector3D pa = a;
			Vector3D dir = (Vector3D)b - pa;
			double da = GetDistanceToPlane(a);
			double denom = Vector3D.DotProduct(normal, dir);
			if (System.Math.Abs(denom) < 1e-12)
				return System.Math.Abs(da) < Geometry._Comparison_Len_Tolerance ? a : null;
			return pa - dir * (da / denom);
		}

		public override bool Equals(object obj)
		{
			Plane other = obj as Plane;
			return other != null && other.Normal == Normal
				&& System.Math.Abs(other.Constant - Constant) < Geometry._Comparison_Len_Tolerance;
		}

		public override int GetHashCode()
		{
			return 0;
		}
	}
}
