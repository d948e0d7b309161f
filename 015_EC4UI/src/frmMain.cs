using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EC4_UI
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public class frmMain : PriveVex.Windows.Forms.frmMainBase
	{
		private System.ComponentModel.Container components = null;

		public frmMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1176, 726);
			this.IsMdiContainer = true;
			this.Name = "MainForm";
			this.Text = "Form1";

		}
		#endregion
	}
}
