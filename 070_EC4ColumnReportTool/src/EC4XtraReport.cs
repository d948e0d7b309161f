/*
 * Lays out the column report as one Detail band that holds the column title, the section data
 * heading with its properties sub-report, and the checks heading with its check sub-report. All
 * the headings are bound to the GroupHeaders table. The getters expose the headings and
 * sub-reports to the section reports, and the Show methods switch the groups on or off.
 */
using DevExpress.XtraReports.UI;

namespace EC4_Column.ReportTool
{
	/// <summary>
	/// The report of one column. Its title and group headings (section data, checks) are bound to
	/// the GroupHeaders table, each group heading is followed by its sub-report, and the section
	/// reports hang their bookmarks under these headings.
	/// </summary>
	public class EC4XtraReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrlblSectionsData;
		private DevExpress.XtraReports.UI.XRLabel xrlblChecks;
		private DevExpress.XtraReports.UI.XRLabel xrlblColumn;
		/// <summary>
		/// Each sub-report gets a new report as its ReportSource in InitializeComponent, so every
		/// EC4XtraReport owns its own instances.
		/// </summary>
		private DevExpress.XtraReports.UI.Subreport SectionPropertiesSubReport;
		private DevExpress.XtraReports.UI.Subreport CheckSubReport;
		private System.Data.DataSet reportDataSet;
		private System.Data.DataTable GroupHeaders;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;

		public EC4XtraReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Heading of the section data group; the section reports nest their bookmarks under it.
		/// </summary>
		public XRControl GetSectionsDataControl()
		{
			return this.xrlblSectionsData;
		}

		/// <summary>
		/// Heading of the checks group; the check reports nest their bookmarks under it.
		/// </summary>
		public XRControl GetChecksControl()
		{
			return this.xrlblChecks;
		}

		/// <summary>
		/// The sub-report control; its ReportSource is the SectionPropertiesReport.
		/// </summary>
		public Subreport GetSectionPropertiesSubReport()
		{
			return this.SectionPropertiesSubReport;
		}

		/// <summary>
		/// The sub-report control; its ReportSource is the CheckReport.
		/// </summary>
		public Subreport GetCheckSubReport()
		{
			return this.CheckSubReport;
		}

		/// <summary>
		/// Shows or hides the section data group; the section properties need the group shown.
		/// </summary>
		public void ShowSectionsGroup(ReportTool.SectionsVisibility visibility)
		{
			this.xrlblSectionsData.Visible = visibility.ShowSections;
			// The properties sub-report is shown only when both flags are set, so hiding the group
			// also hides it.
			this.SectionPropertiesSubReport.Visible = visibility.ShowSections && visibility.ShowSectionProperties;
		}

		/// <summary>
		/// Shows or hides the checks group with its sub-report.
		/// </summary>
		public void ShowChecksGroup(ReportTool.ChecksVisibility visibility)
		{
			this.xrlblChecks.Visible = visibility.ShowChecks;
			this.CheckSubReport.Visible = visibility.ShowChecks;
		}

		/// <summary>
		/// Controls sit at fixed positions in the 175-high Detail band: the title at 8, the
		/// sections heading at 42, the properties sub-report at 75, the checks heading at 108 and
		/// the check sub-report at 142. Moving one control means shifting the ones below it.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrlblSectionsData = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblChecks = new DevExpress.XtraReports.UI.XRLabel();
			this.xrlblColumn = new DevExpress.XtraReports.UI.XRLabel();
			this.SectionPropertiesSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.CheckSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.reportDataSet = new System.Data.DataSet();
			this.GroupHeaders = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupHeaders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblColumn,
            this.xrlblSectionsData,
            this.SectionPropertiesSubReport,
            this.xrlblChecks,
            this.CheckSubReport});
			this.Detail.Height = 175;
			this.Detail.Name = "Detail";
			// 
			// xrlblColumn
			// 
			this.xrlblColumn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.GroupHeaders, "Column", "")});
			this.xrlblColumn.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.xrlblColumn.Location = new System.Drawing.Point(17, 8);
			this.xrlblColumn.Name = "xrlblColumn";
			this.xrlblColumn.Size = new System.Drawing.Size(617, 33);
			this.xrlblColumn.Text = "xrlblColumn";
			this.xrlblColumn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblSectionsData
			// 
			this.xrlblSectionsData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.GroupHeaders, "SectionsData", "")});
			this.xrlblSectionsData.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.xrlblSectionsData.Location = new System.Drawing.Point(17, 42);
			this.xrlblSectionsData.Name = "xrlblSectionsData";
			this.xrlblSectionsData.Size = new System.Drawing.Size(617, 33);
			this.xrlblSectionsData.Text = "xrlblSectionsData";
			this.xrlblSectionsData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrlblChecks
			// 
			this.xrlblChecks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.GroupHeaders, "Checks", "")});
			this.xrlblChecks.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.xrlblChecks.Location = new System.Drawing.Point(17, 108);
			this.xrlblChecks.Name = "xrlblChecks";
			this.xrlblChecks.Size = new System.Drawing.Size(617, 33);
			this.xrlblChecks.Text = "xrlblChecks";
			this.xrlblChecks.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// SectionPropertiesSubReport
			// 
			this.SectionPropertiesSubReport.Location = new System.Drawing.Point(8, 75);
			this.SectionPropertiesSubReport.Name = "SectionPropertiesSubReport";
			this.SectionPropertiesSubReport.ReportSource = new EC4_Column.ReportTool.SectionPropertiesReport();
			// 
			// CheckSubReport
			// 
			this.CheckSubReport.Location = new System.Drawing.Point(8, 142);
			this.CheckSubReport.Name = "CheckSubReport";
			this.CheckSubReport.ReportSource = new EC4_Column.ReportTool.CheckReport();
			// 
			// GroupHeaders
			// 
			this.GroupHeaders.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
			this.GroupHeaders.TableName = "GroupHeaders";
			this.dataColumn1.ColumnName = "SectionsData";
			this.dataColumn2.ColumnName = "Checks";
			this.dataColumn3.ColumnName = "Column";
			// 
			// reportDataSet
			// 
			this.reportDataSet.DataSetName = "reportDataSet";
			this.reportDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.GroupHeaders});
			// 
			// EC4XtraReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
			this.DataSource = this.reportDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.reportDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupHeaders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
