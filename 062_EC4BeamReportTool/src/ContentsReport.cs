using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// The table of contents: one line per entry in Contents, with the heading it links to at the same row of HyperLinks.
	/// </summary>
	public class ContentsReport : BeamTableReport
	{
		public ContentsReport() : base("contentsDataSet")
		{
			AddTable("Contents", "Contents");
			AddTable("HyperLinks", "HyperLink");
		}
	}
}
