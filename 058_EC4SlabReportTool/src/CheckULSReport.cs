/*
 * Builds the ULS checks section of a larger report. A 41-unit report header holds a title label at
 * y 8 with height 33, bound to the Header column of the Header table. The page header has zero
 * height. A 305-unit detail band stacks six subreports 50 units apart from y 8: bending and shear,
 * punching shear, fire, RFy, RFy with moment, and longitudinal shear. SetBookmarks nests the title
 * under the parent report's checks bookmark and then hands the title label to each subreport in
 * that same top-to-bottom order. The getters supply the Subreport controls that SetBookmarks casts
 * back to their report types.
 */
namespace EC4_Slab.ReportTool
{
	using System;
	using System.Resources;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;

	public class CheckULSReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkULSDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.Subreport BendingAndShearSubReport;
		private CheckBendingAndShearReport checkBendingAndShearReport1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private CheckPunchingShearReport checkPunchingShearReport1;
		private DevExpress.XtraReports.UI.Subreport PunchingShearSubReport;
		/// <summary>
		/// The check... fields without a suffix are the Subreport controls placed in the detail
		/// band. The fields ending in 1 are the report objects those controls render through
		/// ReportSource.
		/// </summary>
		private DevExpress.XtraReports.UI.Subreport checkRFyandMomReport;
		private CheckRFyandMomReport checkRFyandMomReport1;
		private DevExpress.XtraReports.UI.Subreport checkRFyReport;
		private CheckRFyReport checkRFyReport1;
		private DevExpress.XtraReports.UI.Subreport checkLonShearReport;
		private CheckLonShearReport checkLonShearReport1;
		private DevExpress.XtraReports.UI.Subreport checkFireReport;
		private CheckFireReport checkFireReport1;
		private System.ComponentModel.Container components = null;
	
		public CheckULSReport()
		{

			InitializeComponent();

		}

		/// <summary>
		/// Call this after construction, once the parent report can supply its checks control; each
		/// subreport receives this section's title label as its bookmark parent.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_ULS");
			xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			// Each cast assumes that ReportSource still holds the instance set in
			// InitializeComponent. If any subreport's source is replaced with another type, as
			// returns null and the SetBookmarks call on it throws.
			CheckBendingAndShearReport bendingRpt =  GetBendingAndShearSubReport().ReportSource as CheckBendingAndShearReport;
			bendingRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckPunchingShearReport punchRpt =  GetPunchingShearSubReport().ReportSource as CheckPunchingShearReport;
			punchRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			// Fire is handled third, matching its position at y 108, just below punching shear at
			// y 58.
			CheckFireReport fireRpt =  GetFire_Rpt().ReportSource as CheckFireReport;
			fireRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckRFyReport rfyRpt =  GetRFY_Rpt().ReportSource as CheckRFyReport;
			rfyRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckRFyandMomReport mXrfyRpt =  GetInterRFYM_Rpt().ReportSource as CheckRFyandMomReport;
			mXrfyRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			// Longitudinal shear is last; it is the lowest subreport, at y 258, leaving 47 units
			// before the detail band's 305-unit bottom.
			CheckLonShearReport shearRpt =  GetLonShear_Rpt().ReportSource as CheckLonShearReport;
			shearRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);


		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Detail = new DevExpress.XtraReports.UI.DetailBand();
			checkFireReport = new DevExpress.XtraReports.UI.Subreport();
			checkFireReport1 = new CheckFireReport();
			checkLonShearReport = new DevExpress.XtraReports.UI.Subreport();
			checkLonShearReport1 = new CheckLonShearReport();
			checkRFyReport = new DevExpress.XtraReports.UI.Subreport();
			checkRFyReport1 = new CheckRFyReport();
			checkRFyandMomReport = new DevExpress.XtraReports.UI.Subreport();
			checkRFyandMomReport1 = new CheckRFyandMomReport();
			PunchingShearSubReport = new DevExpress.XtraReports.UI.Subreport();
			checkPunchingShearReport1 = new CheckPunchingShearReport();
			BendingAndShearSubReport = new DevExpress.XtraReports.UI.Subreport();
			checkBendingAndShearReport1 = new CheckBendingAndShearReport();
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			Header = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			checkULSDataSet = new System.Data.DataSet();
			Data = new System.Data.DataTable();
			ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(checkFireReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkLonShearReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkRFyReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkRFyandMomReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkPunchingShearReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkBendingAndShearReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkULSDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						checkFireReport,
																						checkLonShearReport,
																						checkRFyReport,
																						checkRFyandMomReport,
																						PunchingShearSubReport,
																						BendingAndShearSubReport});
			this.Detail.Height = 305;
			this.Detail.Name = "Detail";
			// 
			// checkFireReport
			// 
			this.checkFireReport.Location = new System.Drawing.Point(8, 108);
			this.checkFireReport.Name = "checkFireReport";
			this.checkFireReport.ReportSource = this.checkFireReport1;
			// 
			// checkLonShearReport
			// 
			this.checkLonShearReport.Location = new System.Drawing.Point(8, 258);
			this.checkLonShearReport.Name = "checkLonShearReport";
			this.checkLonShearReport.ReportSource = this.checkLonShearReport1;
			// 
			// checkRFyReport
			// 
			this.checkRFyReport.Location = new System.Drawing.Point(8, 158);
			this.checkRFyReport.Name = "checkRFyReport";
			this.checkRFyReport.ReportSource = this.checkRFyReport1;
			// 
			// checkRFyandMomReport
			// 
			this.checkRFyandMomReport.Location = new System.Drawing.Point(8, 208);
			this.checkRFyandMomReport.Name = "checkRFyandMomReport";
			this.checkRFyandMomReport.ReportSource = this.checkRFyandMomReport1;
			// 
			// PunchingShearSubReport
			// 
			this.PunchingShearSubReport.Location = new System.Drawing.Point(8, 58);
			this.PunchingShearSubReport.Name = "PunchingShearSubReport";
			this.PunchingShearSubReport.ReportSource = this.checkPunchingShearReport1;
			// 
			// BendingAndShearSubReport
			// 
			this.BendingAndShearSubReport.Location = new System.Drawing.Point(8, 8);
			this.BendingAndShearSubReport.Name = "BendingAndShearSubReport";
			this.BendingAndShearSubReport.ReportSource = this.checkBendingAndShearReport1;
			// 
			// PageHeader
			// 
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Height = 0;
			// 
			// xrlblMainLabel
			// 
			this.xrlblMainLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									 new DevExpress.XtraReports.UI.XRBinding("Text", Header, "Header")});
			this.xrlblMainLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(161)));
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
			((System.ComponentModel.ISupportInitialize)(checkFireReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkLonShearReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkRFyReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkRFyandMomReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkPunchingShearReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkBendingAndShearReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkULSDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();


		}
		#endregion


		public DevExpress.XtraReports.UI.Subreport GetBendingAndShearSubReport(){
			
			return this.BendingAndShearSubReport;

		}
		
		public DevExpress.XtraReports.UI.Subreport GetPunchingShearSubReport(){
			
			return this.PunchingShearSubReport;

		}

		/// <summary>
		/// Returns the control at y 208, whose source is the CheckRFyandMomReport instance.
		/// </summary>
		public DevExpress.XtraReports.UI.Subreport GetInterRFYM_Rpt(){
			return this.checkRFyandMomReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetRFY_Rpt(){
			return this.checkRFyReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetFire_Rpt(){
			return this.checkFireReport;
		}

		/// <summary>
		/// Returns the bottom subreport control, whose source is the CheckLonShearReport instance.
		/// </summary>
		public DevExpress.XtraReports.UI.Subreport GetLonShear_Rpt(){
			return this.checkLonShearReport;
		}
	

	}
}
