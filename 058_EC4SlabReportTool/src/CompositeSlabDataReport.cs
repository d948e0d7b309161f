using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the slab length and whether the slab is a floor or a roof. The Data row has a third slot that ReportTool leaves empty.
	/// </summary>
	public class CompositeSlabDataReport : SlabTableReport
	{
		public CompositeSlabDataReport() : base("compositeSlabDataSet")
		{
			AddHeader("Header");
			AddTable("Labels", "Length", "FloorOrRoof");
			AddTable("Data", "Length", "FloorOrRoof", "Empty");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMPOSITE_SLAB_DATA");
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
