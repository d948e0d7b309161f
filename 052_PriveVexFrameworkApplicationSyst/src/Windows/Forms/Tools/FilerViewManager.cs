using System;
using System.Windows.Forms;
using PriveVex.Polis.FilerManager;

namespace PriveVex.Windows.Forms.Tools
{
	/// <summary>
	/// The view of a <see cref="Filer"/>: a file dialog over the area, filtered on the program's
	/// extension and named after the program key (or the project when the key is empty).
	/// </summary>
	public class FilerViewManager
	{
		private string m_progKey;

		public FilerViewManager(string progKey)
		{
			m_progKey = progKey;
		}

		/// <summary>
		/// Returns the chosen path, or an empty string when the dialog is cancelled.
		/// </summary>
		public string Show(FilerInfo info, FilerAction action)
		{
			FileDialog dialog;
			if (action == FilerAction.Save)
				dialog = new SaveFileDialog();
			else
				dialog = new OpenFileDialog();
			using (dialog)
			{
				string name = string.IsNullOrEmpty(m_progKey) ? info.ProjectName : m_progKey;
				dialog.Title = info.Title;
				dialog.InitialDirectory = info.AreaPath;
				dialog.FileName = info.ProjectItemName;
				dialog.Filter = name + " (*" + info.ProgExt + ")|*" + info.ProgExt;
				if (dialog.ShowDialog() != DialogResult.OK)
					return string.Empty;
				return dialog.FileName;
			}
		}
	}
}
