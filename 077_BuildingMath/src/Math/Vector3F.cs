using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A 3D vector of floats, used by planes. It converts both ways to Vector3D without a cast,
	/// so the Vector3D operators serve it too.
	/// </summary>
	[Serializable]
	public class Vector3F
	{
		/// <summary>The angles of the vector as a Vector3D gives them.</summary>
		public double AngleInXY() { return ((Vector3D)this).AngleInXY(); }
		public double AngleFromXY() { return ((Vector3D)this).AngleFromXY(); }

		float x;
		float y;
		float z;

		public Vector3F(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float X { get { return x; } set { x = value; } }
		public float Y { get { return y; } set { y = value; } }
		public float Z { get { return z; } set { z = value; } }

		public static implicit operator Vector3D(Vector3F v)
		{
			return v == null ? null : new Vector3D(v.X, v.Y, v.Z);
		}

		/// <summary>
		/// Narrows each component to float.
		/// </summary>
		public static implicit operator Vector3F(Vector3D v)
		{
			return (object)v == null ? null : new Vector3F((float)v.X, (float)v.Y, (float)v.Z);
		}

		public static Vector3F operator *(float s, Vector3F v)
		{
			return new Vector3F(s * v.X, s * v.Y, s * v.Z);
		}

		/// <summary>
		/// Each component within Geometry._Comparison_Len_Tolerance, as for Vector3D.
		/// </summary>
		public static bool operator ==(Vector3F u, Vector3F v)
		{
			if ((object)u == null || (object)v == null)
				return (object)u == (object)v;
			return Vector3D.ApproxEqual(u, v, Geometry._Comparison_Len_Tolerance);
		}

		public static bool operator !=(Vector3F u, Vector3F v)
		{
			return !(u == v);
		}

		public override bool Equals(object obj)
		{
			return obj is Vector3F && this == (Vector3F)obj;
		}

		public override int GetHashCode()
		{
			return 0;
		}
	}
}
