/*
 * Builds the combinations section of a larger report. A page-header title label, bound to the
 * Header column of the dataset's only table, is printed only once. The detail band is hidden, so
 * the visible content sits in GroupHeader1: the SLS combinations subreport at y 8 and the ULS one
 * at y 58. SetBookmarks places the title under the parent report's loads bookmark and passes it to
 * both subreports as their bookmark parent.
 */
namespace EC4_Slab.ReportTool
{
	using System;
	using System.Resources;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;

	public class CombinationsDataReport : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// This band is set invisible, so its 108 units of height produce no output.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private System.Data.DataSet combDataSet;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private DevExpress.XtraReports.UI.Subreport combSLSSubReport;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.Subreport combULSSubReport;
		private CombinationsSLSReport combinationsSLSReport1;
		private CombinationsULSReport combinationsULSReport1;
		private System.ComponentModel.Container components = null;
	
		public CombinationsDataReport()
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
			PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			Header = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			combDataSet = new System.Data.DataSet();
			combSLSSubReport = new DevExpress.XtraReports.UI.Subreport();
			GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			combULSSubReport = new DevExpress.XtraReports.UI.Subreport();
			combinationsSLSReport1 = new CombinationsSLSReport();
			combinationsULSReport1 = new CombinationsULSReport();
			((System.ComponentModel.ISupportInitialize)(Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(combDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(combinationsSLSReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(combinationsULSReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Height = 108;
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							this.xrlblMainLabel});
			this.PageHeader.Height = 33;
			this.PageHeader.Name = "PageHeader";
			// 
			// xrlblMainLabel
			// 
			this.xrlblMainLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																									 new DevExpress.XtraReports.UI.XRBinding("Text", Header, "Header")});
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(161)));
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 0);
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.ParentStyleUsing.UseBackColor = false;
			this.xrlblMainLabel.ParentStyleUsing.UseBorders = false;
			this.xrlblMainLabel.ParentStyleUsing.UseFont = false;
			this.xrlblMainLabel.Size = new System.Drawing.Size(533, 33);
			this.xrlblMainLabel.Text = "xrlblMainLabel";
			this.xrlblMainLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrlblMainLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlblMainLabel_BeforePrint);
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
			// combDataSet
			// 
			this.combDataSet.DataSetName = "combDataSet";
			this.combDataSet.Locale = new System.Globalization.CultureInfo("el-GR");
			this.combDataSet.Tables.AddRange(new System.Data.DataTable[] {
																			 this.Header});
			// 
			// combSLSSubReport
			// 
			this.combSLSSubReport.Location = new System.Drawing.Point(8, 8);
			this.combSLSSubReport.Name = "combSLSSubReport";
			this.combSLSSubReport.ReportSource = this.combinationsSLSReport1;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.combULSSubReport,
																							  this.combSLSSubReport});
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// combULSSubReport
			// 
			this.combULSSubReport.Location = new System.Drawing.Point(8, 58);
			this.combULSSubReport.Name = "combULSSubReport";
			this.combULSSubReport.ReportSource = this.combinationsULSReport1;
			// 
			// CombinationsDataReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.PageHeader,
																		 this.GroupHeader1});
			this.DataSource = this.combDataSet;
			((System.ComponentModel.ISupportInitialize)(Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(combDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(combinationsSLSReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(combinationsULSReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			// The title's bookmark hangs under the loads control, not under the checks control
			// used by the other check sections.
			xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMBINATIONS_DATA");
			xrlblMainLabel.BookmarkParent = report.GetLoadsControl();

			// ULS bookmarks are registered before SLS, even though the SLS subreport is drawn
			// above it. Both casts need the ReportSource instances set in InitializeComponent; any
			// other type makes as return null, and the call then throws.
			CombinationsULSReport ulsRpt =  GetCombULSSubReport().ReportSource as CombinationsULSReport;
			ulsRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CombinationsSLSReport slsRpt =  GetCombSLSSubReport().ReportSource as CombinationsSLSReport;
			slsRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);



		}


		public DevExpress.XtraReports.UI.Subreport GetCombSLSSubReport(){
			
			return this.combSLSSubReport;

		}

		public DevExpress.XtraReports.UI.Subreport GetCombULSSubReport(){
			
			return this.combULSSubReport;

		}

		/// <summary>
		/// Counts how many times the title label has reached BeforePrint in this report instance;
		/// it starts at 0.
		/// </summary>
		int curPage = 0 ;
		private void xrlblMainLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The first call sees 0, prints and raises the count to 1. Later calls, such as the
			// page header on page two with curPage at 1, are cancelled, so the title appears only
			// on the first page.
			if(this.curPage >= 1){
				e.Cancel = true;
			}
			this.curPage ++;
		}

	}
}
