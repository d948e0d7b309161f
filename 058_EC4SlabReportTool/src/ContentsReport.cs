namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// The table of contents: one line per entry in Contents, with the heading it links to at the
	/// same row of HyperLinks. The links are not printed.
	/// </summary>
	public class ContentsReport : SlabTableReport
	{
		public ContentsReport() : base("contentsDataSet")
		{
			AddTable("Contents", "Contents");
			this.reportDataSet.Tables.Add("HyperLinks").Columns.Add("HyperLink");
		}
	}
}
