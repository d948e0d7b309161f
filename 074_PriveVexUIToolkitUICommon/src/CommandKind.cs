/*
 * Kinds of command, from Commander (0, the default) to EditorView (6).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum CommandKind
	public enum CommandKind
	{
		Commander = 0,
		Controller,
		ViewContextObject,
		Task,
		DialogView,
		FormDialogView,
		EditorView
	}
	#endregion
}
