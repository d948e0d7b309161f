/*
 * Builds a report whose header holds a label bound to the Header column of its own Header table,
 * and whose detail band stacks five subreports: shear force, shear force envelope, bending and
 * compression, its envelope, and interaction points. The constructor runs InitializeComponent,
 * which creates the report object behind each subreport. SetBookmarks then reaches those objects
 * through the public getters. It hangs their bookmarks under the main label, which sits under the
 * parent report's checks control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Resources;

namespace EC4_Column.ReportTool
{
	public class CheckReport : DevExpress.XtraReports.UI.XtraReport
	{
		#region Private Components
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.XRLabel xrlblMainLabel;
		private System.Data.DataSet checkDataSet;
		private System.Data.DataTable Data;
		private System.Data.DataTable Header;
		private System.Data.DataColumn dataColumn1;
		private DevExpress.XtraReports.UI.Subreport ShearForceSubReport;
		private CheckShearForceReport CheckShearForceReport1 = null;
		private DevExpress.XtraReports.UI.Subreport BendingAndCompressionSubReport;
		private CheckBendingAndCompressionReport CheckBendingAndCompressionReport1 = null;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private CheckShearForceEnvelopeReport checkShearForceEnvelopeReport1;
		private DevExpress.XtraReports.UI.Subreport CheckShearForceEnvelopeReport;
		private CheckBendingAndCompressionEnvelopeReport checkBendingAndCompressionEnvelopeReport1;
		private DevExpress.XtraReports.UI.Subreport CheckBendingAndCompressionEnvelopeReport;
		private DevExpress.XtraReports.UI.Subreport InteractionPointsSubReport;
		private CheckInteractionPointsReport CheckInteractionPointsReport1 = null;
		/// <summary>
		/// Dispose disposes this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Public Constructors
		public CheckReport()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Call after construction. Each cast expects the ReportSource type assigned in
		/// InitializeComponent; any other type makes the cast yield null, and the next SetBookmarks
		/// call then throws NullReferenceException.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			// The bookmark text is looked up by resource key. It does not depend on the label's
			// data-bound text.
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_ULS");
			// Parenting the label under the checks control puts the bookmarks of the four
			// subreports that receive it one level below this label.
			this.xrlblMainLabel.BookmarkParent = report.GetChecksControl();

			CheckShearForceReport shearReport = this.GetShearForceSubReport().ReportSource as CheckShearForceReport;
			shearReport.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckShearForceEnvelopeReport shearEnvelopeReport =
				this.GetCheckShearForceEnvelopeReport().ReportSource as CheckShearForceEnvelopeReport;
			shearEnvelopeReport.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckBendingAndCompressionReport bendingReport =
				this.GetBendingAndCompressionSubReport().ReportSource as CheckBendingAndCompressionReport;
			bendingReport.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckBendingAndCompressionEnvelopeReport bendingEnvelopeReport =
				this.GetCheckBendingAndCompressionEnvelopeReport().ReportSource as CheckBendingAndCompressionEnvelopeReport;
			bendingEnvelopeReport.SetBookmarks(report, rcManager, this.xrlblMainLabel);

			CheckInteractionPointsReport interactionReport =
				this.GetInteractionPointsSubReport().ReportSource as CheckInteractionPointsReport;
			// Unlike the other four subreports, this one is not passed the main label as its
			// bookmark parent.
			interactionReport.SetBookmarks(report, rcManager);
		}

		#endregion

		#region IDisposable

		/// <summary>
		/// The components container is disposed only on explicit disposal. When disposing is false,
		/// only the base cleanup runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			EC4_Column.ReportTool.CheckShearForceReport checkShearForceReport1 = new EC4_Column.ReportTool.CheckShearForceReport();
			EC4_Column.ReportTool.CheckBendingAndCompressionReport checkBendingAndCompressionReport1 = new EC4_Column.ReportTool.CheckBendingAndCompressionReport();
			EC4_Column.ReportTool.CheckInteractionPointsReport checkInteractionPointsReport1 = new EC4_Column.ReportTool.CheckInteractionPointsReport();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.CheckShearForceEnvelopeReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkShearForceEnvelopeReport1 = new EC4_Column.ReportTool.CheckShearForceEnvelopeReport();
			this.ShearForceSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.CheckBendingAndCompressionEnvelopeReport = new DevExpress.XtraReports.UI.Subreport();
			this.checkBendingAndCompressionEnvelopeReport1 = new EC4_Column.ReportTool.CheckBendingAndCompressionEnvelopeReport();
			this.BendingAndCompressionSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.InteractionPointsSubReport = new DevExpress.XtraReports.UI.Subreport();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrlblMainLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.Header = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.checkDataSet = new System.Data.DataSet();
			this.Data = new System.Data.DataTable();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.checkShearForceEnvelopeReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkShearForceReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndCompressionEnvelopeReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkBendingAndCompressionReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkInteractionPointsReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CheckShearForceEnvelopeReport,
            this.ShearForceSubReport,
            this.CheckBendingAndCompressionEnvelopeReport,
            this.BendingAndCompressionSubReport,
            this.InteractionPointsSubReport});
			this.Detail.Height = 167;
			this.Detail.Name = "Detail";
			// 
			// CheckShearForceEnvelopeReport
			// 
			this.CheckShearForceEnvelopeReport.Location = new System.Drawing.Point(8, 50);
			this.CheckShearForceEnvelopeReport.Name = "CheckShearForceEnvelopeReport";
			this.CheckShearForceEnvelopeReport.ReportSource = this.checkShearForceEnvelopeReport1;
			// 
			// ShearForceSubReport
			// 
			this.ShearForceSubReport.Location = new System.Drawing.Point(8, 8);
			this.ShearForceSubReport.Name = "ShearForceSubReport";
			this.ShearForceSubReport.ReportSource = checkShearForceReport1;
			// 
			// CheckBendingAndCompressionEnvelopeReport
			// 
			this.CheckBendingAndCompressionEnvelopeReport.Location = new System.Drawing.Point(8, 134);
			this.CheckBendingAndCompressionEnvelopeReport.Name = "CheckBendingAndCompressionEnvelopeReport";
			this.CheckBendingAndCompressionEnvelopeReport.ReportSource = this.checkBendingAndCompressionEnvelopeReport1;
			// 
			// BendingAndCompressionSubReport
			// 
			this.BendingAndCompressionSubReport.Location = new System.Drawing.Point(8, 92);
			this.BendingAndCompressionSubReport.Name = "BendingAndCompressionSubReport";
			this.BendingAndCompressionSubReport.ReportSource = checkBendingAndCompressionReport1;
			// 
			// InteractionPointsSubReport
			// 
			this.InteractionPointsSubReport.Location = new System.Drawing.Point(8, 176);
			this.InteractionPointsSubReport.Name = "InteractionPointsSubReport";
			this.InteractionPointsSubReport.ReportSource = checkInteractionPointsReport1;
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
			this.xrlblMainLabel.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter, ((byte)(161)));
			this.xrlblMainLabel.Location = new System.Drawing.Point(17, 8);
			this.xrlblMainLabel.Name = "xrlblMainLabel";
			this.xrlblMainLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrlblMainLabel.ParentStyleUsing.UseBackColor = false;
			this.xrlblMainLabel.ParentStyleUsing.UseBorders = false;
			this.xrlblMainLabel.ParentStyleUsing.UseFont = false;
			this.xrlblMainLabel.Size = new System.Drawing.Size(675, 33);
			this.xrlblMainLabel.Text = "xrlblMainLabel";
			this.xrlblMainLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			// checkDataSet
			// 
			this.checkDataSet.DataSetName = "NewDataSet";
			this.checkDataSet.Locale = new System.Globalization.CultureInfo("el-GR");
			this.checkDataSet.Tables.AddRange(new System.Data.DataTable[] {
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
			// CheckReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.ReportHeader});
			this.DataSource = this.checkDataSet;
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
			((System.ComponentModel.ISupportInitialize)(this.checkShearForceEnvelopeReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkShearForceReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBendingAndCompressionEnvelopeReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkBendingAndCompressionReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkInteractionPointsReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Header)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		#endregion
		#region Public Get Methods
		
		/// <summary>
		/// These getters return the subreport containers, not the typed reports. Callers reach the
		/// typed report through ReportSource, as SetBookmarks does.
		/// </summary>
		public DevExpress.XtraReports.UI.Subreport GetShearForceSubReport()
		{
			return ShearForceSubReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetCheckShearForceEnvelopeReport()
		{
			return this.CheckShearForceEnvelopeReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetBendingAndCompressionSubReport()
		{
			return BendingAndCompressionSubReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetCheckBendingAndCompressionEnvelopeReport()
		{
			return this.CheckBendingAndCompressionEnvelopeReport;
		}

		public DevExpress.XtraReports.UI.Subreport GetInteractionPointsSubReport()
		{
			return InteractionPointsSubReport;
		}

		
		#endregion


	}
}
