using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section listing the beam segments (openings): number, start, end and length.
	/// </summary>
	public class OpeningsReport : BeamTableReport
	{
		public OpeningsReport() : base("openingsDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "No", "From", "To", "Length");
			AddTable("Data", "No", "From", "To", "Length");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SEGMENTS");
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
