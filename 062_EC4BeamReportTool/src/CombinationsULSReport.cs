/*
 * Declares the ultimate-limit-state combinations section with a header and matching TableHeader
 * and Data tables of No, Type and Name. Its bookmark parent is passed in by the caller.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section listing the ultimate-limit-state combinations.
	/// </summary>
	public class CombinationsULSReport : BeamTableReport
	{
		public CombinationsULSReport() : base("combinationsULSDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "No", "Type", "Name");
			AddTable("Data", "No", "Type", "Name");
		}

		/// <summary>
		/// The parent comes from the caller instead of from an EC4XtraReport getter.
		/// </summary>
		public void SetBookmarks(ResourceManager rcManager, XRControl parent)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMBINATIONS_ULS");
			this.xrlblMainLabel.BookmarkParent = parent;
		}
	}
}
