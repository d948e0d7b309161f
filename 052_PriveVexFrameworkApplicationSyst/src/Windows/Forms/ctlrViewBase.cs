using System;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// Controller of one view. Binding a view takes it through the typed reference, the commands
    /// and the data bindings, in that order, and then bindViewCompleted; when the view closes,
    /// viewClosed runs. The view's commands arrive through ExecuteCommand.
    /// </summary>
    public abstract class ctlrViewBase
    {
        protected WinFormView _view;
        protected IWidgetBuilder _widgetBuilder;

        /// <summary>
        /// Takes charge of the view.
        /// </summary>
        public void BindView(IView view)
        {
            setTypedViewReference(view);
            setCommands(view);
            setViewDataBindings(view);
            Form form = view as Form;
            if (form != null)
            {
                form.FormClosed += new FormClosedEventHandler(pViewClosed);
            }
            bindViewCompleted();
        }

        /// <summary>
        /// Takes charge of the view, with the widget builder that built the view's bars and dock
        /// windows.
        /// </summary>
        public void BindView(IView view, IWidgetBuilder widgetBuilder)
        {
            _widgetBuilder = widgetBuilder;
            BindView(view);
        }

        /// <summary>
        /// Keeps the view under the type the controller works with.
        /// </summary>
        protected virtual void setTypedViewReference(IView view)
        {
            _view = view as WinFormView;
        }

        protected virtual void setCommands(IView view)
        {
        }

        protected virtual void setViewDataBindings(IView view)
        {
        }

        protected virtual void bindViewCompleted()
        {
        }

        /// <summary>
        /// Runs a command raised by one of the view's controls; the base handles no request.
        /// </summary>
        public virtual void ExecuteCommand(Control control, ICommand command)
        {
        }

        protected virtual void viewClosed()
        {
        }

        /// <summary>
        /// Detaches the controller from the view, so the view no longer reports to it.
        /// </summary>
        protected void removeViewWidget(IView view)
        {
            Form form = view as Form;
            if (form != null)
            {
                form.FormClosed -= new FormClosedEventHandler(pViewClosed);
            }
        }

        private void pViewClosed(object sender, FormClosedEventArgs e)
        {
            viewClosed();
        }
    }
}
