/*
 * A dialog controller that keeps preference pages in an ArrayList and adds, removes or fetches
 * them by page name.
 */
using System.Collections;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IPreferencePagesContainer : IDialogController
	{
		ArrayList Pages { get; }

		void AddPage(IPreferencePage page);
		void RemovePage(string pageName);
		IPreferencePage GetPage(string pageName);
	}
}
