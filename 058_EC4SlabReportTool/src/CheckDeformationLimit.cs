using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the deflection envelope of the SLS combinations, with the note under its heading.
	/// </summary>
	public class CheckDeformationLimit : SlabTableReport
	{
		public CheckDeformationLimit() : base("checkDeformationLimitDataSet")
		{
			AddHeader("Header", "Note");
			AddTable("TableHeaders", "Envelope", "Position", "MaxFactor", "Combination");
			AddTable("Data", "Position", "Envelope", "Combination");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_DEFORMATION_LIMIT_CHECK");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
