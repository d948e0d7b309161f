/*
 * A dialog page contract. The page creates its control inside a given parent and hands it back
 * through GetControl, and it carries title, description, image, message and error text, along with
 * help and visibility calls.
 */
using System.Windows.Forms;
using System.Drawing;
namespace PriveVex.UIToolkit.UICommon
{
	#region	public interface IDialogView
	public interface IDialogPage
	{
		void CreateControl (Control parent);
		void Dispose();
		Control GetControl();

		string GetDescription();
		string getErrorMessage();
		System.Drawing.Image GetImage();
		string GetMessage();
		string GetTitle();
		void PerformHelp();
		void SetDescription(string description);
		void SetImage(System.Drawing.Image image);
		void SetTitle(string title);
		void SetVisible(bool visible);
	}
	#endregion
}
