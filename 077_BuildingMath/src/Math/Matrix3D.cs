using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A 3x3 double matrix, row by row, applied to column vectors.
	/// </summary>
	[Serializable]
	public class Matrix3D
	{
		readonly double[,] m = new double[3, 3];

		public Matrix3D(double m00, double m01, double m02,
			double m10, double m11, double m12,
			double m20, double m21, double m22)
		{
			m[0, 0] = m00; m[0, 1] = m01; m[0, 2] = m02;
			m[1, 0] = m10; m[1, 1] = m11; m[1, 2] = m12;
			m[2, 0] = m20; m[2, 1] = m21; m[2, 2] = m22;
		}

		public double this[int row, int column]
		{
			get { return m[row, column]; }
		}

		public static Vector3D operator *(Matrix3D a, Vector3D v)
		{
			return new Vector3D(
				a[0, 0] * v.X + a[0, 1] * v.Y + a[0, 2] * v.Z,
				a[1, 0] * v.X + a[1, 1] * v.Y + a[1, 2] * v.Z,
				a[2, 0] * v.X + a[2, 1] * v.Y + a[2, 2] * v.Z);
		}

		/// <summary>
		/// Transpose(a)·b: entry [i,j] is column i of a dotted with column j of b. For two
		/// matrices whose columns are unit axes, these are the cosines between the axes.
		/// </summary>
		public static Matrix3D InnerMultiply(Matrix3D a, Matrix3D b)
		{
			double[] r = new double[9];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
					r[i * 3 + j] = a[0, i] * b[0, j] + a[1, i] * b[1, j] + a[2, i] * b[2, j];
			return new Matrix3D(r[0], r[1], r[2], r[3], r[4], r[5], r[6], r[7], r[8]);
		}
	}
}
