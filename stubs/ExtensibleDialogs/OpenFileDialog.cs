// Stand-in for ExtensibleDialogs.OpenFileDialog, an open-file dialog that hosts a caller's panel
// beside the file list and reports each selection change. Here: the WinForms open dialog; the
// chosen file is reported once through SelectionChanged before Show returns.
using System;
using System.Windows.Forms;

namespace ExtensibleDialogs
{
    public delegate void PathChangedEventHandler(string path);

    public class OpenFileDialog : IDisposable
    {
        private System.Windows.Forms.OpenFileDialog m_dialog = new System.Windows.Forms.OpenFileDialog();
        private Control m_panel;

        public event PathChangedEventHandler SelectionChanged;

        /// <summary>The filter is Win32 style: NUL-separated description/pattern pairs ending in a double NUL.</summary>
        public OpenFileDialog(string defaultExtension, string fileName, string filter, Control userControl)
        {
            m_dialog.DefaultExt = defaultExtension;
            m_dialog.FileName = fileName;
            m_dialog.Filter = filter.TrimEnd('\0').Replace('\0', '|');
            m_panel = userControl;
        }

        public string SelectedPath
        {
            get { return m_dialog.FileName; }
        }

        public bool Show()
        {
            bool ok = m_dialog.ShowDialog() == DialogResult.OK;
            if (ok && SelectionChanged != null)
                SelectionChanged(m_dialog.FileName);
            return ok;
        }

        public void Dispose()
        {
            m_dialog.Dispose();
        }
    }
}
