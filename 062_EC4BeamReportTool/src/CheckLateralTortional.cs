using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the lateral-torsional buckling check: the side-support conditions of each opening in both phases and the check envelope.
	/// </summary>
	public class CheckLateralTortional : BeamTableReport
	{
		public CheckLateralTortional() : base("checkLateralTortionalDataSet")
		{
			AddHeader("Header", "Note");
			AddTable("Index", "Index");
			AddTable("ConditionsHeaders", "Opening", "Conditions", "From", "To", "ConstructionPhase", "CompositePhase");
			AddTable("ConditionsConstruction", "Index", "From", "To", "Conditions");
			AddTable("ConditionsComposite", "Index", "From", "To", "Conditions");
			AddTable("TableHeaders", "Title", "Position", "LateralTorsional", "Combination");
			AddTable("Data", "Position", "Envelope", "Combination", "Index");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the check group that holds
		/// this section.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
