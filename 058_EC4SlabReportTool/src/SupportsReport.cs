using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section listing the permanent, then the temporary supports, with their blocked degrees of freedom (1 blocked, 0 free).
	/// </summary>
	public class SupportsReport : SlabTableReport
	{
		public SupportsReport() : base("supportsDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "No", "Position", "Support", "TempSupport", "Dx", "Dy", "Rz");
			AddTable("Data", "No", "Position", "Support", "TempSupport", "Dx", "Dy", "Rz");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SUPPORTS");
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
