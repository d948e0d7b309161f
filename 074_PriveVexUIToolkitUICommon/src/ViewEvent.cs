/*
 * Handler signature for view events that carry ViewEventArgs.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public delegate void ViewEventHandler(object sender, ViewEventArgs e);
	public delegate void ViewEventHandler(object sender, ViewEventArgs e);
	#endregion
}
