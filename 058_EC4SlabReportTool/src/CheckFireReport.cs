using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the fire resistance of each section: criterion and time.
	/// </summary>
	public class CheckFireReport : SlabTableReport
	{
		public CheckFireReport() : base("checkFireDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "Section", "Criterion", "Time", "Title");
			AddTable("Data", "Section", "Result", "Time");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_FIRE");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
