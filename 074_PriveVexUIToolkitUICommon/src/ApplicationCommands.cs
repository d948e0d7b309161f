/*
 * Names application-wide commands. Values count up from None = 0, so FAQ is 1 and Print is 25, and
 * inserting a member shifts every value after it.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ApplicationCommands
	public enum ApplicationCommands
	{
		None = 0,
		FAQ,
		HelpContents,
		HelpIndex,
		HelpSearch,
		SendQuestion,
		WebHome,
		WebShop,
		WebForums,
		LiveUpdate,
		Maintenance,
		AboutBox,
		ExitApplication,
		GoHome,
		GoBack,
		GoForward,
		Subscription,
		UpdateEmail,
		Undo,
		Redo,
		Copy,
		Paste,
		Cut,
		Delete,
		Select,
		Print
	}
	#endregion
}
