/*
 * Declares the beam effective-width section. The base receives the dataset name, the constructor
 * adds a header and two tables with the same six columns from Start to EFW2Right, and SetBookmarks
 * nests the bookmark under the sections-data heading.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the effective (cooperating) widths of each meshed member.
	/// </summary>
	public class CooperatingWidthReport : BeamTableReport
	{
		public CooperatingWidthReport() : base("cooperatingWidthDataSet")
		{
			AddHeader("Header");
			// TableHeader and Data list identical columns in identical order.
			AddTable("TableHeader", "Start", "End", "Section", "EFW1", "EFW2Left", "EFW2Right");
			AddTable("Data", "Start", "End", "Section", "EFW1", "EFW2Left", "EFW2Right");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COOPERATING_WIDTH");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
