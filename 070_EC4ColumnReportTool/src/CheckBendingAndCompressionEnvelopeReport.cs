using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Column.ReportTool
{
	/// <summary>
	/// Report section for the envelope of the bending and compression checks of the column, held by a subreport of CheckReport. Its heading is bound to
	/// the single "Header" column of the Header table; the rows go into the Data table.
	/// </summary>
	public class CheckBendingAndCompressionEnvelopeReport : CheckSectionReport
	{
		public CheckBendingAndCompressionEnvelopeReport() : base("checkBendingAndCompressionEnvelopeDataSet")
		{
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the given parent label (the heading of the
		/// checks section that holds this report).
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_CHECKS_BENDING_AND_COMPRESSION_ENVELOPE");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
