namespace EC4_Beam_UI.Views
{
    #region "	define : components name	"
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	#endregion
	
    #region "   namespace : used   "
    using PriveVex.Common;
	using PriveVex.UIToolkit.UIProcess;
	using PriveVex.Common.Listeners;
    using PriveVex.VectorGraphs.GraphicsSurface;
    using PriveVex.VectorGraphs;
    using EC4_UI;
    using PriveVex.VectorGraphs;
    using PriveVex.VectorGraphs.Serialization;
    #endregion
		
	/// <summary>
	/// View hosting the section type drawing surface.
	/// </summary>
	public class frmSectionTypeDesigner : PriveVex.UIToolkit.UIProcess.WinFormView
	{
        public PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer sC1;
        private System.ComponentModel.IContainer components = null;

        public frmSectionTypeDesigner() {
            InitializeComponent();
        }



        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
