/*
 * Declares the serviceability combinations section with a header and matching TableHeader and Data
 * tables of No, Type and Name. SetBookmarks takes the bookmark parent from the caller instead of
 * from the report.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section listing the serviceability combinations.
	/// </summary>
	public class CombinationsSLSReport : BeamTableReport
	{
		public CombinationsSLSReport() : base("combinationsSLSDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "No", "Type", "Name");
			AddTable("Data", "No", "Type", "Name");
		}

		/// <summary>
		/// The caller chooses the heading or entry this bookmark nests under.
		/// </summary>
		public void SetBookmarks(ResourceManager rcManager, XRControl parent)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMBINATIONS_SLS");
			this.xrlblMainLabel.BookmarkParent = parent;
		}
	}
}
