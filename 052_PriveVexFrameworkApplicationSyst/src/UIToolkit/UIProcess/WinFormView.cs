using System.Windows.Forms;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// A view that is a Windows form.
    /// </summary>
    public class WinFormView : Form, IView
    {
        /// <summary>
        /// The innermost focused control, found through nested containers; null when none has focus.
        /// </summary>
        public Control GetActiveControl()
        {
            Control control = this.ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control;
        }
    }
}
