using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the support reaction (RFy) ratio along the slab.
	/// </summary>
	public class CheckRFyReport : SlabTableReport
	{
		public CheckRFyReport() : base("checkRFyDataSet")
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
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_RFY");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
