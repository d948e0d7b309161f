/*
 * Loads two typed DataSets from XML files when constructed and answers lookups against them for
 * section pulldowns, material grades, loads, psi factors and reinforcement. TotalBase holds the
 * steel section tables, and Base holds a database file chosen by the Culture setting. Every method
 * reads from these two fields, so the constructor's file reads must succeed before anything else
 * works. The table getters return edited-safe copies keyed on ID. Most lookups instead set a
 * PrimaryKey on a shared table inside Base and then call Rows.Find. GetSectionRow does neither and
 * builds a fresh table through DBAccess.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Threading;
using System.Configuration;
using System.Windows.Forms;

using Types = EC4.BaseTypes;

namespace Global_Classes.Database_Access
{
	public class DatabaseFacade
	{
		/// <summary>
		/// Section property tables from SteelDataSet.xml; only GetSectionsForType reads them.
		/// </summary>
		private Objects.SteelDataSet TotalBase;
		/// <summary>
		/// Culture-specific database shared by all other getters; several methods reassign
		/// PrimaryKey on its tables before each Find, so that key is changed as a side effect of
		/// reading.
		/// </summary>
		private Objects.Beam_Editor_Database Base;
		/// <summary>
		/// Returns the "culture" app setting, or the current thread's UI culture name when the
		/// setting is empty, null or reading configuration throws; for example, with no setting and
		/// a UI culture of "fr-FR", it yields "fr-FR".
		/// </summary>
		private static string Culture
		{
			get
			{
				string culture = "";
				try
				{
					culture = System.Configuration.ConfigurationSettings.AppSettings.Get("culture");
					if(culture == string.Empty || culture == null)
						culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
					return culture;
				}
				catch(Exception)
				{
					culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
					return culture;
				}
			}
		}

		/// <summary>
		/// Both paths are relative, so they resolve against the process working directory; ReadXml
		/// throws if a file is missing, and the facade is then never built.
		/// </summary>
		public DatabaseFacade()
		{
			this.TotalBase = new Objects.SteelDataSet();
			this.Base = new Global_Classes.Database_Access.Objects.Beam_Editor_Database();

			string sectDBName = "DataBase\\SteelDataSet.xml";
			XmlTextReader xRec = new XmlTextReader(sectDBName);
			this.TotalBase.ReadXml(sectDBName);
			string dbName = "DataBase\\DataBase.xml";
			// Only the listed names change the file; any other culture, such as "de-DE" or
			// "en-GB", keeps the default DataBase.xml, the same file used for "el" and "el-GR".
			switch(Culture)
			{
				case "el":
				case "el-GR":
					dbName = "DataBase\\DataBase.xml";
					break;
				case "en-US":
				case "en":
					dbName = "DataBase\\DataBase_en.xml";
					break;
				case "fr-FR":
				case "fr":
					dbName = "DataBase\\DataBase_fr.xml";
					break;
			}
			XmlTextReader xRec1 = new XmlTextReader(dbName);

			this.Base.ReadXml(dbName);

		}
		
		#region Steel Sheet
		/// <summary>
		/// Steel Sheet database reading method
		/// </summary>
		/// <returns>A copy of the database table</returns>
		public Objects.Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable GetSteelSheetTable()
		{
			// Copy gives the caller a separate table with schema and data, so edits to it do not
			// reach Base; the ID key is set on the copy so callers can use Rows.Find by ID.
			Objects.Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable table = 
				(Objects.Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable)this.Base.Steel_Sheeting_Database.Copy();
			table.PrimaryKey = new DataColumn[] {table.Columns["ID"]};
			return table;
		}
		#endregion

		#region Fire_Protection
		/// <summary>
		/// Fire_Protection database reading method
		/// </summary>
		/// <returns>A copy of the database table</returns>
		public Objects.Beam_Editor_Database.Fire_ProtectionDataTable GetFire_Protection_Table()
		{
			// Same copy-and-key pattern as GetSteelSheetTable, applied to the fire protection
			// table.
			Objects.Beam_Editor_Database.Fire_ProtectionDataTable table = 
				(Objects.Beam_Editor_Database.Fire_ProtectionDataTable)this.Base.Fire_Protection.Copy();
			table.PrimaryKey = new DataColumn[] {table.Columns["ID"]};
			return table;
		}
		#endregion
		
		#region Cross Sections Pulldown Menus' handling
		/// <summary>
		/// Returns the ArrayList of names of section tables from the database,
		/// that belong to a given section group
		/// (ie RICS --> IPE, IPE_A, IPE_R, HEA, HEA_A, HEB, HEM, UB)
		/// </summary>
		/// <param name="SelectedSectionGroup"></param>
		/// <returns></returns>
		public ArrayList GetSectionTypesForGroup(string SelectedSectionGroup)
		{
			// An unknown group returns an empty list; each name returned matches a case label in
			// GetSectionsForType, which is how the two pulldowns chain.
			ArrayList Types = new ArrayList();
			switch (SelectedSectionGroup)
			{
				case "RICS":
					Types.Add("IPE");
					Types.Add("IPE_A");
					Types.Add("IPE_R");
					Types.Add("HEA");
					Types.Add("HEA_A");
					Types.Add("HEB");
					Types.Add("HEM");
					Types.Add("UB");
					break;
				case "RHS":
					Types.Add("RHS");
					break;
				case "CHS":
					Types.Add("CHS");
					break;
			}
			return Types;
		}

		/// <summary>
		/// Returns the ArrayList of names of sections from the database,
		/// that belong to a given section type
		/// </summary>
		/// <param name="SelectedTable"></param>
		/// <returns></returns>
		public ArrayList GetSectionsForType(string SelectedTable)
		{
			ArrayList Names = new ArrayList();
			// Each case walks the matching TotalBase table in stored row order and collects its
			// name column; an unknown type gives an empty list. "SHS" is handled here, though no
			// group in GetSectionTypesForGroup returns it.
			switch (SelectedTable)
			{
				case "IPE":
					foreach (Objects.SteelDataSet.Sections_IPERow TWrow in TotalBase.Sections_IPE.Rows)
						Names.Add(TWrow.name);
					break;
				case "IPE_A":
					Objects.SteelDataSet.Sections_IPE_ADataTable Table2 = this.TotalBase.Sections_IPE_A;
					foreach (Objects.SteelDataSet.Sections_IPE_ARow TWrow in TotalBase.Sections_IPE_A.Rows)
						Names.Add(TWrow.name);
					break;
				case "UB":
					Objects.SteelDataSet.Sections_UBDataTable Table3 = this.TotalBase.Sections_UB;
					foreach (Objects.SteelDataSet.Sections_UBRow TWrow in TotalBase.Sections_UB.Rows)
						Names.Add(TWrow.name);
					break;
				case "IPE_R":
					Objects.SteelDataSet.Sections_IPE_RDataTable Table4 = this.TotalBase.Sections_IPE_R;
					foreach (Objects.SteelDataSet.Sections_IPE_RRow TWrow in TotalBase.Sections_IPE_R.Rows)
						Names.Add(TWrow.name);
					break;
				case "HEA":
					Objects.SteelDataSet.Sections_HEADataTable Table5 = this.TotalBase.Sections_HEA;
					foreach (Objects.SteelDataSet.Sections_HEARow TWrow in TotalBase.Sections_HEA.Rows)
						Names.Add(TWrow.name);
					break;
				case "HEA_A":
					Objects.SteelDataSet.Sections_HEA_ADataTable Table6 = this.TotalBase.Sections_HEA_A;
					foreach (Objects.SteelDataSet.Sections_HEA_ARow TWrow in TotalBase.Sections_HEA_A.Rows)
						Names.Add(TWrow.name);
					break;
				case "HEB":
					Objects.SteelDataSet.Sections_HEBDataTable Table7 = this.TotalBase.Sections_HEB;
					foreach (Objects.SteelDataSet.Sections_HEBRow TWrow in TotalBase.Sections_HEB.Rows)
						Names.Add(TWrow.name);
					break;
				case "HEM":
					Objects.SteelDataSet.Sections_HEMDataTable Table8 = this.TotalBase.Sections_HEM;
					foreach (Objects.SteelDataSet.Sections_HEMRow TWrow in TotalBase.Sections_HEM.Rows)
						Names.Add(TWrow.name);
					break;
				case "CHS":
					Objects.SteelDataSet.Sections_CHSDataTable Table9 = this.TotalBase.Sections_CHS;
					foreach (Objects.SteelDataSet.Sections_CHSRow TWrow in TotalBase.Sections_CHS.Rows)
						Names.Add(TWrow.name);
					break;
				case "RHS":
					Objects.SteelDataSet.Sections_RHSDataTable Table10 = this.TotalBase.Sections_RHS;
					foreach (Objects.SteelDataSet.Sections_RHSRow TWrow in TotalBase.Sections_RHS.Rows)
						Names.Add(TWrow.name);
					break;
				case "SHS":
					Objects.SteelDataSet.Sections_SHSDataTable Table11 = this.TotalBase.Sections_SHS;
					foreach (Objects.SteelDataSet.Sections_SHSRow TWrow in TotalBase.Sections_SHS.Rows)
						Names.Add(TWrow.name);
					break;
			}
			return Names;
		}

		/// <summary>
		/// Returns a DataRow from a section table in the database
		/// </summary>
		/// <param name="Section_Type"></param>
		/// <param name="Section_Name"></param>
		/// <returns></returns>
		public DataRow GetSectionRow(string Section_Type, string Section_Name)
		{
			// A new DataTable is built on every call rather than reading TotalBase; if add_Section
			// leaves it with no rows, Rows[0] throws IndexOutOfRangeException.
			DataTable Sections;
			DBAccess Access = new DBAccess();
			Sections = new DataTable();
			Access.initialise_SectionTable(Sections, Section_Type);
			Access.add_Section(Sections, Section_Type, Section_Name);
			return Sections.Rows[0];
		}

		#endregion


		#region CONNECTORS

		/// <summary>
		/// Same copy-and-key pattern as GetSteelSheetTable, for the connectors table.
		/// </summary>
		public Objects.Beam_Editor_Database.ConnectorsDataTable GetConnectorsTable()
		{
			Objects.Beam_Editor_Database.ConnectorsDataTable table = 
				(Objects.Beam_Editor_Database.ConnectorsDataTable)this.Base.Connectors.Copy();
			table.PrimaryKey = new DataColumn[] {table.Columns["ID"]};
			return table;
		}
		#endregion

		#region Sections


		public ArrayList GetSectionSteelGradeValues()
		{
			// Designations are collected in row order and then sorted with the default comparer,
			// so the returned order can differ from the table's row order.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.SectionSteelGrade.Count; i++)
			{
				Table.Add(this.Base.SectionSteelGrade.Rows[i]["Designation"]);
			}
			Table.Sort();
			return Table;
		}

		public ArrayList GetSteelNominalValues_fy(string designation)
		{
			ArrayList f_y = new ArrayList();
			// The key is reset on each call; Find returns null for an unknown designation, and the
			// first row[...] access then throws NullReferenceException.
			this.Base.SectionSteelGrade.PrimaryKey = new DataColumn[] {this.Base.SectionSteelGrade.Columns["Designation"]};
			DataRow row = this.Base.SectionSteelGrade.Rows.Find(designation);
			// The nine values are added in ascending thickness-band order; GetSteel_fy depends on
			// this index order.
			f_y.Add(row["LEqual16_fy"]);
			f_y.Add(row["Above16LEqual40_fy"]);
			f_y.Add(row["Above40LEqual63_fy"]);
			f_y.Add(row["Above63LEqual80_fy"]);
			f_y.Add(row["Above80LEqual100_fy"]);
			f_y.Add(row["Above100LEqual150_fy"]);
			f_y.Add(row["Above150LEqual200_fy"]);
			f_y.Add(row["Above200LEqual250_fy"]);
			f_y.Add(row["Above250LEqual400_fy"]);
			return f_y;
		}
		

		/// <summary>
		/// Picks the band whose upper limit is the first one at or above tw; for example, tw = 40
		/// gives fy[1], tw = 40.5 gives fy[2], and tw = 500 gives fy[8]. Each cast needs the stored
		/// value to be a boxed double, or an InvalidCastException is thrown.
		/// </summary>
		public double GetSteel_fy(string designation, double tw)
		{
			double f_y = 0;
			ArrayList fy = this.GetSteelNominalValues_fy(designation);
			if (tw <= 16)
				f_y = (double) fy[0];
			else if (tw <= 40)
				f_y = (double) fy[1];
			else if (tw <= 63)
				f_y = (double) fy[2];
			else if (tw <= 80)
				f_y = (double) fy[3];
			else if (tw <= 100)
				f_y = (double) fy[4];
			else if (tw <= 150)
				f_y = (double) fy[5];
			else if (tw <= 200)
				f_y = (double) fy[6];
			else if (tw <= 250)
				f_y = (double) fy[7];
			else
				f_y = (double) fy[8];
			
			return f_y;
		}

		#endregion

		#region CONCRETE-STEEL COMPOSITE

		public ArrayList GetConcreteReinfSteelGradeValues()
		{
			// Sorted for display, like GetSectionSteelGradeValues;
			// GetConcreteReinforcingSteelGradefsk takes a row position, not a position in this
			// sorted list.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.ConcreteReinforcingSteelGrade.Count; i++)
			{
				Table.Add(this.Base.ConcreteReinforcingSteelGrade.Rows[i]["Grade"]);
			}
			Table.Sort();
			return Table;
		}
		
		public ArrayList GetConcreteSteelSheetingSteelGrade()
		{
			// Sorted for display; GetConcreteSteelSheetingSteelGradefyb indexes rows in table
			// order, not in this sorted order.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.ConcreteSteelSheetingSteelGrade.Count; i++)
			{
				Table.Add(this.Base.ConcreteSteelSheetingSteelGrade.Rows[i]["Grade"]);
			}
			Table.Sort();
			return Table;
		}

		public ArrayList GetConnectorSteelGrade()
		{
			// Sorted for display; GetConnectorSteelGradefsk indexes rows in table order, not in
			// this sorted order.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.ConnectorSteelGrade.Count; i++)
			{
				Table.Add(this.Base.ConnectorSteelGrade.Rows[i]["Grade"]);
			}
			Table.Sort();
			return Table;
		}

		public ArrayList GetConcreteStrengthClassValueList()
		{
			// Sorted for display; GetConcreteStrengthClassCoefficients indexes rows in table
			// order, not in this sorted order.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.ConcreteStrengthClass.Count; i++)
			{
				Table.Add(this.Base.ConcreteStrengthClass.Rows[i]["StrengthClass"]);
			}
			Table.Sort();
			return Table;
		}

		/// <summary>
		/// input is a column name in the first row only; an unknown column or an empty table
		/// throws.
		/// </summary>
		public double GetSteelMaterialCoefficient(string input)
		{
			return (double)(this.Base.MaterialCoefficientsForSteel.Rows[0][input]);
		}

		/// <summary>
		/// Same first-row, column-by-name lookup as GetSteelMaterialCoefficient, on the concrete
		/// table.
		/// </summary>
		public double GetConcreteMaterialCoefficient(string input)
		{
			return (double)(this.Base.MaterialCoefficientsForConcrete.Rows[0][input]);
		}

		/// <summary>
		/// SelectedIndex must be a valid row position, from 0 to Count - 1, in stored order.
		/// </summary>
		public double GetConcreteReinforcingSteelGradefsk(int SelectedIndex)
		{
			return (double)(this.Base.ConcreteReinforcingSteelGrade.Rows[SelectedIndex]["fsk"]);
		}

		public double GetConnectorSteelGradefsk(int SelectedIndex)
		{
			return (double)(this.Base.ConnectorSteelGrade.Rows[SelectedIndex]["fsk"]);
		}

		public double GetConcreteSteelSheetingSteelGradefyb(int SelectedIndex)
		{
			return (double)(this.Base.ConcreteSteelSheetingSteelGrade.Rows[SelectedIndex]["fyb"]);
		}
		
		/// <summary>
		/// Combines a row position with a column name; both must exist or the indexer throws.
		/// </summary>
		public double GetConcreteStrengthClassCoefficients(int SelectedIndex, string input)
		{
			return (double)(this.Base.ConcreteStrengthClass.Rows[SelectedIndex][input]);
		}


		#endregion

		#region Liveloads
		/// <summary>
		/// Returns the live load value for the given building type
		/// </summary>
		/// <param name="BuildingType"></param>
		/// <param name="RoofType"></param>
		/// <param name="Roof_Or_Floor"></param>
		/// <returns></returns>
		public double GetBuildingTypeLoadValue(Types.BUILDING_TYPE BuildingType, Types.ROOF_TYPE RoofType, 
			Types.ROOF_OR_FLOOR Roof_Or_Floor)
		{
			// Category becomes the key, so each Find below looks up by category code.
			this.Base.Building_Type_Loads.PrimaryKey = new DataColumn[] {this.Base.Building_Type_Loads.Columns["Category"]};
			if (Roof_Or_Floor == Types.ROOF_OR_FLOOR.ROOF)
			{
				// A roof of type H takes the "H" row whatever the building type; a roof of any
				// other type falls through to the building-type switch, the same as a floor.
				if (RoofType == Types.ROOF_TYPE.H)
				{
					return (double)(this.Base.Building_Type_Loads.Rows.Find("H")["Live"]);
				}
			}
			switch(BuildingType)
			{
				case Types.BUILDING_TYPE.A1:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("A1")["Live"]);
				case Types.BUILDING_TYPE.A2:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("A2")["Live"]);
				case Types.BUILDING_TYPE.A3:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("A3")["Live"]);
				case Types.BUILDING_TYPE.B:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("B")["Live"]);
				case Types.BUILDING_TYPE.C1:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("C1")["Live"]);
				case Types.BUILDING_TYPE.C2:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("C2")["Live"]);
				case Types.BUILDING_TYPE.C3:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("C3")["Live"]);
				case Types.BUILDING_TYPE.C4:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("C4")["Live"]);
				case Types.BUILDING_TYPE.C5:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("C5")["Live"]);
				case Types.BUILDING_TYPE.D1:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("D1")["Live"]);
				case Types.BUILDING_TYPE.D2:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("D2")["Live"]);
				case Types.BUILDING_TYPE.E:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("E")["Live"]);
				case Types.BUILDING_TYPE.F:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("F")["Live"]);
				case Types.BUILDING_TYPE.G:
					return (double)(this.Base.Building_Type_Loads.Rows.Find("G")["Live"]);
			}
			// Reached only for a building type with no case above; a listed category missing from
			// the data makes Find return null, and the indexer then throws.
			return 0;
		}

		#endregion

		#region Psi

		public double Get_Psi_Value(Types.PSI_SOURCE_SELECTOR SourceSelector, Types.PSI_SELECTOR psiSel)
		{
			// The source selector picks a category row; an unlisted selector returns 0 before any
			// row is read.
			this.Base.Psi_Values.PrimaryKey = new DataColumn[] {this.Base.Psi_Values.Columns["Category"]};
			DataRow row;
			switch(SourceSelector)
			{
				case Types.PSI_SOURCE_SELECTOR.A:
					row = this.Base.Psi_Values.Rows.Find("A");
					break;
				case Types.PSI_SOURCE_SELECTOR.B:
					row = this.Base.Psi_Values.Rows.Find("B");
					break;
				case Types.PSI_SOURCE_SELECTOR.C:
					row = this.Base.Psi_Values.Rows.Find("C");
					break;
				case Types.PSI_SOURCE_SELECTOR.D:
					row = this.Base.Psi_Values.Rows.Find("D");
					break;
				case Types.PSI_SOURCE_SELECTOR.E:
					row = this.Base.Psi_Values.Rows.Find("E");
					break;
				case Types.PSI_SOURCE_SELECTOR.F:
					row = this.Base.Psi_Values.Rows.Find("F");
					break;
				case Types.PSI_SOURCE_SELECTOR.G:
					row = this.Base.Psi_Values.Rows.Find("G");
					break;
				case Types.PSI_SOURCE_SELECTOR.Roof:
					row = this.Base.Psi_Values.Rows.Find("Roof");
					break;
				case Types.PSI_SOURCE_SELECTOR.Snow_Above_1000:
					row = this.Base.Psi_Values.Rows.Find("Snow_Above_1000");
					break;
				case Types.PSI_SOURCE_SELECTOR.Snow_Below_1000:
					row = this.Base.Psi_Values.Rows.Find("Snow_Below_1000");
					break;
				case Types.PSI_SOURCE_SELECTOR.Wind:
					row = this.Base.Psi_Values.Rows.Find("Wind");
					break;
				case Types.PSI_SOURCE_SELECTOR.Temperature:
					row = this.Base.Psi_Values.Rows.Find("Temperature");
					break;
				default:
					return 0;
			}
			// Only Psi0, Psi1 and Psi2 map to columns; any other selector value returns 0.
			if (psiSel == Types.PSI_SELECTOR.Psi0)
			{
				return (double)row["Psi0"];
			}
			else if (psiSel == Types.PSI_SELECTOR.Psi1)
			{
				return (double)row["Psi1"];
			}
			else if (psiSel == Types.PSI_SELECTOR.Psi2)
			{
				return (double)row["Psi2"];
			}
			return 0;
		}

		public double Get_Psi_Value(Types.BUILDING_TYPE SourceSelector, Types.PSI_SELECTOR psiSel, Types.ROOF_OR_FLOOR Roof_Or_Floor)
		{
			// Roofs always use the "Roof" row regardless of building type; floors map
			// subcategories onto one row, for example C1 to C5 all read row "C".
			if (Roof_Or_Floor == Types.ROOF_OR_FLOOR.ROOF)
			{
				return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.Roof, psiSel);
			}
			switch (SourceSelector)
			{
				case Types.BUILDING_TYPE.A1:
				case Types.BUILDING_TYPE.A2:
				case Types.BUILDING_TYPE.A3:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.A, psiSel);
				case Types.BUILDING_TYPE.B:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.B, psiSel);
				case Types.BUILDING_TYPE.C1:
				case Types.BUILDING_TYPE.C2:
				case Types.BUILDING_TYPE.C3:
				case Types.BUILDING_TYPE.C4:
				case Types.BUILDING_TYPE.C5:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.C, psiSel);
				case Types.BUILDING_TYPE.D1:
				case Types.BUILDING_TYPE.D2:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.D, psiSel);
				case Types.BUILDING_TYPE.E:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.E, psiSel);
				case Types.BUILDING_TYPE.F:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.F, psiSel);
				case Types.BUILDING_TYPE.G:
					return Get_Psi_Value(Types.PSI_SOURCE_SELECTOR.G, psiSel);
			}
			// Reached only for building types not listed in the switch.
			return 0;
		}


		#endregion

		#region REINFORCEMENT

		public ArrayList GetReinforcementRodDesignations()
		{
			// Unlike the grade lists, this list is not sorted, so it keeps the table's row order.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.Reinforcement_Rods.Count; i++)
			{
				Table.Add(this.Base.Reinforcement_Rods.Rows[i]["Designation"]);
			}
			return Table;
		}

		public double GetReinforcementArea(string designation)
		{
			// Column 1 is read by position, not by name, so the order of columns in the schema
			// matters; an unknown designation returns 0 instead of throwing.
			this.Base.Reinforcement_Rods.PrimaryKey = new DataColumn[] {this.Base.Reinforcement_Rods.Columns["Designation"]};
			DataRow row = this.Base.Reinforcement_Rods.Rows.Find(designation);
			if (row != null)
				return (double) row[1];
			else
				return 0;
		}

		public double GetReinforcementDiameter(string designation)
		{
			// Same lookup as GetReinforcementArea, reading column 2 by position; an unknown
			// designation returns 0.
			this.Base.Reinforcement_Rods.PrimaryKey = new DataColumn[] {this.Base.Reinforcement_Rods.Columns["Designation"]};
			DataRow row = this.Base.Reinforcement_Rods.Rows.Find(designation);
			if (row != null)
				return (double) row[2];
			else
				return 0;
		}

		public ArrayList GetReinforcementDBDesignations()
		{
			// Kept in table row order, with no sort.
			ArrayList Table = new ArrayList();
			for (int i = 0; i < this.Base.Reinforcement_Database.Count; i++)
			{
				Table.Add(this.Base.Reinforcement_Database.Rows[i]["Designation"]);
			}
			return Table;
		}
		/// <summary>
		/// Because of the input only from the predefined list of longitudinal reinforcement (from DataBase)
		/// NO error checking is implemented!!!
		/// </summary>
		/// <param name="designation"></param>
		/// <returns></returns>
		public double GetReinforcementLongitudinalFromDB(string designation)
		{
			// Reads column 1 by position; an unknown designation leaves row null, and the indexer
			// throws NullReferenceException.
			this.Base.Reinforcement_Database.PrimaryKey = new DataColumn[] {this.Base.Reinforcement_Database.Columns["Designation"]};
			DataRow row = this.Base.Reinforcement_Database.Rows.Find(designation);
			return (double) row[1];
		}

		public double GetReinforcementTransversalFromDB(string designation)
		{
			// Reads column 2 of the same row by position, with no null check, so an unknown
			// designation throws.
			this.Base.Reinforcement_Database.PrimaryKey = new DataColumn[] {this.Base.Reinforcement_Database.Columns["Designation"]};
			DataRow row = this.Base.Reinforcement_Database.Rows.Find(designation);
			return (double) row[2];
		}
		#endregion
	}
}
