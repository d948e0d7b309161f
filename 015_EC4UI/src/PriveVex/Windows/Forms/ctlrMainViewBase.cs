using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// Controller of the application's main view. Binding the main view hands it to
    /// setViewProcessor; once the form is shown, viewCompleted runs. The menu and toolbar commands
    /// arrive as CommandControllers: those the commander has (the application commands) are carried
    /// out by it, the others go to CommandExec.
    /// </summary>
    public abstract class ctlrMainViewBase : ctlrViewBase
    {
        protected CommanderBase _commander;

        protected override void setTypedViewReference(IView view)
        {
            base.setTypedViewReference(view);
            Form form = view as Form;
            if (form != null)
            {
                form.Shown += new System.EventHandler(pViewShown);
            }
            setViewProcessor(view);
        }

        /// <summary>
        /// Sets up the main view (SDI frame, docked windows, caption).
        /// </summary>
        protected virtual void setViewProcessor(IView view)
        {
        }

        protected virtual void viewCompleted()
        {
        }

        public override void ExecuteCommand(Control control, ICommand command)
        {
            CommandController controller = command as CommandController;
            if (controller == null)
            {
                return;
            }
            if (_commander != null && _commander.CommandExists(controller.Request))
            {
                _commander.Execute(controller.Request);
            }
            else
            {
                CommandExec(control, controller);
            }
        }

        /// <summary>
        /// Runs a request of the main view; true when it was handled. The base handles none.
        /// </summary>
        protected virtual bool CommandExec(Control control, CommandController command)
        {
            return false;
        }

        protected void ShowDockWindow(string dockWindowName)
        {
            if (_widgetBuilder != null)
            {
                _widgetBuilder.ShowDockPanel(dockWindowName);
            }
        }

        protected void HideDockWindow(string dockWindowName)
        {
            Control dockWindow = _widgetBuilder == null ? null : _widgetBuilder.GetDockPanel(dockWindowName);
            if (dockWindow != null)
            {
                dockWindow.Hide();
            }
        }

        private void pViewShown(object sender, System.EventArgs e)
        {
            ((Form)sender).Shown -= new System.EventHandler(pViewShown);
            viewCompleted();
        }
    }
}
