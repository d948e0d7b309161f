using System.ComponentModel;
using System.Windows.Forms;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// The application's main form. In SDI mode the views are shown in one frame view that fills
    /// the form, instead of as MDI children.
    /// </summary>
    public class frmMainBase : WinFormView, IMainView
    {
        private bool m_sdiMode;
        private WinFormView m_frameView;

        public event CancelEventHandler MainViewClosing;

        public bool SDIMode
        {
            get { return m_sdiMode; }
            set { m_sdiMode = value; }
        }

        public object FrameView
        {
            get { return m_frameView; }
        }

        /// <summary>
        /// Creates the frame view once, as a borderless form docked in the main form in place of its
        /// MDI client.
        /// </summary>
        public void SetFrameView()
        {
            if (m_frameView != null)
            {
                return;
            }
            IsMdiContainer = false;
            m_frameView = new WinFormView();
            m_frameView.TopLevel = false;
            m_frameView.FormBorderStyle = FormBorderStyle.None;
            m_frameView.Dock = DockStyle.Fill;
            Controls.Add(m_frameView);
            // In front, so that it is docked last, into the room the bars and dock windows leave.
            m_frameView.BringToFront();
            m_frameView.Show();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (MainViewClosing != null)
            {
                MainViewClosing(this, e);
            }
            base.OnClosing(e);
        }
    }
}
