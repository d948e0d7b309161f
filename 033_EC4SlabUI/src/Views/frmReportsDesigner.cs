/*
 * Hosts a report control that fills the form and gives it a new, empty XtraReport whose document
 * is created in the constructor. If CreateDocument throws, an error box is shown and the report is
 * still assigned as the control's data source.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EC4.BaseTypes;
using DevExpress.XtraReports.UI;

namespace EC4_Slab_UI.Views
{
	/// <summary>
	/// Summary description for frmReportsDesigner.
	/// </summary>
	public class frmReportsDesigner : PriveVex.UIToolkit.UIProcess.WinFormView
	{
        private PriveVex.Reports.Controls.uclReport uclReport1;
		private System.ComponentModel.Container components = null;

        public frmReportsDesigner()
		{
            // Required for Windows Form Designer support
            InitializeComponent();
            XtraReport report = new XtraReport();
            try
            {
                report.CreateDocument();
            }
            catch (Exception)
            {
                string Msg = "Unexpected error in report generation";
                MessageBox.Show(Msg, "VELVORIX", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            // This assignment runs whether or not document creation succeeded.
            this.uclReport1.DataSource = report;
		}

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.uclReport1 = new PriveVex.Reports.Controls.uclReport();
            this.SuspendLayout();
            // 
            // uclReport1
            // 
            this.uclReport1.DataSource = null;
            this.uclReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclReport1.Location = new System.Drawing.Point(0, 0);
            this.uclReport1.Name = "uclReport1";
            this.uclReport1.PrintingSystem = null;
            this.uclReport1.ReadOnly = false;
            this.uclReport1.ShowRuler = false;
            this.uclReport1.ShowStatusBar = false;
            this.uclReport1.ShowToolBar = false;
            this.uclReport1.Size = new System.Drawing.Size(688, 478);
            this.uclReport1.TabIndex = 0;
            // 
            // frmReportsDesigner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(688, 478);
            this.Controls.Add(this.uclReport1);
            this.ForeColor = System.Drawing.SystemColors.Window;
            this.Name = "frmReportsDesigner";
            this.Text = "frmSectionTypeDesigner";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
