/*
 * Control types. TextBox is fixed at 1 after None, so the numbering runs up to MessageListBox at
 * 20.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewControls
	public enum ViewControls
	{
		None = 0,
		TextBox = 1,
		ComboBox,
		LookUp,
		DateControl,
		CheckBox,
		SpinButton,
		DataGrid,
		Button,
		View,
		GroupBox,
		Page,
		Panel,
		TabStrip,
		Label,
		LinkLabel,
		LabelLine,
		ButtonSelect,
		ButtonEdit,
		QueryViewer,
		MessageListBox
	}
	#endregion
}
