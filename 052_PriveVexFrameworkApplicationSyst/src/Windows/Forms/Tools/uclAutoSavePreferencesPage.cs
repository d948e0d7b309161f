using System;
using System.Windows.Forms;

namespace PriveVex.Windows.Forms.Tools
{
	/// <summary>
	/// The control of the autosave preferences page: one check box for the solution autosave.
	/// </summary>
	public class uclAutoSavePreferencesPage : UserControl
	{
		private CheckBox m_chkAutoSave;

		public uclAutoSavePreferencesPage()
		{
			m_chkAutoSave = new CheckBox();
			m_chkAutoSave.Text = "Αυτόματη αποθήκευση της μελέτης";
			m_chkAutoSave.AutoSize = true;
			m_chkAutoSave.Location = new System.Drawing.Point(12, 12);
			Controls.Add(m_chkAutoSave);
		}

		public bool AutoSave
		{
			get { return m_chkAutoSave.Checked; }
			set { m_chkAutoSave.Checked = value; }
		}
	}
}
