using System.Collections.Generic;
using System.Windows.Forms;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Windows.Forms;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// Runs the application's tasks by name and keeps the back and forward history of the tasks
    /// run. Every change is first offered to the context's task inspector, which may cancel it.
    /// </summary>
    public static class TaskManager
    {
        private const string TOOLBOX_TASK_NAME = "ToolBox";
        private const string SETTING_SDIMODE = "sdiMode";
        private static readonly Stack<string> s_back = new Stack<string>();
        private static readonly Stack<string> s_forward = new Stack<string>();
        private static string s_activeTaskName = string.Empty;

        /// <summary>
        /// The main form of the running application, or null before it exists.
        /// </summary>
        public static Form MainView
        {
            get
            {
                return MyApplicationContext.Instance == null ? null : MyApplicationContext.Instance.MainForm;
            }
        }

        /// <summary>
        /// Whether the views are shown one at a time in the main view's frame (the "sdiMode" app
        /// setting) rather than as its MDI children.
        /// </summary>
        public static bool SDIMode
        {
            get
            {
                return string.Equals(System.Configuration.ConfigurationSettings.AppSettings.Get(SETTING_SDIMODE), "true", System.StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// The frame view in SDI mode, otherwise the active MDI child of the main view.
        /// </summary>
        public static IView GetActiveView()
        {
            Form mainView = MainView;
            if (mainView == null)
            {
                return null;
            }
            if (SDIMode)
            {
                return ((IMainView)mainView).FrameView as IView;
            }
            return mainView.ActiveMdiChild as IView;
        }

        /// <summary>
        /// Runs the context's application task.
        /// </summary>
        public static void ExecuteHomeTask()
        {
            ExecuteHomeTask(MyApplicationContext.Instance.ApplicationTaskName);
        }

        public static void ExecuteHomeTask(string taskName)
        {
            string oldTaskName = s_activeTaskName;
            if (pChangeTask(taskName, MainView))
            {
                s_back.Push(oldTaskName);
                s_forward.Clear();
            }
        }

        public static void ExecuteBack(IView view)
        {
            if (s_back.Count == 0)
            {
                return;
            }
            string oldTaskName = s_activeTaskName;
            if (pChangeTask(s_back.Peek(), view))
            {
                s_back.Pop();
                s_forward.Push(oldTaskName);
            }
        }

        public static void ExecuteForward(IView view)
        {
            if (s_forward.Count == 0)
            {
                return;
            }
            string oldTaskName = s_activeTaskName;
            if (pChangeTask(s_forward.Peek(), view))
            {
                s_forward.Pop();
                s_back.Push(oldTaskName);
            }
        }

        /// <summary>
        /// Runs the active task again; the history is left as it is.
        /// </summary>
        public static void ExecuteActiveTask(IView view)
        {
            pChangeTask(s_activeTaskName, view);
        }

        /// <summary>
        /// Runs the toolbox task beside the active task; neither the active task nor the history
        /// changes.
        /// </summary>
        public static void ExecuteToolBoxTasks()
        {
            ITaskInspector inspector = MyApplicationContext.Instance.TaskInspector;
            if (inspector == null)
            {
                return;
            }
            TaskChangingEventArgs changing = new TaskChangingEventArgs(TOOLBOX_TASK_NAME, s_activeTaskName, null, null, MainView);
            inspector.TaskChanging(changing);
            if (!changing.Cancel)
            {
                inspector.TaskChanged(new TaskChangedEventArgs(TOOLBOX_TASK_NAME, s_activeTaskName));
                WidgetBuilder.OpenTaskView(TOOLBOX_TASK_NAME, MainView);
            }
        }

        private static bool pChangeTask(string taskName, object controller)
        {
            string oldTaskName = s_activeTaskName;
            ITaskInspector inspector = MyApplicationContext.Instance.TaskInspector;
            if (inspector != null)
            {
                TaskChangingEventArgs changing = new TaskChangingEventArgs(taskName, oldTaskName, controller, null, MainView);
                inspector.TaskChanging(changing);
                if (changing.Cancel)
                {
                    return false;
                }
            }
            s_activeTaskName = taskName;
            WidgetBuilder.OpenTaskView(taskName, MainView);
            if (inspector != null)
            {
                inspector.TaskChanged(new TaskChangedEventArgs(taskName, oldTaskName));
            }
            return true;
        }
    }
}
