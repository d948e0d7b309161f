namespace BasicOperations
{
	/// <summary>
	/// A direction: the global axes of a load, and the sense of a storey's sway along X
	/// (X_PLSPX positive, X_MINSPX negative).
	/// </summary>
	public enum DIRECTION
	{
		X,
		Y,
		Z,
		X_PLSPX,
		X_MINSPX
	}
}
