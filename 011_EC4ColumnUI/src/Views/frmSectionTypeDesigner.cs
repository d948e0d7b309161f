using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.Common.Listeners;

namespace EC4_Column_UI.Views{
	/// <summary>
	/// View hosting the drawing surface of the section type designer.
	/// </summary>
	public class frmSectionTypeDesigner : WinFormView{
		/// <summary>
		/// Public so ctlrSectionTypeDesigner can reach the surface and initialise it with the
		/// drawing.
		/// </summary>
		public SurfaceContainer sC1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmSectionTypeDesigner(){
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
		    // Only managed components are released when disposing; the base call always runs.
		    if( disposing && (components != null) ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent(){
			this.sC1 = new PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer();
			this.SuspendLayout();
			// 
			// sC1
			// 
			this.sC1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.sC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sC1.Location = new System.Drawing.Point(0, 0);
			this.sC1.Name = "sC1";
			this.sC1.Size = new System.Drawing.Size(336, 294);
			this.sC1.TabIndex = 2;
			// 
			// frmSectionTypeDesigner
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 294);
			this.Controls.Add(this.sC1);
			this.Name = "frmSectionTypeDesigner";
			this.Text = "frmSectionTypeDesigner";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
