using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the deformation limit check envelope.
	/// </summary>
	public class CheckDeformationLimit : BeamTableReport
	{
		public CheckDeformationLimit() : base("checkDeformationLimitDataSet")
		{
			AddHeader("Header", "Note");
			AddTable("TableHeaders", "Title", "Position", "MaxFactor", "Combination");
			AddTable("Data", "Position", "MaxFactor", "Combination");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the check group that holds
		/// this section.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_DEFORMATION_LIMIT_CHECK");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
