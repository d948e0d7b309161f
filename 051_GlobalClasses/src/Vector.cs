/*
 * A three-component vector of doubles with arithmetic operators, equality decided by
 * CCS_Math.CompareDouble, and custom ISerializable storage. All state lives in the m_Xyz array; X,
 * Y, Z, the indexer and XYZ all read and write that same array. The operators always return a new
 * Vector and never change an operand. Serialization writes a version string and the array, and the
 * protected constructor reads them back.
 */
using System;
using System.Runtime.Serialization;


namespace Global_Classes
{
	#region Vector_class
	[Serializable()]
	public class Vector : ISerializable
	{
		// member
		private double[] m_Xyz = new double[3];

		/// <summary>
		/// the x y and z components of the vector.
		/// </summary>
		public double[] XYZ
		{ 
			// Returns the internal array itself, so writes through XYZ change this vector.
			get{ return m_Xyz; } 
		}

		/// <summary>
		/// constructors require 
		/// </summary>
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
		/// Uses the default object hash, which does not depend on X, Y or Z.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// acesor
		/// </summary>
		public double this [ int index ]
		{
			get 
			{ 
				// Out-of-range reads return 0.0 instead of throwing; for example, v[3] and v[-1]
				// both give 0.0.
				if( (index < 0 ) || (index >= 3) )
				{
					return 0.0; 
				}
				return m_Xyz[index];
			}
			set 
			{ 
				// Out-of-range writes are ignored without any error.
				if( (index >=0) && (index < 3))
				{
					m_Xyz[index] = value;
				}
			}
		}


		/// <summary>
		/// acesor functions for x y and z values
		/// </summary>
		public double X
		{
			get{ return m_Xyz[0]; }
			set{ m_Xyz[0] = value; }
		}
		public double Y
		{
			get{ return m_Xyz[1]; }
			set{ m_Xyz[1] = value; }
		}
		public double Z
		{
			get{ return m_Xyz[2]; }
			set{ m_Xyz[2] = value; }
		}

				
		/// <summary>
		/// Sets all three values x, y, z
		/// </summary> 
		public void Set(double iX, double iY, double iZ)
		{
			m_Xyz[0] = iX;
			m_Xyz[1] = iY;
			m_Xyz[2] = iZ;
		}

		/// <summary>
		/// normalizes the vector
		/// </summary>
		public void Normalize()
		{
			double length;

			// Each component is divided by the Euclidean length; for example, (3,4,0) has length 5
			// and becomes (0.6,0.8,0).
			length = Math.Sqrt(m_Xyz[0]*m_Xyz[0] + 
								m_Xyz[1]*m_Xyz[1] +
								m_Xyz[2]*m_Xyz[2]);

			m_Xyz[0] /= length;
			m_Xyz[1] /= length;
			m_Xyz[2] /= length;
		}


		/// <summary>
		/// Adds component by component through the indexer, so (1,2,3) + (4,5,6) gives (5,7,9). A
		/// null operand throws a NullReferenceException.
		/// </summary>
		public static Vector operator + (Vector v1, Vector v2)
		{
			return new Vector(v1[0] + v2[0],v1[1] + v2[1],v1[2] + v2[2]);
		}

		public static Vector operator - (Vector v1, Vector v2)
		{
			return new Vector(v1[0] - v2[0],v1[1] - v2[1],v1[2] - v2[2]);
		}

		/// <summary>
		/// Scales every component, so (1,2,3) * 2 gives (2,4,6).
		/// </summary>
		public static Vector operator * (Vector v1, double num)
		{
			return new Vector(v1[0] * num, v1[1] * num, v1[2] * num);
		}

		public static Vector operator / (Vector v1, double num)
		{
			return new Vector(v1[0] / num, v1[1] / num, v1[2] / num);
		}

		public static bool operator == (Vector v1, Vector v2)
		{
			// The casts to object keep the null checks from calling this operator again. Two nulls
			// count as equal; exactly one null does not.
			if ((object)v1 == null || (object)v2 == null)
				return (object)v1 == (object)v2;
			// All three components must be reported EQUAL by CCS_Math.CompareDouble with ULENGTH
			// for the vectors to be equal.
			if (CCS_Math.CompareDouble(v1.X, v2.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL && CCS_Math.CompareDouble(v1.Y, v2.Y, Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL && CCS_Math.CompareDouble(v1.Z, v2.Z, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
				return true;
			else
				return false;
		}

		public static bool operator != (Vector v1, Vector v2)
		{	
			if ((object)v1 == null || (object)v2 == null)
				return (object)v1 != (object)v2;
			// Mirrors the == test exactly, so != is always its negation.
			if (CCS_Math.CompareDouble(v1.X, v2.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL && CCS_Math.CompareDouble(v1.Y, v2.Y, Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL && CCS_Math.CompareDouble(v1.Z, v2.Z, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
				return false;
			else
				return true;		
		}

		public override bool Equals(object  o)
		{
			// The as cast yields null for any object that is not a Vector, and this is never null,
			// so such calls return false.
			if (this == (o as Vector))
				return true;
			else
				return false;
		}
		#region " Serialization Members "
		protected Vector(SerializationInfo info, StreamingContext context)
		{
			// A version that compares greater than "1.0" is rejected, and "1.0" loads the array. A
			// lower version keeps the three zeros set by the field initializer.
			string strVersion = info.GetString("VectorVersion");
			if(strVersion.CompareTo("1.0") > 0)
				throw new Exception("Invalid file version!");
			
			if(strVersion.CompareTo("1.0") >= 0)
			{
				m_Xyz = (double[])info.GetValue("m_Xyz", System.Type.GetType("System.Double[]"));
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These keys must match the ones read by the protected constructor.
			info.AddValue("VectorVersion", "1.0");
			info.AddValue("m_Xyz", m_Xyz);
		}
		#endregion
	} // Vector class
#endregion

}
