namespace BasicOperations
{
	/// <summary>
	/// The projection of a grid plane, carried by ProjectionPlaneInfo.
	/// </summary>
	public enum GRIDPLANE_PROJECTION
	{
		NONE,
		XY,
		YZ,
		XZ
	}
}
