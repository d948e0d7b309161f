using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the section properties of each span block for both cooperating widths. Results1/Results2 join the Data rows by Id.
	/// </summary>
	public class SectionPropertiesReport : SlabTableReport
	{
		public SectionPropertiesReport() : base("sectionPropertiesDataSet")
		{
			AddHeader("Header", "CoopWidth1", "CoopWidth2", "Position");
			AddTable("TableHeaders", "Coefficient", "Area", "Inertia", "GravityCenter");
			AddTable("Data", "Id", "Position", "EFW1", "EFW2");
			AddTable("Results1", "Id", "M", "A", "I", "ycg");
			AddTable("Results2", "Id", "M", "A", "I", "ycg");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SECTION_PROPERTIES");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
