using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon.Commands;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// A command that makes a task the active one (TaskManager), as a menu command does. An
    /// asynchronous one is posted to the sender's message loop and runs after the current command.
    /// </summary>
    public class CommandTask : ICommand
    {
        private bool m_async;
        private string m_taskId;
        private Control m_sender;

        public CommandTask(bool async)
        {
            m_async = async;
        }

        public string TaskId
        {
            get { return m_taskId; }
            set { m_taskId = value; }
        }

        public Control Sender
        {
            get { return m_sender; }
            set { m_sender = value; }
        }

        public string Request
        {
            get { return m_taskId; }
        }

        public void Execute()
        {
            if (m_async && m_sender != null && m_sender.IsHandleCreated)
            {
                m_sender.BeginInvoke(new MethodInvoker(pExecute));
            }
            else
            {
                pExecute();
            }
        }

        private void pExecute()
        {
            TaskManager.ExecuteHomeTask(m_taskId);
        }

        public void Dispose()
        {
        }
    }
}
