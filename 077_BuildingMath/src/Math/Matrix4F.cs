/*
 * Holds sixteen floats in row order and never changes them after construction. The operators
 * multiply two matrices into a new one, or transform a vector, by row-by-column dot products.
 */
using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A 4x4 float matrix, row by row, applied to column vectors.
	/// </summary>
	[Serializable]
	public class Matrix4F
	{
		readonly float[,] m = new float[4, 4];

		public Matrix4F(float m00, float m01, float m02, float m03,
			float m10, float m11, float m12, float m13,
			float m20, float m21, float m22, float m23,
			float m30, float m31, float m32, float m33)
		{
			m[0, 0] = m00; m[0, 1] = m01; m[0, 2] = m02; m[0, 3] = m03;
			m[1, 0] = m10; m[1, 1] = m11; m[1, 2] = m12; m[1, 3] = m13;
			m[2, 0] = m20; m[2, 1] = m21; m[2, 2] = m22; m[2, 3] = m23;
			m[3, 0] = m30; m[3, 1] = m31; m[3, 2] = m32; m[3, 3] = m33;
		}

		public float this[int row, int column]
		{
			get { return m[row, column]; }
		}

		/// <summary>
		/// Applied to vectors, b acts first: (a*b)*v gives the same result as a*(b*v).
		/// </summary>
		public static Matrix4F operator *(Matrix4F a, Matrix4F b)
		{
			// Entry (i, j) is stored at i*4+j, which matches the constructor's row-major argument
			// order; for example, row 1, column 2 lands at r[6].
			float[] r = new float[16];
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					float s = 0;
					for (int k = 0; k < 4; k++)
						s += a[i, k] * b[k, j];
					r[i * 4 + j] = s;
				}
			return new Matrix4F(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7],
				r[8], r[9], r[10], r[11], r[12], r[13], r[14], r[15]);
		}

		/// <summary>
		/// Each output component is the dot product of one matrix row with (X, Y, Z, W).
		/// </summary>
		public static Vector4F operator *(Matrix4F a, Vector4F v)
		{
			return new Vector4F(
				a[0, 0] * v.X + a[0, 1] * v.Y + a[0, 2] * v.Z + a[0, 3] * v.W,
				a[1, 0] * v.X + a[1, 1] * v.Y + a[1, 2] * v.Z + a[1, 3] * v.W,
				a[2, 0] * v.X + a[2, 1] * v.Y + a[2, 2] * v.Z + a[2, 3] * v.W,
				a[3, 0] * v.X + a[3, 1] * v.Y + a[3, 2] * v.Z + a[3, 3] * v.W);
		}
	}
}
