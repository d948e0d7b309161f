using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.Windows.Forms;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// A request raised by a control of a view (a menu or toolbar button), carried out by the
    /// view's controller.
    /// </summary>
    public class CommandController : ICommand
    {
        private string m_request;
        private ctlrViewBase m_controller;
        private Control m_control;

        public CommandController(string request, ctlrViewBase controller, Control control)
        {
            m_request = request;
            m_controller = controller;
            m_control = control;
        }

        public string Request
        {
            get { return m_request; }
        }

        public void Execute()
        {
            m_controller.ExecuteCommand(m_control, this);
        }

        public void Dispose()
        {
        }
    }
}
