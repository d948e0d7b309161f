/*
 * Query viewer actions, from None (0) to Export (11).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum QueryViewerActions
	public enum QueryViewerActions
	{
		None = 0,
		AutoApply,
		Select,
		Return,
		Close,
		Edit,
		View,
		Remove,
		Delete,
		Add,
		Print,
		Export
	}
	#endregion
}
