using System.Windows.Forms;

namespace PriveVex.Windows.Forms.Tools
{
    /// <summary>
    /// The progress form shown by ProgressViewManager while a long job runs: its caption is the
    /// message, with a running bar below.
    /// </summary>
    public class ProgressView : Form
    {
        public ProgressView()
        {
            ProgressBar bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            bar.Dock = DockStyle.Fill;
            Controls.Add(bar);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(320, 24);
        }
    }
}
