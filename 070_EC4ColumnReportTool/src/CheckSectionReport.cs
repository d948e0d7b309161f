/*
 * Lays out a report whose only visible part is a bold heading in the report header, bound to the
 * Header table, above an empty Detail band. The protected constructor lets a derived class name
 * the data set; the Data table gets no columns here.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Column.ReportTool
{
	/// <summary>
	/// A check section of the column report, held by a subreport of CheckReport. Its heading is
	/// bound to the single "Header" column of the Header table; the rows go into the Data table.
	/// </summary>
	public class CheckSectionReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		protected DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet sectionDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;

		protected CheckSectionReport(string dataSetName)
		{
			InitializeComponent(dataSetName);
		}

		private void InitializeComponent(string dataSetName)
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.sectionDataSet = new System.Data.DataSet();
			this.Data = new System.Data.DataTable();
			this.Header = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sectionDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Height = 0;
			this.Detail.Name = "Detail";
			// 
			// xrlblMainLabel
			// 
			this.xrlblMainLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.Header, "Header", "")});
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 0);
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.Size = new System.Drawing.Size(617, 33);
			this.xrlblMainLabel.Text = "xrlblMainLabel";
			this.xrlblMainLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// Header
			// 
			this.Header.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
			this.Header.TableName = "Header";
			this.dataColumn1.ColumnName = "Header";
			// 
			// Data
			// 
			this.Data.TableName = "Data";
			this.sectionDataSet.DataSetName = dataSetName;
			this.sectionDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.Data,
            this.Header});
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblMainLabel});
			this.ReportHeader.Height = 33;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// CheckSectionReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader});
			this.DataSource = this.sectionDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sectionDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
