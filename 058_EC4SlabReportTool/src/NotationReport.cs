using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// The notation and assumptions section: the text of the assumptions file that ReportTool
	/// reads and hands over.
	/// </summary>
	public class NotationReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRLabel xrRichText;

		public NotationReport()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.Detail.Name = "Detail";
			this.xrRichText = new DevExpress.XtraReports.UI.XRLabel();
			this.xrRichText.Name = "xrRichText";
			this.xrRichText.Multiline = true;
			this.xrRichText.Location = new System.Drawing.Point(8, 0);
			this.xrRichText.Size = new System.Drawing.Size(634, 25);
			this.Detail.Controls.Add(this.xrRichText);
			this.Bands.Add(this.Detail);
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
		}

		/// <summary>
		/// Sets the section's text; an empty string leaves the section blank.
		/// </summary>
		public void SetRtf(string rtf)
		{
			this.xrRichText.Text = rtf;
		}
	}
}
