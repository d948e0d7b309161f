/*
 * View contexts, from View (0, the default) to ViewPage (4).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewContext
	public enum ViewContext
	{
		View = 0,
		SubView,
		ViewItem,
		CommandItem,
		ViewPage
	}
	#endregion
}
