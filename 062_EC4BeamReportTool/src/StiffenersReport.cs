using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the stiffener thickness and width and the list of stiffener positions.
	/// </summary>
	public class StiffenersReport : BeamTableReport
	{
		public StiffenersReport() : base("stiffenersDataSet")
		{
			AddHeader("Header");
			AddTable("Labels", "General", "Thickness", "WidthFromWeb");
			AddTable("LabelsData", "Thickness", "WidthFromWeb");
			AddTable("TableHeader", "No", "Position");
			AddTable("Data", "No", "Position");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_STIFFENERS");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
