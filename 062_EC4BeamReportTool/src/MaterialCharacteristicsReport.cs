/*
 * Declares the material part of the beam report on the data set materialDataSet, with a header
 * table whose columns are Steel and Concrete. SetBookmarks titles the section from
 * ID_MATERIAL_CHARACTERISTICS and places it under the report's topology control.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the steel and concrete characteristics; the 15 labels pair by position with the 15 values.
	/// </summary>
	public class MaterialCharacteristicsReport : BeamTableReport
	{
		public MaterialCharacteristicsReport() : base("materialDataSet")
		{
			AddHeader("Header", "Steel", "Concrete");
			AddTable("Labels", "SteelQuality", "SteelAlphaT", "SteelRho", "SteelNi", "SteelE", "SteelG", "ReinfQuality", "SheetQuality", "ConcreteQuality", "ConnectorQuality", "ConcreteRho", "ConcreteAlphaTnw", "ConcreteAlphaTlw", "ElasticVc", "CrackedVc");
			// These columns must keep the same names and order as in Labels, because each label is
			// paired with its value by position.
			AddTable("Data", "SteelQuality", "SteelAlphaT", "SteelRho", "SteelNi", "SteelE", "SteelG", "ReinfQuality", "SheetQuality", "ConcreteQuality", "ConnectorQuality", "ConcreteRho", "ConcreteAlphaTnw", "ConcreteAlphaTlw", "ElasticVc", "CrackedVc");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_MATERIAL_CHARACTERISTICS");
			this.xrlblMainLabel.BookmarkParent = report.GetTopologyControl();
		}
	}
}
