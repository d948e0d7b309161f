/*
 * A message dialog contract with get and set pairs for title, message, description and help link,
 * plus an icon and a modal display that returns a DialogResult.
 */
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IMessageViewDialog
	{
		void setTitle(string title);
		string getTitle();

		void setMessage(string msg);
		string getMessage();

		void setMessageDescription(string description);
		string getMessageDescription();

		void setMessageHelpLink(string description);
		string getMessageHelpLink();

		void SetMessageIcon(DialogMessageIcon icon);

		DialogResult ShowDialog();
		DialogResult ShowDialog( IWin32Window owner );

		void Close();
		void Dispose();

		void setDialogResult(DialogResult result);
		DialogResult getDialogResult();

		/// <summary>
		/// The Yes, No and Case buttons each get their own result, separate from the dialog's
		/// overall result, and each button is exposed as a Control.
		/// </summary>
		void setYesDialogResult(DialogResult result);
		DialogResult getYesDialogResult();

		void setNoDialogResult(DialogResult result);
		DialogResult getNoDialogResult();

		void setCaseDialogResult(DialogResult result);
		DialogResult getCaseDialogResult();

		Control getBtnYes();
		Control getBtnNo();
		Control getBtnCase();


		/// <summary>
		/// Accept and cancel buttons are taken as plain Controls, so any of the three button
		/// controls above can be assigned.
		/// </summary>
		void setAcceptButton(Control button);
		void setCancelButton(Control button);
		int getWidth();

	}
}
