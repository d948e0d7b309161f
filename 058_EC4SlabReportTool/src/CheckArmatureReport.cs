using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the reinforcement check of each section. ArmatureData joins the Data rows by Id and holds the columns of the armature check results.
	/// </summary>
	public class CheckArmatureReport : SlabTableReport
	{
		public CheckArmatureReport() : base("checkArmatureDataSet")
		{
			AddHeader("Header");
			AddTable("DataLabels", "Section");
			AddTable("Data", "Id", "Section");
			AddTable("ArmatureData", "Id", "Result", "max_permissable_d_s", "d_s_long_1_result", "d_s_long_2_result", "d_s_trans_1_result", "d_s_trans_2_result", "rho_s_min", "long_armature_sufficiency", "rho_s_t_min", "trans_armature_sufficiency");
		}

		/// <summary>
		/// The heading becomes a bookmark nested under the heading of the section that holds
		/// this one.
		/// </summary>
		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager, XRLabel parentLabel)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_ARMATURE_CHECK");
			this.xrlblMainLabel.BookmarkParent = parentLabel;
		}
	}
}
