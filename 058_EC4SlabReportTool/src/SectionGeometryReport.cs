using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the geometry of each section used by the slab. The concrete, sheet and reinforcement rows join the Data rows by Id.
	/// </summary>
	public class SectionGeometryReport : SlabTableReport
	{
		public SectionGeometryReport() : base("sectionGeometryDataSet")
		{
			AddHeader("Header");
			AddTable("DataLabels", "Section", "Concrete", "ConcreteThickness", "As1Pos", "As1", "As2Pos", "As2", "At1Pos", "At1", "At2Pos", "At2", "Reinf", "ConcreteCover", "As3Pos", "As3");
			AddTable("IronSheetDataLabels", "Title", "H", "tw", "bwc", "bwe", "t", "Aeff", "Iy", "zG");
			AddTable("Data", "Id", "Section");
			AddTable("ConcreteData", "Id", "ConcreteHeight", "hf");
			AddTable("IronSheetData", "Id", "H", "tw", "bwc", "bwe", "t", "Aeff", "Iy", "zG");
			AddTable("ReinfData", "Id", "As1Pos", "As1", "As2Pos", "As2", "At1Pos", "At1", "At2Pos", "At2", "As3Pos", "As3");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SECTION_GEOM");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
