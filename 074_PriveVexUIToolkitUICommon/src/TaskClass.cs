/*
 * Task classes, from View (0, the default) to Custom (9).
 */
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.UIToolkit.UICommon
{
	#region public enum TaskClass
	public enum TaskClass 
	{
		View = 0,
		QueryViewer,
		ListEditor,
		MainView,
		EditorView,
		SubView,
		HomeView,
		Report,
		ToolBox,
		Custom
	}
	#endregion
}
