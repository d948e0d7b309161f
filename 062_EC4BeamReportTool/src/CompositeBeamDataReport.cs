using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the composite beam data: slab widths be1, be2, the beam placement and floor or roof.
	/// </summary>
	public class CompositeBeamDataReport : BeamTableReport
	{
		public CompositeBeamDataReport() : base("compositeBeamDataSet")
		{
			AddHeader("Header");
			AddTable("Labels", "Be1", "Be2", "Position");
			AddTable("Data", "Be1", "Be2", "Position", "FloorOrRoof");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMPOSITE_BEAM_DATA");
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
