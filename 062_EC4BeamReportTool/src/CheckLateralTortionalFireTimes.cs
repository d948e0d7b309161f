using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the lateral-torsional buckling envelope in fire, one table per fire time; TimeIndex joins each TableHeaders row to its Data rows.
	/// </summary>
	public class CheckLateralTortionalFireTimes : BeamTableReport
	{
		public CheckLateralTortionalFireTimes() : base("checkLateralTortionalFireTimesDataSet")
		{
			AddTable("TableHeaders", "Title", "Position", "LateralTorsional", "Combination", "TimeIndex");
			AddTable("Data", "Position", "Envelope", "Combination", "TimeIndex");
		}
	}
}
