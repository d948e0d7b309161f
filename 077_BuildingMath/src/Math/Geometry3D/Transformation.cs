namespace BuildingMath.Math.Geometry3D
{
	public static class Transformation
	{
		/// <summary>
		/// Turns by angles.X about X, then angles.Y about Y, then angles.Z about Z (degrees,
		/// right-hand rule each), as one matrix Rz·Ry·Rx with no translation.
		/// </summary>
		public static Matrix4F GetRotationMatrix(Vector3D angles)
		{
			float cx = (float)System.Math.Cos(Geometry.DegToRad(angles.X)), sx = (float)System.Math.Sin(Geometry.DegToRad(angles.X));
			float cy = (float)System.Math.Cos(Geometry.DegToRad(angles.Y)), sy = (float)System.Math.Sin(Geometry.DegToRad(angles.Y));
			float cz = (float)System.Math.Cos(Geometry.DegToRad(angles.Z)), sz = (float)System.Math.Sin(Geometry.DegToRad(angles.Z));
			Matrix4F rx = new Matrix4F(1, 0, 0, 0, 0, cx, -sx, 0, 0, sx, cx, 0, 0, 0, 0, 1);
			Matrix4F ry = new Matrix4F(cy, 0, sy, 0, 0, 1, 0, 0, -sy, 0, cy, 0, 0, 0, 0, 1);
			Matrix4F rz = new Matrix4F(cz, -sz, 0, 0, sz, cz, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
			return rz * ry * rx;
		}
	}
}
