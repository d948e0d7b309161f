using System.Data;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Common layout of the slab report sections: a DataSet whose tables ReportTool fills by
	/// position, a heading bound to the first column of the Header table, and one list per table
	/// (a subreport over that table) in the detail band, in the order the tables are declared.
	/// The detail band runs over the Header table, so the section prints once.
	/// </summary>
	public class SlabTableReport : EC4_Beam.ReportTool.BeamTableReport
	{
		public SlabTableReport(string dataSetName) : base(dataSetName)
		{
		}
	}
}
