using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the interaction ratio of support reaction (RFy) and moment along the slab.
	/// </summary>
	public class CheckRFyandMomReport : SlabTableReport
	{
		public CheckRFyandMomReport() : base("checkRFyandMomDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "Position", "Ratio", "Combination", "Title");
			AddTable("Data", "Position", "Ratio", "Combination");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_INTER_RFYM");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
