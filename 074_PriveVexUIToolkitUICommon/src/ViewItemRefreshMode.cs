/*
 * Refresh modes: None (0, the default) or AutoUpdate.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewItemRefreshMode
	public enum ViewItemRefreshMode
	{
		None = 0,
		AutoUpdate
	}
	#endregion
}
