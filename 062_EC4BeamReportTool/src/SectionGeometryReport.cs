/*
 * Declares the section geometry part of the beam report on sectionGeometryDataSet: the label and
 * heading tables come first, then Data with one row per section and a child table for each kind of
 * section detail. SetBookmarks titles the section from ID_SECTION_GEOM and places it under the
 * report's sections data control.
 */
using System.Resources;
using DevExpress.XtraReports.UI;

namespace EC4_Beam.ReportTool
{
	/// <summary>
	/// Report section with the geometry of every section used by the beam. The child tables join the Data rows by the region index Id.
	/// </summary>
	public class SectionGeometryReport : BeamTableReport
	{
		public SectionGeometryReport() : base("sectionGeometryDataSet")
		{
			AddHeader("Header");
			AddTable("DataLabels", "Section", "ConcreteBothSides", "ConcreteBothSidesWidth", "Steel", "Standard", "Welded", "IsVariable", "Concrete", "ConcreteThickness", "ConstructionMethod", "PrefabHeight", "PosAs1", "As1", "PosAs2", "As2", "PosAt1", "At1", "PosAt2", "At2", "Reinforcement");
			// H, tu, tl, bu, bl and tw head the welded dimension table; WeldedData holds two such
			// sets, suffixed 1 and 2.
			AddTable("TableHeaders", "StartData", "EndData", "H", "tu", "tl", "bu", "bl", "tw");
			// These columns match IronSheetData's columns after Id, one for one.
			AddTable("IronSheetDataLabels", "Dims", "H", "tw", "bwc", "bwe", "t", "Continuous", "Orientation", "BeamConnection", "Welding", "Continuity");
			AddTable("Data", "Id", "Section");
			AddTable("SteelData", "Id", "ConcreteOnSides", "ConcreteOnSidesWidth");
			AddTable("StandardData", "Id", "Type", "Category");
			// Here Id is the last column, while the other child tables have it first.
			AddTable("WeldedData", "IsVariable", "H1", "tu1", "tl1", "bu1", "bl1", "tw1", "H2", "tu2", "tl2", "bu2", "bl2", "tw2", "Id");
			AddTable("ConcreteData", "Id", "Height", "ConstructionMethod");
			AddTable("PrefabConcreteBase", "Id", "hp");
			AddTable("IronSheetData", "Id", "H", "tw", "bwc", "bwe", "t", "Continuous", "Orientation", "BeamConnection", "Welding", "Continuity");
			AddTable("ReinfData", "Id", "PosAs1", "As1", "PosAs2", "As2", "PosAt1", "At1", "PosAt2", "At2");
		}

		public void SetBookmarks(EC4XtraReport report, ResourceManager rcManager)
		{
			this.xrlblMainLabel.Bookmark = rcManager.GetString("ID_SECTION_GEOM");
			this.xrlblMainLabel.BookmarkParent = report.GetSectionsDataControl();
		}
	}
}
