using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;

namespace Composite_UI.Views
{
	/// <summary>
	/// Dialog that shows a beam, slab or column report (EC4_Composite_UI_Workspace.UpdateBeamReport,
	/// UpdateSlabReport, UpdateColumnReport).
	/// </summary>
	public class ReportForm : Form
	{
		private PrintControl printControl1;

		public ReportForm(XtraReport report)
		{
			this.printControl1 = new PrintControl();
			this.printControl1.Dock = DockStyle.Fill;
			this.Controls.Add(this.printControl1);
			this.Text = "Report";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Size = new System.Drawing.Size(800, 600);

			// The document is built from the report's bands before it is shown.
			report.CreateDocument();
			this.printControl1.PrintingSystem = report.PrintingSystem;
		}
	}
}
