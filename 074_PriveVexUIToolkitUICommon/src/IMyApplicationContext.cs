/*
 * Application-wide context: a settable main form, plus read-only task name, current user name,
 * authorization, task inspector and application info.
 */
using System.Windows.Forms;

using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IMyApplicationContext
	{
		Form MainForm { get; set; }
		string ApplicationTaskName { get; }
		string CurrentUserName { get; }
		IAuthorization Authorization { get; }
		ITaskInspector TaskInspector { get; }
		ApplicationInfo ApplicationInfo { get; }
	}
}
