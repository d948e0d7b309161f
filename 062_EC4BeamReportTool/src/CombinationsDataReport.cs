using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section of the combinations: a heading, then the serviceability and the
	/// ultimate-limit-state combination lists as two subreports.
	/// </summary>
	public class CombinationsDataReport : BeamTableReport
	{
		private Subreport combSLSSubReport;
		private Subreport combULSSubReport;

		public CombinationsDataReport() : base("combinationsDataSet")
		{
			AddHeader("Header");
			this.combSLSSubReport = AddSubreport("combSLSSubReport", new CombinationsSLSReport());
			this.combULSSubReport = AddSubreport("combULSSubReport", new CombinationsULSReport());
		}

		/// <summary>
		/// The heading hangs under the loads heading; the SLS and ULS lists hang under this heading.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_COMBINATIONS_DATA");
			this.xrlblMainLabel.BookmarkParent = report.GetLoadsControl();
			(GetCombSLSSubReport().ReportSource as CombinationsSLSReport).SetBookmarks(rcManager, this.xrlblMainLabel);
			(GetCombULSSubReport().ReportSource as CombinationsULSReport).SetBookmarks(rcManager, this.xrlblMainLabel);
		}

		public Subreport GetCombSLSSubReport()
		{
			return this.combSLSSubReport;
		}

		public Subreport GetCombULSSubReport()
		{
			return this.combULSSubReport;
		}
	}
}
