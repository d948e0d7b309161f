using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the shear connector checks: geometric checks, connector envelope, distance envelope and shear aa-bb envelope.
	/// </summary>
	public class CheckShearBoltsReport : BeamTableReport
	{
		public CheckShearBoltsReport() : base("checkShearBoltsDataSet")
		{
			AddHeader("Header", "GeomChecks", "Envelopes", "DistanceEnvelope", "ShearAABB");
			AddTable("Index", "Index");
			AddTable("ChecksData", "Index", "Name", "Result", "Flag");
			AddTable("TableHeaders", "Title", "Position", "Needed", "UpperFlange", "User");
			AddTable("Data", "Index", "Position", "Needed", "UpperFlange", "User");
			AddTable("EnvelopDistTableHeader", "Title", "Position", "MinED", "MaxED", "CurrentED");
			AddTable("EnvDistData", "Index", "Position", "MinED", "MaxED", "CurrentED");
			AddTable("EnvAATableHeader", "Title", "Position", "Envelope", "Text");
			AddTable("EnvAAData", "Index", "Position", "Envelope", "Text");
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
