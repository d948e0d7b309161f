using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the bending and shear check envelope along the slab.
	/// </summary>
	public class CheckBendingAndShearReport : SlabTableReport
	{
		public CheckBendingAndShearReport() : base("checkBendingAndShearDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "Title", "Position", "Bending", "Shear", "Combination");
			AddTable("Data", "Position", "Bending", "Shear", "Combination");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_BEND_SHEAR");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
