/*
 * Holds a mutable three-component vector in one array and treats two vectors as equal when their
 * components agree after rounding to Geometry._Decimals_Len_Tolerance decimals. Equals, ==, != and
 * GetHashCode all follow that rounding, so an unchanged vector can serve as a hash key. Arithmetic
 * operators return new instances built through the indexer, while Set, Normalize, Rotate and the
 * setters change this instance in place. Serialization writes version "1.0" with the array, and
 * loading rejects later versions and rounds the components.
 */
using System;
using System.Runtime.Serialization;
using BuildingMath.Math;

namespace BuildingMath
{
	[Serializable()]
	public class Vector : ISerializable
	{
		/// <summary>
		/// Returns the backing array itself, so writes through it change the vector.
		/// </summary>
		public double[] XYZ
		{
			get { return m_Xyz;}
		}
		private double[] m_Xyz = new double[3];
		public Vector(double ix, double iy, double iz)
		{
			m_Xyz[0] = ix;
			m_Xyz[1] = iy;
			m_Xyz[2] = iz;
		}

		public Vector()
		{
			m_Xyz[0] = 0.0;
			m_Xyz[1] = 0.0;
			m_Xyz[2] = 0.0;
		}

		/// <summary>
		/// Copies the first three elements; a shorter array throws, and extra elements are ignored.
		/// </summary>
		public Vector(double[] xyz)
		{
			m_Xyz[0] = xyz[0];
			m_Xyz[1] = xyz[1];
			m_Xyz[2] = xyz[2];
		}

		public Vector(Vector v)
		{
			m_Xyz[0] = v.X;
			m_Xyz[1] = v.Y;
			m_Xyz[2] = v.Z;
		}

		public override int GetHashCode()
		{
			// Rounded like Equals, so vectors that compare equal share a hash code; adding 0.0 folds -0 into 0.
			double x = System.Math.Round(X, Geometry._Decimals_Len_Tolerance) + 0.0;
			double y = System.Math.Round(Y, Geometry._Decimals_Len_Tolerance) + 0.0;
			double z = System.Math.Round(Z, Geometry._Decimals_Len_Tolerance) + 0.0;
			unchecked
			{
				return (x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode();
			}
		}

		public double this[int index] 
		{
			get 
			{
				// Out-of-range reads give 0 and out-of-range writes are ignored, so no index
				// throws.
				if (index < 0 || index >= 3) return 0.0;
				return m_Xyz[index];
			}
			set
			{
				if (index >= 0 && index < 3) m_Xyz[index] = value;
			}
		}

		public double X
		{
			get 
			{
				return m_Xyz[0];
			}
			set
			{
				m_Xyz[0] = value;
			}
		}

		public double Y
		{
			get 
			{
				return m_Xyz[1];
			}
			set
			{
				m_Xyz[1] = value;
			}

		}

		public double Z
		{
			get 
			{
				return m_Xyz[2];
			}
			set
			{
				m_Xyz[2] = value;
			}

		}

		public void Set(double iX,double iY,double iZ)
		{
			m_Xyz[0] = iX;
			m_Xyz[1] = iY;
			m_Xyz[2] = iZ;
		}

		public void Normalize()
		{
			// A zero vector has length 0, so every component becomes NaN.
			double length = this.Length();
			
			m_Xyz[0] /= length;
			m_Xyz[1] /= length;
			m_Xyz[2] /= length;
		}

		public double Length()
		{
			return System.Math.Sqrt(m_Xyz[0]*m_Xyz[0]+ 
				m_Xyz[1]*m_Xyz[1] + 
				m_Xyz[2]*m_Xyz[2] );
		}

		public static BuildingMath.Vector operator + ( BuildingMath.Vector v1, BuildingMath.Vector v2 ) 
		{
			return new Vector( v1[0]+v2[0],v1[1]+v2[1],v1[2]+v2[2]);
		}

		public static BuildingMath.Vector operator - (BuildingMath.Vector v1, BuildingMath.Vector v2 )
		{
			return new Vector( v1[0]-v2[0],v1[1]-v2[1],v1[2]-v2[2]);
		}

		public static BuildingMath.Vector operator * (BuildingMath.Vector v1, double num )
		{
			return new Vector( v1[0]*num,v1[1]*num,v1[2]*num);
		}

		public static BuildingMath.Vector operator / (BuildingMath.Vector v1, double num )
		{
			return new Vector( v1[0]/num,v1[1]/num,v1[2]/num);
		}

		/// <summary>
		/// Turns about the Z axis by angle degrees and leaves Z unchanged; for example, (1,0,0)
		/// rotated by 90 gives (0,1,0) up to rounding.
		/// </summary>
		public void Rotate(double angle)
		{
			double xNeu,yNeu;
		
			xNeu=System.Math.Cos(angle * System.Math.PI/180.0);
			yNeu=System.Math.Sin(angle * System.Math.PI/180.0);
			
			double xh=X;
			double yh=Y;
			X = xh*xNeu - yh*yNeu;
			Y = xh*yNeu + yh*xNeu;
		}

		// vector comparison functions
		public static bool operator == (BuildingMath.Vector v1, BuildingMath.Vector v2 )
		{
			// The reference checks run first, so a null on either side never reaches Equals.
			if((object)v1 == null && (object)v2 == null)	return true;
			if((object)v1 == null || (object)v2 == null)	return false;

			return v2.Equals(v1);
		}

		public static bool operator != (BuildingMath.Vector v1, BuildingMath.Vector v2 )
		{
			return !(v1 == v2);
		}

		// comparison functions
		public override bool Equals( object ob )
		{
			if(ob is BuildingMath.Vector)
			{
				BuildingMath.Vector w = ob as BuildingMath.Vector;
				// Components that fall on opposite sides of a rounding boundary compare unequal,
				// however close they are.
				double x = System.Math.Round(X,Geometry._Decimals_Len_Tolerance);
				double y = System.Math.Round(Y,Geometry._Decimals_Len_Tolerance);
				double z = System.Math.Round(Z,Geometry._Decimals_Len_Tolerance);

                double wx = System.Math.Round(w.X, Geometry._Decimals_Len_Tolerance);
                double wy = System.Math.Round(w.Y, Geometry._Decimals_Len_Tolerance);
                double wz = System.Math.Round(w.Z, Geometry._Decimals_Len_Tolerance);

				return (x == wx && y == wy && z == wz);
			}
			else return false;
		}

		public override string ToString()
		{
			return "X: "+this.X +" Y "+ this.Y +" Z " + this.Z;
		}

		public string ToString(int decimals)
		{
			// The N format follows the current culture, so group and decimal separators vary; for
			// example, 2 decimals under en-US gives X: 1,234.50.
			string format = "N"+decimals;
			return "X: "+this.X.ToString(format) +" Y "+ this.Y.ToString(format) +" Z " + this.Z.ToString(format);
		}

		/// <summary>
		/// Copies the first three elements, so the vector does not share the source array.
		/// </summary>
		public static implicit operator BuildingMath.Vector( double[] coord )
		{
			return new Vector(coord[0],coord[1],coord[2]);
		}

		protected Vector(SerializationInfo info, StreamingContext context) 
		{
			string version = info.GetString("VectorVersion");
			
			// A version sorting after "1.0" throws. One sorting before it loads nothing and keeps
			// the zero array from the field initializer.
			if (string.Compare(version,"1.0") > 0)
				throw new Exception("Invalid file version!");
			else if (string.Compare(version,"1.0") >= 0)
			{
				// The stored array replaces the field array and is rounded to the load tolerance.
				m_Xyz = (double[]) info.GetValue("m_Xyz", Type.GetType ("System.Double[]"));
				m_Xyz[0] = System.Math.Round(m_Xyz[0],Geometry._Decimals_Len_Load_Tolerance);
				m_Xyz[1] = System.Math.Round(m_Xyz[1],Geometry._Decimals_Len_Load_Tolerance);
				m_Xyz[2] = System.Math.Round(m_Xyz[2],Geometry._Decimals_Len_Load_Tolerance);
			}
		}

		#region ISerializable Members

		/// <summary>
		/// Stores the backing array under the same keys that the deserializing constructor reads.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("VectorVersion", "1.0");
			info.AddValue("m_Xyz", this.m_Xyz);
		}

		#endregion

		#region IVector Members


		public static explicit operator BuildingMath.Math.Vector3D(BuildingMath.Vector v)
		{
			return new BuildingMath.Math.Vector3D(v.X, v.Y, v.Z);
		}

		#endregion

	}
}
