using System;

namespace PriveVex.Polis.FilerManager
{
	/// <summary>
	/// Lets the user pick a program file through the view given by SetFilerManager. Ok tells
	/// whether a file was picked and stays valid after Dispose.
	/// </summary>
	public class Filer : IDisposable
	{
		private PriveVex.Windows.Forms.Tools.FilerViewManager m_view;
		private bool m_ok;

		public bool AllowNewArea;
		public bool AllowAction;
		public bool DeleteOn;
		public bool DemoMode;

		public void SetFilerManager(PriveVex.Windows.Forms.Tools.FilerViewManager view)
		{
			m_view = view;
		}

		public bool Ok
		{
			get { return m_ok; }
		}

		public string OpenFiler(FilerInfo info)
		{
			return OpenFiler(info, FilerAction.Open);
		}

		public string OpenFiler(FilerInfo info, FilerActionsInfo actionsInfo)
		{
			DeleteOn = actionsInfo.DeleteOn;
			AllowAction = actionsInfo.AllowAction;
			AllowNewArea = actionsInfo.AllowNewArea;
			DemoMode = actionsInfo.DemoMode;
			return OpenFiler(info, actionsInfo.Action);
		}

		/// <summary>
		/// In demo mode nothing can be saved: a save is refused without showing the view.
		/// </summary>
		public string OpenFiler(FilerInfo info, FilerAction action)
		{
			m_ok = false;
			if (action == FilerAction.Save && DemoMode)
				return string.Empty;
			string path = m_view.Show(info, action);
			m_ok = path.Length > 0;
			return path;
		}

		public void Dispose()
		{
			m_view = null;
		}
	}
}
