using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the bending and shear check envelope in fire, one table per fire time; TimeIndex joins each TableHeader row to its DataPerTime rows.
	/// </summary>
	public class CheckBendingAndShearFireReport : BeamTableReport
	{
		public CheckBendingAndShearFireReport() : base("checkBendingAndShearFireDataSet")
		{
			AddHeader("Header");
			AddTable("TableHeader", "Title", "Position", "Bending", "Shear", "BendingAndShear", "Combination", "Class", "TimeIndex");
			AddTable("DataPerTime", "Position", "Bending", "Shear", "BendingAndShear", "Combination", "Class", "TimeIndex");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the check group that holds
		/// this section.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_BEND_SHEAR");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
