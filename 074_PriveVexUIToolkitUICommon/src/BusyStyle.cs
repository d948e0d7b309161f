namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Acceptable styles for busy controller
	/// </summary>
	public enum BusyStyle
	{ 
		/// <summary>
		/// Values are powers of two, so styles could be combined as bit flags.
		/// </summary>
		None = 0, ProgressBar = 1, ProgressCursor = 2, ProgressView = 4
	}
}
