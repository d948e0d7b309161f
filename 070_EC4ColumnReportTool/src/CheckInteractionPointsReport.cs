using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Column.ReportTool
{
	/// <summary>
	/// Report section for the interaction points (N-M interaction curve) of the column section, held by a subreport of CheckReport. Its heading is bound to
	/// the single "Header" column of the Header table; the rows go into the Data table.
	/// </summary>
	public class CheckInteractionPointsReport : CheckSectionReport
	{
		public CheckInteractionPointsReport() : base("checkInteractionPointsDataSet")
		{
		}

		/// <summary>
		/// No parent label is handed in, so the heading nests directly under the main report's
		/// checks control.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_INTERACTION_POINTS");
			this.xrlblMainLabel.BookmarkParent = report.GetChecksControl();
		}
	}
}
