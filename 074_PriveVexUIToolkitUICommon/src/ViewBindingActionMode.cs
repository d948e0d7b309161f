/*
 * Binding actions, from AddNew (0) to Update (5).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewBindingActionMode
	public enum ViewBindingActionMode
	{
		AddNew = 0,
		Cancel,
		Delete,
		Refresh,
		Reset,
		Update
	}
	#endregion
}
