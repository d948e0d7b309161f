using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the shear connector envelope in fire, one table per fire time; TimeIndex joins each TableHeaders row to its Data rows.
	/// </summary>
	public class CheckShearBoltsFireReport : BeamTableReport
	{
		public CheckShearBoltsFireReport() : base("checkShearBoltsFireDataSet")
		{
			AddHeader("Header", "GeomChecks", "Envelopes", "DistanceEnvelope", "ShearAABB");
			AddTable("TableHeaders", "Title", "Position", "Needed", "UpperFlange", "User", "TimeIndex");
			AddTable("Data", "Position", "Needed", "UpperFlange", "User", "TimeIndex");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the check group that holds
		/// this section.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SHEAR_BOLTS");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
