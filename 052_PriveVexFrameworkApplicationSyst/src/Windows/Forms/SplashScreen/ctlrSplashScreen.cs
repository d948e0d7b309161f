using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriveVex.Windows.Forms.SplashScreen
{
	/// <summary>
	/// Controls the application's splash screen: a borderless form, centred on the screen, that
	/// shows the given image inside the given region until it is closed.
	/// </summary>
	public class ctlrSplashScreen
	{
		private Form m_form;

		public ctlrSplashScreen()
		{
			m_form = new Form();
			m_form.FormBorderStyle = FormBorderStyle.None;
			m_form.StartPosition = FormStartPosition.CenterScreen;
			m_form.ShowInTaskbar = false;
			m_form.BackgroundImageLayout = ImageLayout.None;
		}

		/// <summary>
		/// The picture of the splash screen; the form takes its size.
		/// </summary>
		public Image Image
		{
			get { return m_form.BackgroundImage; }
			set
			{
				m_form.BackgroundImage = value;
				if (value != null)
					m_form.ClientSize = value.Size;
			}
		}

		/// <summary>
		/// The outline of the splash screen.
		/// </summary>
		public Region Region
		{
			get { return m_form.Region; }
			set { m_form.Region = value; }
		}

		/// <summary>
		/// The main form that owns the splash screen while both are shown.
		/// </summary>
		public Form FormOwner
		{
			get { return m_form.Owner; }
			set { m_form.Owner = value; }
		}

		public void Show()
		{
			m_form.Show();
			m_form.Refresh();
		}

		public void Close()
		{
			m_form.Close();
			m_form.Dispose();
		}
	}
}
