/*
 * A control contract whose Text and DataSource are marked Bindable, beside a read-only flag and
 * visibility flags for the toolbar, ruler and status bar.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IBrowsableControl
	{
		[Bindable(true)] string Text {get; set;}
		[Bindable(true)] object DataSource {get; set;}

		bool ReadOnly {get; set;}
		bool ShowToolBar {get; set;}
		bool ShowRuler {get; set;}
		bool ShowStatusBar {get; set;}
	}
}
