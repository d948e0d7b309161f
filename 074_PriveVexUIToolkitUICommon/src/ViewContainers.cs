/*
 * Container kinds, from View (0) to QueryViewer (5).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewContainers
	public enum ViewContainers
	{
		View = 0,
		GroupBox,
		Panel,
		TabStrip,
		Page,
		QueryViewer
	}
	#endregion
}
