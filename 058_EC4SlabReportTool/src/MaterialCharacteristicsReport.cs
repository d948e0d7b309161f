/*
 * Declares the material section: a header with extra Steel and Concrete columns, then Labels and
 * Data tables over the same fifteen columns. Its bookmark is nested under the Topology heading.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// Report section with the steel and concrete characteristics: captions in Labels, values in Data, column by column.
	/// </summary>
	public class MaterialCharacteristicsReport : SlabTableReport
	{
		public MaterialCharacteristicsReport() : base("materialCharacteristicsDataSet")
		{
			AddHeader("Header", "Steel", "Concrete");
			// Labels and Data must keep the same names in the same order, since each caption pairs
			// with its value by column.
			AddTable("Labels", "SteelQuality", "SteelAlphaT", "SteelRho", "SteelNi", "SteelE", "SteelG", "ReinforcementQuality", "IronSheetQuality", "ConcreteQuality", "ConnectorsQuality", "ConcreteRho", "ConcreteAlphaT", "LightConcreteAlphaT", "VcElastic", "VcCracked");
			AddTable("Data", "SteelQuality", "SteelAlphaT", "SteelRho", "SteelNi", "SteelE", "SteelG", "ReinforcementQuality", "IronSheetQuality", "ConcreteQuality", "ConnectorsQuality", "ConcreteRho", "ConcreteAlphaT", "LightConcreteAlphaT", "VcElastic", "VcCracked");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_MATERIAL_CHARACTERISTICS");
			// The parent is the Topology heading because the report places this subreport in the
			// Topology group.
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
