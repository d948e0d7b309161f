/*
 * Builds the ultimate checks section as a report with a header band holding one title label and a
 * detail band stacking three nested check reports: bending and shear at offset 8, lateral
 * torsional at 58 and shear bolts at 108. The title text is bound to the Header column of the
 * Header table in the report's own data set. The label sits at offset 8 with height 33, so it ends
 * at 41, exactly the header band height. After construction, SetBookmarks hangs the title under
 * the parent report's checks control and makes it the bookmark parent for all three nested
 * reports.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Resources;

namespace EC4_Beam.ReportTool
{
	public class CheckULSReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Height is set to 0, so this band adds no space at the top of a page.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkULSDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.Subreport BendingAndShearSubReport;
		private DevExpress.XtraReports.UI.Subreport LateralTortionalSubReport;
		private EC4_Beam.ReportTool.CheckLateralTortional checkLateralTortional1;
		private EC4_Beam.ReportTool.CheckBendingAndShearReport checkBendingAndShearReport1;
		private DevExpress.XtraReports.UI.Subreport shearBoltsSubReport;
		private EC4_Beam.ReportTool.CheckShearBoltsReport checkShearBoltsReport1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CheckULSReport()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		
		/// <summary>
		/// Each inner report must still be the type it is cast to. A failed as-cast gives null, and
		/// the SetBookmarks call after it would then throw.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_ULS");
			// This nests the section title under the parent report's checks node, and the three
			// calls below nest their bookmarks under the title.
			this.xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			CheckBendingAndShearReport shearForceReport = 
				GetBendingAndShearSubReport().ReportSource as CheckBendingAndShearReport;
			shearForceReport.SetBookmarks(report, rcManager, xrlblMainLabel);
			CheckLateralTortional lateralTortionalReport = 
				GetLateralTortianalSubReport().ReportSource as CheckLateralTortional;
			lateralTortionalReport.SetBookmarks(report, rcManager, xrlblMainLabel);
			CheckShearBoltsReport shearBoltsReport = 
				GetShearBoltsSubReport().ReportSource as CheckShearBoltsReport;
			shearBoltsReport.SetBookmarks(report, rcManager, xrlblMainLabel);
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
			this.shearBoltsSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkShearBoltsReport1 = new EC4_Beam.ReportTool.CheckShearBoltsReport();
			this.LateralTortionalSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkLateralTortional1 = new EC4_Beam.ReportTool.CheckLateralTortional();
			this.BendingAndShearSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkBendingAndShearReport1 = new EC4_Beam.ReportTool.CheckBendingAndShearReport();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.Header = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.checkULSDataSet = new System.Data.DataSet();
			this.Data = new System.Data.DataTable();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.checkShearBoltsReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLateralTortional1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndShearReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkULSDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.shearBoltsSubReport,
																						this.LateralTortionalSubReport,
																						this.BendingAndShearSubReport});
			this.Detail.Height = 149;
			this.Detail.Name = "Detail";
			// 
			// shearBoltsSubReport
			// 
			this.shearBoltsSubReport.Location = new System.Drawing.Point(8, 108);
			this.shearBoltsSubReport.Name = "shearBoltsSubReport";
			this.shearBoltsSubReport.ReportSource = this.checkShearBoltsReport1;
			// 
			// LateralTortionalSubReport
			// 
			this.LateralTortionalSubReport.Location = new System.Drawing.Point(8, 58);
			this.LateralTortionalSubReport.Name = "LateralTortionalSubReport";
			this.LateralTortionalSubReport.ReportSource = this.checkLateralTortional1;
			// 
			// BendingAndShearSubReport
			// 
			this.BendingAndShearSubReport.Location = new System.Drawing.Point(8, 8);
			this.BendingAndShearSubReport.Name = "BendingAndShearSubReport";
			this.BendingAndShearSubReport.ReportSource = this.checkBendingAndShearReport1;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0;
			this.PageHeader.Name = "PageHeader";
			// 
			// xrlblMainLabel
			// 
			this.xrlblMainLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									new DevExpress.XtraReports.UI.XRBinding("Text", this.Header, "Header", "")});
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 8);
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.ParentStyleUsing.UseBackColor = false;
			this.xrlblMainLabel.ParentStyleUsing.UseBorders = false;
			this.xrlblMainLabel.ParentStyleUsing.UseFont = false;
			this.xrlblMainLabel.Size = new System.Drawing.Size(675, 33);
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
			// checkULSDataSet
			// 
			this.checkULSDataSet.DataSetName = "NewDataSet";
			this.checkULSDataSet.Locale = new System.Globalization.CultureInfo("el-GR");
			this.checkULSDataSet.Tables.AddRange(new System.Data.DataTable[] {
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
			this.ReportHeader.Height = 41;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// CheckULSReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.PageHeader,
																		 this.ReportHeader});
			this.DataSource = this.checkULSDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.checkShearBoltsReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLateralTortional1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndShearReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkULSDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public Subreport GetBendingAndShearSubReport()
		{
			return this.BendingAndShearSubReport;
		}

		public Subreport GetLateralTortianalSubReport()
		{
			return this.LateralTortionalSubReport;
		}

		public Subreport GetShearBoltsSubReport()
		{
			return this.shearBoltsSubReport;
		}
		
	}
}
