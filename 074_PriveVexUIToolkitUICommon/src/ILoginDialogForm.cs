/*
 * A login dialog contract. The form holds user name, password and instance name, and raises events
 * for OK, cancel, safe mode, demo mode, activation and closing. The caller can stop its progress
 * display, enable the safe and demo choices, and report a user-name or password problem with a
 * message.
 */
using System;

namespace PriveVex.UIToolkit.UICommon
{
	public interface ILoginDialogForm
	{
		event EventHandler SafeModeSelected;
		event EventHandler DialogClosed;
		event EventHandler DialogActivated;
		event EventHandler DemoModeSelected;
		event EventHandler CancelButtonClick;
		event EventHandler OkButtonClick;

		void ShowDialog();
		void CloseDialog();
		void StopProgress();
		void RaiseUserNameException(string msg);
		void RaisePasswordException(string msg);
		void SetSafeModeEnabled(bool enable);
		void SetDemoModeEnabled(bool enable);

		string UserName { get; set; }
		string Password { get; set; }
		string InstanceName { get; set; }
		string Text { get; set; }
	}
}
