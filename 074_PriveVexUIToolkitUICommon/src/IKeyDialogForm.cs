/*
 * A drive-selection dialog: the caller adds drive names, shows the dialog, reads SelectedDrive,
 * and hears of OK, cancel, activation and closing through events.
 */
using System;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IKeyDialogForm
	{
		event EventHandler DialogClosed;
		event EventHandler OkButtonClick;
		event EventHandler CancelButtonClick;
		event EventHandler DialogActivated;

		void AddDrives(string[] drives);
		void ShowDialog();
		void CloseDialog();
		void SetDialogText(string text);

		string SelectedDrive { get; }
	}
}
