namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Specifies vert alignment for view control.
	/// </summary>
	public enum VerticalAlignment
	{
		/// <summary>
		/// Middle is 0 and so is the default value.
		/// </summary>
		Middle = 0, Bottom, Top
	}
}
