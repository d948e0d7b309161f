/*
 * An event handler that returns a ViewState. A multicast invocation returns the last handler's
 * value.
 */
namespace PriveVex.UIToolkit.UICommon.States
{
	#region public delegate ViewState ViewStateEventHandler(object sender, ViewStateEventArgs args);
	public delegate ViewState ViewStateEventHandler(object sender, ViewStateEventArgs args);
	#endregion
}
