using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section listing the ultimate combinations with their factors.
	/// </summary>
	public class CombinationsULSReport : SlabTableReport
	{
		public CombinationsULSReport() : base("combinationsULSDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "No", "Name", "Description");
			AddTable("Data", "No", "Name", "Description");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMBINATIONS_ULS");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
