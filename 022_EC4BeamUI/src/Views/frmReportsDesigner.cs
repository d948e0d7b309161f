/*
 * Hosts a report control showing an empty DevExpress XtraReport; the constructor builds the
 * controls from resources, generates the report document and binds the report to the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing ;
using DevExpress.XtraReports.UI;
using PriveVex.Windows.Forms;

namespace EC4_Beam_UI.Views
{
	public class frmReportsDesigner : PriveVex.UIToolkit.UIProcess.WinFormView
	{
        private PriveVex.Reports.Controls.uclReport uclReport1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmReportsDesigner()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            XtraReport rep = new XtraReport ();

            // A failure while generating the document is shown in a message box and then
            // swallowed, and the report is still bound to the control below.
            try
            {
                rep.CreateDocument();
            }
            catch (System.Exception)
            {
                string message = "Unexpected error in report generation";
                MessageBox.Show(message, "CCES", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            uclReport1.DataSource = rep;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is released when disposing explicitly; the base class
			// handles the rest.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReportsDesigner));
            this.uclReport1 = new PriveVex.Reports.Controls.uclReport();
            this.SuspendLayout();
            // 
            // uclReport1
            // 
            this.uclReport1.AccessibleDescription = resources.GetString("uclReport1.AccessibleDescription");
            this.uclReport1.AccessibleName = resources.GetString("uclReport1.AccessibleName");
            this.uclReport1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uclReport1.Anchor")));
            this.uclReport1.AutoScroll = ((bool)(resources.GetObject("uclReport1.AutoScroll")));
            this.uclReport1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uclReport1.AutoScrollMargin")));
            this.uclReport1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uclReport1.AutoScrollMinSize")));
            this.uclReport1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uclReport1.BackgroundImage")));
            this.uclReport1.DataSource = null;
            this.uclReport1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uclReport1.Dock")));
            this.uclReport1.Enabled = ((bool)(resources.GetObject("uclReport1.Enabled")));
            this.uclReport1.Font = ((System.Drawing.Font)(resources.GetObject("uclReport1.Font")));
            this.uclReport1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uclReport1.ImeMode")));
            this.uclReport1.Location = ((System.Drawing.Point)(resources.GetObject("uclReport1.Location")));
            this.uclReport1.Name = "uclReport1";
            this.uclReport1.PrintingSystem = null;
            this.uclReport1.ReadOnly = false;
            this.uclReport1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uclReport1.RightToLeft")));
            this.uclReport1.ShowRuler = false;
            this.uclReport1.ShowStatusBar = false;
            this.uclReport1.ShowToolBar = false;
            this.uclReport1.Size = ((System.Drawing.Size)(resources.GetObject("uclReport1.Size")));
            this.uclReport1.TabIndex = ((int)(resources.GetObject("uclReport1.TabIndex")));
            this.uclReport1.Visible = ((bool)(resources.GetObject("uclReport1.Visible")));
            // 
            // frmReportsDesigner
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.uclReport1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ForeColor = System.Drawing.SystemColors.Window;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frmReportsDesigner";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

		}
		#endregion

	}


}
