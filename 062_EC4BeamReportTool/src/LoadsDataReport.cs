/*
 * Sets up the loads part of the beam report on the data set named loadsDataSet, with a header
 * table and a pair of tables for each load kind. SetBookmarks takes the whole report and its
 * resource strings, titles the section's bookmark from ID_LOADS_DATA and places it under the
 * report's loads control.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the loading cases and their loads. The load tables join the Data rows by the loading case Id.
	/// </summary>
	public class LoadsDataReport : BeamTableReport
	{
		public LoadsDataReport() : base("loadsDataSet")
		{
			AddHeader("Header");
			AddTable("DataLabels", "Name", "Type", "Phase");
			// Data holds the same columns as DataLabels plus Id, so one row describes one loading
			// case.
			AddTable("Data", "Id", "Name", "Type", "Phase");
			// Each load kind comes as a pair of tables: the Headers table has Title where the data
			// table has Id, and both have the same value columns in the same order.
			AddTable("ConcentratedHeaders", "Title", "Name", "Position", "Force");
			AddTable("Concentrated", "Id", "Name", "Position", "Force");
			AddTable("DistributedHeaders", "Title", "Name", "PositionA", "PositionB", "ForceA", "ForceB");
			AddTable("Distributed", "Id", "Name", "PositionA", "PositionB", "ForceA", "ForceB");
			AddTable("ConcentratedMomentsHeaders", "Title", "Name", "Position", "Moment");
			AddTable("ConcentratedMoments", "Id", "Name", "Position", "Moment");
			AddTable("ShrinkageHeaders", "Title", "Name", "PositionA", "PositionB", "Eshr");
			AddTable("Shrinkage", "Id", "Name", "PositionA", "PositionB", "Eshr");
			AddTable("TemperatureHeaders", "Title", "Name", "PositionA", "PositionB", "Temperature");
			AddTable("Temperature", "Id", "Name", "PositionA", "PositionB", "Temperature");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_LOADS_DATA");
			this.xrlblMainLabel.BookmarkParent = report.GetLoadsControl();
		}
	}
}
