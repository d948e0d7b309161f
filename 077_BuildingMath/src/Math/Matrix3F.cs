/*
 * Holds nine floats in a private 3x3 array, filled in row order by the constructor and read
 * through the indexer. No member writes to the array after construction, and an index outside 0..2
 * throws.
 */
using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A 3x3 float matrix, row by row.
	/// </summary>
	[Serializable]
	public class Matrix3F
	{
		readonly float[,] m = new float[3, 3];

		public Matrix3F(float m00, float m01, float m02,
			float m10, float m11, float m12,
			float m20, float m21, float m22)
		{
			m[0, 0] = m00; m[0, 1] = m01; m[0, 2] = m02;
			m[1, 0] = m10; m[1, 1] = m11; m[1, 2] = m12;
			m[2, 0] = m20; m[2, 1] = m21; m[2, 2] = m22;
		}

		public float this[int row, int column]
		{
			get { return m[row, column]; }
		}
	}
}
