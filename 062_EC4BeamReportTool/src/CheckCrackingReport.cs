using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the cracking checks: minimum longitudinal reinforcement and maximum bar diameter along the beam.
	/// </summary>
	public class CheckCrackingReport : BeamTableReport
	{
		public CheckCrackingReport() : base("checkCrackingDataSet")
		{
			AddHeader("Header", "LongitudinalReinf", "BarDiameter", "HasCrackCheck");
			AddTable("Index", "Index", "CrackCheck");
			AddTable("TableHeaders", "Position", "MinReinf", "CurrentReinf", "MaxDiameter", "CurrentDiameter", "MaxCrack");
			AddTable("ReinfData", "Index", "Position", "MinReinf", "CurrentReinf");
			AddTable("DiameterData", "Index", "Position", "MaxDiameter", "CurrentDiameter");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the check group that holds
		/// this section.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CRACKING_CHECK");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
