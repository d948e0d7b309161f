using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the punching shear result of each ULS combination.
	/// </summary>
	public class CheckPunchingShearReport : SlabTableReport
	{
		public CheckPunchingShearReport() : base("checkPunchingShearDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "Result", "Combination");
			AddTable("Data", "Result", "Combination");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_PUNCHING_SHEAR");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
