/*
 * Control events. CustomEvent is fixed at 1, so Click is 2 and ViewClosing is 15.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewControlEvents
	public enum ViewControlEvents
	{
		None = 0,
		CustomEvent = 1,
		Click,
		DoubleClick,
		LinkClicked,
		Validating,
		Validated,
		ValueChanged,
		TextChanged,
		RowClick,
		RowDoubleClick,
		PageChanging,
		PageChanged,
		ShowPopupMenu,
		ButtonClick,
		ViewClosing
	}
	#endregion
}
