/*
 * Builds the serviceability checks section as a report with a header band holding one title label
 * and a detail band holding two nested check reports, cracking at offset 8 and deformation limit
 * at offset 58. The title label takes its text from the Header column of the Header table in the
 * report's own data set, not from its literal Text. After construction, callers run SetBookmarks
 * so the title hangs under the parent report's checks control and each nested report hangs its
 * bookmarks under that title.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Resources;

namespace EC4_Beam.ReportTool
{
	public class CheckSLSReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkSLSDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.Subreport checkCrackingSubReport;
		/// <summary>
		/// Inner report shown by checkCrackingSubReport; SetBookmarks reaches it through the
		/// Subreport's ReportSource, not through this field.
		/// </summary>
		private EC4_Beam.ReportTool.CheckCrackingReport checkCrackingReport1;
		private DevExpress.XtraReports.UI.Subreport deformLimitSubReport;
		private EC4_Beam.ReportTool.CheckDeformationLimit checkDeformationLimit1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CheckSLSReport()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		
		/// <summary>
		/// Needs the controls built by the constructor. Each ReportSource must still be the type it
		/// is cast to, because a failed as-cast gives null and the SetBookmarks call after it would
		/// then throw.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_SLS");
			this.xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			CheckCrackingReport crackingReport = 
				GetCrackingSubReport().ReportSource as CheckCrackingReport;
			// Passing the title label as parent puts the cracking bookmarks one level below this
			// section's title.
			crackingReport.SetBookmarks(report, rcManager, xrlblMainLabel);
			CheckDeformationLimit deformLimitReport = 
				GetDeformLimitSubReport().ReportSource as CheckDeformationLimit;
			deformLimitReport.SetBookmarks(report, rcManager, xrlblMainLabel);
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.deformLimitSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkDeformationLimit1 = new EC4_Beam.ReportTool.CheckDeformationLimit();
			this.checkCrackingSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkCrackingReport1 = new EC4_Beam.ReportTool.CheckCrackingReport();
			this.xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.Header = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.checkSLSDataSet = new System.Data.DataSet();
			this.Data = new System.Data.DataTable();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.checkDeformationLimit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCrackingReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSLSDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.deformLimitSubReport,
																						this.checkCrackingSubReport});
			this.Detail.Name = "Detail";
			// 
			// deformLimitSubReport
			// 
			this.deformLimitSubReport.Location = new System.Drawing.Point(8, 58);
			this.deformLimitSubReport.Name = "deformLimitSubReport";
			this.deformLimitSubReport.ReportSource = this.checkDeformationLimit1;
			// 
			// checkCrackingSubReport
			// 
			this.checkCrackingSubReport.Location = new System.Drawing.Point(8, 8);
			this.checkCrackingSubReport.Name = "checkCrackingSubReport";
			this.checkCrackingSubReport.ReportSource = this.checkCrackingReport1;
			// 
			// xrlblMainLabel
			// 
			this.xrlblMainLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", this.Header, "Header", "")});
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 0);
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.ParentStyleUsing.UseBackColor = false;
			this.xrlblMainLabel.ParentStyleUsing.UseBorders = false;
			this.xrlblMainLabel.ParentStyleUsing.UseFont = false;
			this.xrlblMainLabel.Size = new System.Drawing.Size(617, 33);
			this.xrlblMainLabel.Text = "xrlblMainLabel";
			this.xrlblMainLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// Header
			// 
			this.Header.Columns.AddRange(new System.Data.DataColumn[] {
																		  this.dataColumn1});
			this.Header.TableName = "Header";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "Header";
			// 
			// checkSLSDataSet
			// 
			this.checkSLSDataSet.DataSetName = "checkSLSDataSet";
			this.checkSLSDataSet.Locale = new System.Globalization.CultureInfo("el-GR");
			this.checkSLSDataSet.Tables.AddRange(new System.Data.DataTable[] {
																				 this.Data,
																				 this.Header});
			// 
			// Data
			// 
			this.Data.TableName = "Data";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrlblMainLabel});
			this.ReportHeader.Height = 33;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// CheckSLSReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.ReportHeader});
			this.DataSource = this.checkSLSDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.checkDeformationLimit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCrackingReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkSLSDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public Subreport GetCrackingSubReport()
		{
			return this.checkCrackingSubReport;
		}

		public Subreport GetDeformLimitSubReport()
		{
			return this.deformLimitSubReport;
		}

	}
}
