/*
 * Form whose only content is a public SurfaceContainer, sC1, docked to fill it; the controllers
 * cast their view to this form to reach sC1 and initialize it with a drawing.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriveVex.VectorGraphs.GraphicsSurface;
using EC4.BaseTypes;

namespace EC4_Slab_UI.Views
{
	/// <summary>
	/// Summary description for frmSectionTypeDesigner.
	/// </summary>
	public class frmSectionTypeDesigner : PriveVex.UIToolkit.UIProcess.WinFormView
	{
		/// <summary>
		/// Public so the controllers can read it after the view is bound.
		/// </summary>
		public SurfaceContainer sC1;
		private System.ComponentModel.IContainer components = null;

		public frmSectionTypeDesigner()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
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
