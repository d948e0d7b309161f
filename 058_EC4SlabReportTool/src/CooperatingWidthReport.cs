/*
 * Declares the slab effective-width section. The base receives the dataset name, the constructor
 * adds a header and two tables with the same four columns, and SetBookmarks nests the section's
 * bookmark under the report's sections-data heading.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the effective concrete width of each meshed member.
	/// </summary>
	public class CooperatingWidthReport : SlabTableReport
	{
		public CooperatingWidthReport() : base("cooperatingWidthDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "PositionStart", "PositionEnd", "Section", "ConcreteWidth");
			AddTable("Data", "PositionStart", "PositionEnd", "Section", "ConcreteWidth");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SLAB_WIDTH");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
