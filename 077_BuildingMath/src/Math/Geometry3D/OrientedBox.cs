using System;

namespace BuildingMath.Math.Geometry3D
{
	/// <summary>
	/// A box whose sides follow the X, Y and Z axes. Extent1 and Extent3 are its full sizes
	/// along X and Z.
	/// </summary>
	[Serializable]
	public class OrientedBox
	{
		/// <summary>
		/// bounds[0,*] holds the minimum and bounds[1,*] the maximum X, Y, Z (as
		/// Polygon.BoundingCube gives them); center only places the box, the sizes come from
		/// the bounds.
		/// </summary>
		public OrientedBox(Vector3F center, double[,] bounds)
		{
			Extent1 = bounds[1, 0] - bounds[0, 0];
			Extent3 = bounds[1, 2] - bounds[0, 2];
		}

		public double Extent1 { get; private set; }
		public double Extent3 { get; private set; }
	}
}
