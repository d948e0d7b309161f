/*
 * Declares the loads section. The constructor passes the dataset name to the base and adds a
 * header plus pairs of caption and data tables, one pair for the loading cases and one for each
 * load kind. SetBookmarks nests the section's bookmark under the Loads heading.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the loading cases and their loads. The load tables join the Data rows by the loading case Id.
	/// </summary>
	public class LoadsDataReport : SlabTableReport
	{
		public LoadsDataReport() : base("loadsDataSet")
		{
			AddHeader("Header");
			// DataLabels carries captions only, while Data adds the leading Id column that the
			// load tables key on.
			AddTable("DataLabels", "Name", "Type", "Phase");
			AddTable("Data", "Id", "Name", "Type", "Phase");
			// In each Headers/data pair the first column differs, Title against Id, and the
			// remaining columns match one for one.
			AddTable("ConcentratedHeaders", "Title", "Name", "Position", "Force", "BConLong", "BConTrans");
			AddTable("Concentrated", "Id", "Name", "Position", "Force", "BConLong", "BConTrans");
			AddTable("DistributedHeaders", "Title", "Name", "PositionA", "PositionB", "ForceA", "ForceB");
			AddTable("Distributed", "Id", "Name", "PositionA", "PositionB", "ForceA", "ForceB");
			AddTable("TransLinearHeaders", "Title", "Name", "Position", "Force", "BConLong", "BConTrans");
			AddTable("TransLinear", "Id", "Name", "Position", "Force", "BConLong", "BConTrans");
			AddTable("LongLinearHeaders", "Title", "Name", "PositionA", "PositionB", "Force", "BConTrans");
			AddTable("LongLinear", "Id", "Name", "PositionA", "PositionB", "Force", "BConTrans");
			AddTable("ConcentratedMomentsHeaders", "Title", "Name", "Position", "Moment");
			AddTable("ConcentratedMoments", "Id", "Name", "Position", "Moment");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_LOADS_DATA");
			this.xrlblMainLabel.BookmarkParent = report.GetLoadsControl();
		}
	}
}
