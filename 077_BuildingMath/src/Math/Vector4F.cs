using System;

namespace BuildingMath.Math
{
	/// <summary>
	/// A homogeneous 4D vector of floats; W = 1 marks a position.
	/// </summary>
	[Serializable]
	public class Vector4F
	{
		public Vector4F(float x, float y, float z, float w)
		{
			X = x;
			Y = y;
			Z = z;
			W = w;
		}

		public float X { get; set; }
		public float Y { get; set; }
		public float Z { get; set; }
		public float W { get; set; }
	}
}
