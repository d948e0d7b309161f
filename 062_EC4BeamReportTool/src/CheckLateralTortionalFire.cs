using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the lateral-torsional buckling check in fire: the side-support
	/// conditions of the composite-phase openings, then the envelope of each fire time in a
	/// subreport.
	/// </summary>
	public class CheckLateralTortionalFire : BeamTableReport
	{
		private Subreport lateralTortionalFireTimesSubReport;

		public CheckLateralTortionalFire() : base("checkLateralTortionalFireDataSet")
		{
			AddHeader("Header", "Note");
			AddTable("Index", "Index");
			AddTable("ConditionsHeaders", "Opening", "Conditions", "From", "To", "ConstructionPhase", "CompositePhase");
			AddTable("ConditionsComposite", "Index", "From", "To", "Conditions");
			this.lateralTortionalFireTimesSubReport = AddSubreport("lateralTortionalFireTimesSubReport", new CheckLateralTortionalFireTimes());
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the fire checks.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}

		/// <summary>
		/// Spelled as the matching getter of CheckULSFireReport.
		/// </summary>
		public Subreport GetLateralTortianalFireTimesSubReport()
		{
			return this.lateralTortionalFireTimesSubReport;
		}
	}
}
