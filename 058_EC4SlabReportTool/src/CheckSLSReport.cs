/*
 * Builds the SLS checks section of a larger report. A 33-unit report header holds a title label
 * whose text is bound to the Header column of the Header table. A 99-unit detail band stacks two
 * subreports: the armature check at y 8 and the deformation-limit check at y 50. The constructor
 * builds everything. SetBookmarks then links this section into the parent report's bookmark tree
 * and passes the title label down so that each subreport can nest its own bookmarks beneath it.
 */
namespace EC4_Slab.ReportTool
{
	using System;
	using System.Resources;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;

	public class CheckSLSReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkSLSDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.Subreport ArmatureSubReport;
		private DevExpress.XtraReports.UI.Subreport deformLimitSubReport;
		private CheckArmatureReport checkArmatureReport2;
		private CheckDeformationLimit checkDeformationLimit1;
		private System.ComponentModel.Container components = null;

		public CheckSLSReport()
		{

			InitializeComponent();

		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			// The title label becomes this section's bookmark. Its text comes from the resource
			// key, and it is placed under the control the parent report returns for checks.
			xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_SLS");
			xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			// The cast needs ReportSource to still be the CheckArmatureReport assigned in
			// InitializeComponent; for any other type, as yields null and the next call throws.
			CheckArmatureReport armRpt =  GetArmatureSubReport().ReportSource as CheckArmatureReport;
			armRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			// The same rule applies here: the deformation-limit subreport must still render a
			// CheckDeformationLimit.
			CheckDeformationLimit deforRpt =  GetDeformLimitSubReport().ReportSource as CheckDeformationLimit;
			deforRpt.SetBookmarks(report, rcManager, this.xrlblMainLabel);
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
			deformLimitSubReport = new DevExpress.XtraReports.UI.Subreport();
			ArmatureSubReport = new DevExpress.XtraReports.UI.Subreport();
			xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			Header = new System.Data.DataTable();
			dataColumn1 = new System.Data.DataColumn();
			checkSLSDataSet = new System.Data.DataSet();
			Data = new System.Data.DataTable();
			ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			checkArmatureReport2 = new CheckArmatureReport();
			checkDeformationLimit1 = new CheckDeformationLimit();
			((System.ComponentModel.ISupportInitialize)(Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkSLSDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkArmatureReport2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkDeformationLimit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						deformLimitSubReport,
																						ArmatureSubReport});
			this.Detail.Height = 99;
			this.Detail.Name = "Detail";
			// 
			// deformLimitSubReport
			// 
			this.deformLimitSubReport.Location = new System.Drawing.Point(8, 50);
			this.deformLimitSubReport.Name = "deformLimitSubReport";
			this.deformLimitSubReport.ReportSource = this.checkDeformationLimit1;
			// 
			// ArmatureSubReport
			// 
			this.ArmatureSubReport.Location = new System.Drawing.Point(8, 8);
			this.ArmatureSubReport.Name = "ArmatureSubReport";
			this.ArmatureSubReport.ReportSource = this.checkArmatureReport2;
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
			((System.ComponentModel.ISupportInitialize)(Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkSLSDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkArmatureReport2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkDeformationLimit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public DevExpress.XtraReports.UI.Subreport GetArmatureSubReport(){
			
			return this.ArmatureSubReport;

		}

		public DevExpress.XtraReports.UI.Subreport GetDeformLimitSubReport(){
			return this.deformLimitSubReport;
		}

	}
}
