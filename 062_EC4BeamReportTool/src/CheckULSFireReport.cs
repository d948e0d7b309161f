/*
 * Builds the fire ultimate checks section as a report with a header band holding one title label
 * and a detail band stacking three nested check reports: bending and shear at offset 8, lateral
 * torsional at 58 and shear bolts at 108. The title label takes its text from the Header column of
 * the Header table in the report's own data set. SetBookmarks, called after construction, gives
 * the title a bookmark read from the resource manager and hangs it under the parent report's
 * checks control. It then passes the title label to each nested report so their bookmarks sit
 * beneath it. The getters return the Subreport wrappers through which SetBookmarks reaches each
 * inner report.
 */
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Resources;

namespace EC4_Beam.ReportTool
{
	public class CheckULSFireReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkULSDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		/// <summary>
		/// Wrapper placed in the detail band; its ReportSource is checkBendingAndShearFireReport1,
		/// which SetBookmarks reads back through the getter.
		/// </summary>
		private DevExpress.XtraReports.UI.Subreport BendingAndShearFireSubReport;
		private EC4_Beam.ReportTool.CheckBendingAndShearFireReport checkBendingAndShearFireReport1;
		private DevExpress.XtraReports.UI.Subreport LateralTortionalFireSubReport;
		private EC4_Beam.ReportTool.CheckLateralTortionalFire checkLateralTortionalFire1;
		private EC4_Beam.ReportTool.CheckShearBoltsFireReport checkShearBoltsFireReport1;
		private DevExpress.XtraReports.UI.Subreport shearBoltsFireSubReport;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CheckULSFireReport()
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
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_ULS_FIRE");
			this.xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			CheckBendingAndShearFireReport shearForceReport = 
				GetBendingAndShearFireSubReport().ReportSource as CheckBendingAndShearFireReport;
			// Handing over the title label as parent nests the nested report's bookmarks one level
			// under this section's heading.
			shearForceReport.SetBookmarks(report, rcManager, xrlblMainLabel);
			CheckLateralTortionalFire lateralTortionalReport = 
				GetLateralTortianalFireSubReport().ReportSource as CheckLateralTortionalFire;
			lateralTortionalReport.SetBookmarks(report, rcManager, xrlblMainLabel);
			CheckShearBoltsFireReport shearBoltsReport = 
				GetShearBoltsFireSubReport().ReportSource as CheckShearBoltsFireReport;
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
			this.shearBoltsFireSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkShearBoltsFireReport1 = new EC4_Beam.ReportTool.CheckShearBoltsFireReport();
			this.LateralTortionalFireSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkLateralTortionalFire1 = new EC4_Beam.ReportTool.CheckLateralTortionalFire();
			this.BendingAndShearFireSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkBendingAndShearFireReport1 = new EC4_Beam.ReportTool.CheckBendingAndShearFireReport();
			this.xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.Header = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.checkULSDataSet = new System.Data.DataSet();
			this.Data = new System.Data.DataTable();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.checkShearBoltsFireReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLateralTortionalFire1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndShearFireReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkULSDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.shearBoltsFireSubReport,
																					   this.LateralTortionalFireSubReport,
																					   this.BendingAndShearFireSubReport});
			this.Detail.Height = 149;
			this.Detail.Name = "Detail";
			// 
			// shearBoltsFireSubReport
			// 
			this.shearBoltsFireSubReport.Location = new System.Drawing.Point(8, 108);
			this.shearBoltsFireSubReport.Name = "shearBoltsFireSubReport";
			this.shearBoltsFireSubReport.ReportSource = this.checkShearBoltsFireReport1;
			// 
			// LateralTortionalFireSubReport
			// 
			this.LateralTortionalFireSubReport.Location = new System.Drawing.Point(8, 58);
			this.LateralTortionalFireSubReport.Name = "LateralTortionalFireSubReport";
			this.LateralTortionalFireSubReport.ReportSource = this.checkLateralTortionalFire1;
			// 
			// BendingAndShearFireSubReport
			// 
			this.BendingAndShearFireSubReport.Location = new System.Drawing.Point(8, 8);
			this.BendingAndShearFireSubReport.Name = "BendingAndShearFireSubReport";
			this.BendingAndShearFireSubReport.ReportSource = this.checkBendingAndShearFireReport1;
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
			this.ReportHeader.Height = 33;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// CheckULSFireReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.ReportHeader});
			this.DataSource = this.checkULSDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.checkShearBoltsFireReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkLateralTortionalFire1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndShearFireReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkULSDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public Subreport GetBendingAndShearFireSubReport()
		{
			return this.BendingAndShearFireSubReport;
		}

		public Subreport GetLateralTortianalFireSubReport()
		{
			return this.LateralTortionalFireSubReport;
		}

		public Subreport GetShearBoltsFireSubReport()
		{
			return this.shearBoltsFireSubReport;
		}
	}
}
