/*
 * Gives the rest of the kernel read access to two datasets loaded from XML: one of steel sections,
 * and a general one holding grades, loads, coefficients, reinforcement rods and quake factors. The
 * Instance getter must be read first, because it is the only place that creates the shared static
 * datasets and fills them from paths supplied by DirectoriesManager. Most lookups set a primary
 * key on a table of the general dataset and then call Rows.Find, so table keys are shared state
 * that each call resets before use. A few getters hand back copies of whole tables, while the rest
 * return single values or new lists built from the rows.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;


using System.Xml;

using BuildingKernel.Database_Access.Objects;

namespace BuildingKernel.Database_Access
{
    /// <summary>
    /// This class provides the facade that applications use to access data.
    /// </summary>
    public class DatabaseFacade
    {
        /// <summary>
        /// Steel section dataset, static and so shared by every DatabaseFacade object. It is filled
        /// once from the steel XML file inside the Instance getter, and only GetSectionsForType
        /// reads from it.
        /// </summary>
        private static Database_Access.Objects.SteelDataSet TotalBase;
        /// <summary>
        /// General dataset, also static and shared, which nearly every other method reads. Lookup
        /// methods overwrite the PrimaryKey of its tables on each call, so the key a table holds at
        /// any moment is whatever the last lookup on that table set.
        /// </summary>
        private static Database_Access.Objects.Beam_Editor_Database Base;

        #region SINGLETON DEFINITION
        /// <summary>
        /// Stays null until the first read of Instance. That null check is what makes the datasets
        /// load only once.
        /// </summary>
        private static DatabaseFacade instance = null;

        public DatabaseFacade() { }

        /// <summary>
        /// The first read creates the facade and loads both XML files. Later reads return the same
        /// object without reloading. A facade made directly with the public constructor before
        /// Instance has been read would find Base and TotalBase still null, so callers go through
        /// Instance.
        /// </summary>
        public static DatabaseFacade Instance
        {
            get 
            {
                // Both the instance and the two datasets are created in this one branch, so they
                // are populated together or not at all.
                if (instance == null)
                {
                    instance = new DatabaseFacade();

                    // The datasets are created empty here and filled by ReadXml just below. Any
                    // table missing from a file simply stays empty.
                    TotalBase = new Objects.SteelDataSet();
                    Base = new Objects.Beam_Editor_Database();

                    string filenameXML;
                    XmlTextReader XMLreader;
                    #region read data from steel xml database
                    // The file path comes from DirectoriesManager; this class holds no paths of
                    // its own.
                    filenameXML = DirectoriesManager.Instance.DirSteelDB;
                    XMLreader = new XmlTextReader(filenameXML);
                    // ReadXml loads the schema and rows from the named file into TotalBase. A
                    // missing or malformed file makes it throw out of the getter, leaving instance
                    // already assigned while the datasets are only partly filled.
                    TotalBase.ReadXml(filenameXML);
                    #endregion

                    #region read data from general xml database
                    // The general file is read the same way into Base, after the steel file, so a
                    // failure on the steel file stops before this step.
                    filenameXML = DirectoriesManager.Instance.DirGeneralDB;
                    XMLreader = new XmlTextReader(filenameXML);
                    Base.ReadXml(filenameXML);
                    #endregion
                }

                return instance; 
            }
        }

        #endregion

        /// <summary>
        /// Returns a copy of the steel sheeting table, so callers can edit rows or keys without
        /// touching the shared Base table.
        /// </summary>
        public Database_Access.Objects.Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable GetSteelSheetTable()
        {
            Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable tableExp = (Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable)(Base.Steel_Sheeting_Database.Copy());
            // Setting ID as primary key on the copy lets callers use Rows.Find by ID. This
            // requires every ID in the table to be unique and non-null.
            tableExp.PrimaryKey = new DataColumn[1] { tableExp.Columns["ID"] };
            return tableExp;
        }
        public Database_Access.Objects.Beam_Editor_Database.Fire_ProtectionDataTable GetFire_Protection_Table()
        {
            // Same copy-and-key pattern as GetSteelSheetTable, applied to the fire protection
            // table.
            Beam_Editor_Database.Fire_ProtectionDataTable tableExp = (Beam_Editor_Database.Fire_ProtectionDataTable)(Base.Fire_Protection.Copy());
            tableExp.PrimaryKey = new DataColumn[1] { tableExp.Columns["ID"] };
            return tableExp;
        }

        #region SectionTypes
        /// <summary>
        /// Get the sectiontypes corresponding to a sectiongroup eg one or more of the gridtable set
        /// </summary>
        public ArrayList GetSectionTypesForGroup(string SelectedSectionGroup)
        {
            // A new list is returned on every call, so callers may change it freely.
            ArrayList list = new ArrayList();

            // Matching is exact and case-sensitive. "RHS" gives a one-item list ["RHS"], "RICS"
            // gives eight type names, and any other string gives an empty list. The names returned
            // are meant to be passed on to GetSectionsForType.
            switch (SelectedSectionGroup)
            {
                case "RICS":
                    list.Add("IPE");
                    list.Add("IPE_A");
                    list.Add("IPE_R");
                    list.Add("HEA");
                    list.Add("HEA_A");
                    list.Add("HEB");
                    list.Add("HEM");
                    list.Add("UB");
                    break;
                case "RHS":
                    list.Add("RHS");
                    break;
                case "CHS":
                    list.Add("CHS");
                    break;
            }
            return list;
        }
        #endregion

        #region Sections
        public ArrayList GetSectionsForType(string SelectedTable)
        {
            // Collects the name field of each row in the TotalBase table chosen by SelectedTable,
            // keeping the order the rows were read from XML.
            ArrayList section_list = new ArrayList();

            // Each case reads its own typed table. An unrecognised type name matches no case and
            // returns an empty list, and a table with no rows does the same.
            switch (SelectedTable)
            {
                case "IPE":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_IPERow row in TotalBase.Sections_IPE)
                        section_list.Add(row.name);
                    break;
                case "IPE_A":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_IPE_ARow row in TotalBase.Sections_IPE_A)
                        section_list.Add(row.name);
                    break;
                case "UB":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_UBRow row in TotalBase.Sections_UB)
                        section_list.Add(row.name);
                    break;
                case "IPE_R":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_IPE_RRow row in TotalBase.Sections_IPE_R)
                        section_list.Add(row.name);
                    break;
                case "HEA":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_HEARow row in TotalBase.Sections_HEA)
                        section_list.Add(row.name);
                    break;
                case "HEA_A":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_HEA_ARow row in TotalBase.Sections_HEA_A)
                        section_list.Add(row.name);
                    break;
                case "HEB":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_HEBRow row in TotalBase.Sections_HEB)
                        section_list.Add(row.name);
                    break;
                case "HEM":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_HEMRow row in TotalBase.Sections_HEM)
                        section_list.Add(row.name);
                    break;
                case "CHS":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_CHSRow row in TotalBase.Sections_CHS)
                        section_list.Add(row.name);
                    break;
                case "RHS":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_RHSRow row in TotalBase.Sections_RHS)
                        section_list.Add(row.name);
                    break;
                case "SHS":
                    foreach (BuildingKernel.Database_Access.Objects.SteelDataSet.Sections_SHSRow row in TotalBase.Sections_SHS)
                        section_list.Add(row.name);
                    break;
            }
            return section_list;
        }
        #endregion

        #region SectionRow
        /// <summary>
        /// Builds a one-off DataTable through DBAccess and returns its first row. The returned row
        /// belongs to that temporary table, not to TotalBase or Base.
        /// </summary>
        public DataRow GetSectionRow(string Section_Type, string Section_Name)
        {
            DBAccess accessor = new DBAccess();
            DataTable table = new DataTable();

            // The table has to be initialised for the section type before add_Section is called,
            // since the row is added into that prepared table.
            accessor.initialise_SectionTable(table, Section_Type);
            accessor.add_Section(table, Section_Type, Section_Name);

            // Indexing Rows[0] of an empty table throws, so this relies on add_Section having
            // added at least one row for the given type and name.
            return table.Rows[0];
        }
        #endregion

        public Database_Access.Objects.Beam_Editor_Database.ConnectorsDataTable GetConnectorsTable()
        {
            // Same copy-and-key pattern as the other table getters, applied to the connectors
            // table with ID as the key.
            Beam_Editor_Database.ConnectorsDataTable tableExp = (Beam_Editor_Database.ConnectorsDataTable)(Base.Connectors.Copy());
            tableExp.PrimaryKey = new DataColumn[1] { tableExp.Columns["ID"] };
            return tableExp;
        }

        #region SteelCoefs
        public ArrayList GetSectionSteelGradeValues()
        {
            // Gathers the Designation of every row and then sorts the list.
            ArrayList list = new ArrayList();

            // Count on the typed table is its row count, so each row is visited exactly once.
            for (int i = 0; i < Base.SectionSteelGrade.Count; i++)
                list.Add(Base.SectionSteelGrade.Rows[i]["Designation"]);

            // ArrayList.Sort uses the default comparer. Strings end up in ascending order, for
            // example rows "b","a" come out as "a","b". Mixed value types, or a DBNull next to
            // strings, make Sort throw.
            list.Sort();
            return list;
        }
        /// <summary>
        /// Obtain a list containing fy_k values for a given designation (first value for thicknesses not greater than 40mm, second value for thicknesses greater than 40mm and not greater than 80mm)
        /// </summary>
        /// <returns>fy_k values</returns>
        public ArrayList GetSteelNominalValues_fy(string designation)
        {
            // Setting Designation as the key on each call makes Rows.Find below work whatever key
            // an earlier lookup left on this table.
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.SectionSteelGrade.Columns["Designation"];
            Base.SectionSteelGrade.PrimaryKey = primaryKeyColumns;
            // Find returns null for a designation that is not in the table, and the indexing on
            // the next lines then throws a NullReferenceException.
            DataRow iRow = Base.SectionSteelGrade.Rows.Find(designation);

            // The list always has two entries in a fixed order: index 0 for thickness up to 40 and
            // index 1 for above 40. GetSteel_fy depends on this order.
            ArrayList list = new ArrayList();
            list.Add(iRow["LEqual40_fy"]);
            list.Add(iRow["Above40LEqual80_fy"]);
            return list;
        }
        /// <summary>
        /// Picks one of the two nominal values by thickness tw. With tw = 40 the first value is
        /// returned, and with tw = 40.5 the second. Any tw above 80 still gets the second value,
        /// because there is no further branch.
        /// </summary>
        public double GetSteel_fy(string designation, double tw)
        {
            double fy_k = 0;
            ArrayList list = GetSteelNominalValues_fy(designation);
            // The cast unboxes the stored value, so the column has to hold doubles. Any other
            // stored type throws InvalidCastException.
            if (tw <= 40) { fy_k = (double)list[0]; }
            else { fy_k = (double)list[1]; }
            return fy_k;
        }

        public ArrayList GetConcreteReinfSteelGradeValues()
        {
            // Same gather-and-sort pattern as GetSectionSteelGradeValues, over the Grade column of
            // the reinforcing steel table.
            ArrayList list = new ArrayList();

            for (int i = 0; i < Base.ConcreteReinforcingSteelGrade.Count; i++)
                list.Add(Base.ConcreteReinforcingSteelGrade.Rows[i]["Grade"]);

            list.Sort();
            return list;
        }
        public ArrayList GetConcreteSteelSheetingSteelGrade()
        {
            // Same gather-and-sort pattern over the Grade column of the sheeting steel table.
            ArrayList list = new ArrayList();

            for (int i = 0; i < Base.ConcreteSteelSheetingSteelGrade.Count; i++)
                list.Add(Base.ConcreteSteelSheetingSteelGrade.Rows[i]["Grade"]);

            list.Sort();
            return list;
        }
        public ArrayList GetConnectorSteelGrade()
        {
            // Same gather-and-sort pattern over the Grade column of the connector steel table.
            ArrayList list = new ArrayList();

            for (int i = 0; i < Base.ConnectorSteelGrade.Count; i++)
                list.Add(Base.ConnectorSteelGrade.Rows[i]["Grade"]);

            list.Sort();
            return list;
        }
        public ArrayList GetConcreteStrengthClassValueList()
        {
            // Same gather-and-sort pattern over the StrengthClass column.
            ArrayList list = new ArrayList();

            for (int i = 0; i < Base.ConcreteStrengthClass.Count; i++)
                list.Add(Base.ConcreteStrengthClass.Rows[i]["StrengthClass"]);

            list.Sort();
            return list;
        }
        /// <summary>
        /// Reads only the first row of the steel coefficients table. The argument is the column
        /// name, so an unknown name throws instead of returning a default.
        /// </summary>
        public double GetSteelMaterialCoefficient(string input)
        {
            return (double)Base.MaterialCoefficientsForSteel.Rows[0][input];
        }
        public double GetConcreteMaterialCoefficient(string input)
        {
            // Same single-row lookup as GetSteelMaterialCoefficient, applied to the concrete
            // coefficients table.
            return (double)Base.MaterialCoefficientsForConcrete.Rows[0][input];
        }
        #endregion

        #region ReinforcementConstants
        /// <summary>
        /// SelectedIndex is a row position in the table as stored. It matches an index into the
        /// sorted list from GetConcreteReinfSteelGradeValues only when the rows are already stored
        /// in sorted order.
        /// </summary>
        public double GetConcreteReinforcingSteelGradefsk(int SelectedIndex)
        {
            return (double)Base.ConcreteReinforcingSteelGrade.Rows[SelectedIndex]["fsk"];
        }
        public double GetConnectorSteelGradefsk(int SelectedIndex)
        {
            // Same positional rule as above, against the connector steel table.
            return (double)Base.ConnectorSteelGrade.Rows[SelectedIndex]["fsk"];
        }
        public double GetConcreteSteelSheetingSteelGradefyb(int SelectedIndex)
        {
            // Same positional rule as above, returning the fyb column of the sheeting steel table.
            return (double)Base.ConcreteSteelSheetingSteelGrade.Rows[SelectedIndex]["fyb"];
        }
        public double GetConcreteStrengthClassCoefficients(int SelectedIndex, string input)
        {
            // Combines a row position with a column name, so both have to be valid for the
            // strength class table.
            return (double)Base.ConcreteStrengthClass.Rows[SelectedIndex][input];
        }
        #endregion

        #region Loads
        /// <summary>
        /// Exports a live load value from the data base with a given label as a key. The label is given from the enums about building type
        /// </summary>
        public double GetBuildingTypeLoadValue(BasicEnums.SLAB_TYPE BuildingType, BasicEnums.ROOF_TYPE RoofType, BasicEnums.ROOF_OR_FLOOR Roof_Or_Floor)
        {
            // Category becomes the key on each call so that the Find calls below can look up rows
            // by category label.
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.Building_Type_Loads.Columns["Category"];
            Base.Building_Type_Loads.PrimaryKey = primaryKeyColumns;

            if (Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF)
            {
                switch (RoofType)
                {
                    case BasicEnums.ROOF_TYPE.H:
                        return (double)Base.Building_Type_Loads.Rows.Find("H")["Live"];
                    case BasicEnums.ROOF_TYPE.I:
                        break;
                    default:
                        break;
                }
            }
            // Each slab type is looked up by the row whose Category is the same text. A type with
            // no case returns 0.0, and a category absent from the table makes Find return null and
            // the indexing throw.
            switch (BuildingType)
            {
                case BasicEnums.SLAB_TYPE.A1:
                    return (double)Base.Building_Type_Loads.Rows.Find("A1")["Live"];
                case BasicEnums.SLAB_TYPE.A2:
                    return (double)Base.Building_Type_Loads.Rows.Find("A2")["Live"];
                case BasicEnums.SLAB_TYPE.A3:
                    return (double)Base.Building_Type_Loads.Rows.Find("A3")["Live"];
                case BasicEnums.SLAB_TYPE.B:
                    return (double)Base.Building_Type_Loads.Rows.Find("B")["Live"];
                case BasicEnums.SLAB_TYPE.C1:
                    return (double)Base.Building_Type_Loads.Rows.Find("C1")["Live"];
                case BasicEnums.SLAB_TYPE.C2:
                    return (double)Base.Building_Type_Loads.Rows.Find("C2")["Live"];
                case BasicEnums.SLAB_TYPE.C3:
                    return (double)Base.Building_Type_Loads.Rows.Find("C3")["Live"];
                case BasicEnums.SLAB_TYPE.C4:
                    return (double)Base.Building_Type_Loads.Rows.Find("C4")["Live"];
                case BasicEnums.SLAB_TYPE.C5:
                    return (double)Base.Building_Type_Loads.Rows.Find("C5")["Live"];
                case BasicEnums.SLAB_TYPE.D1:
                    return (double)Base.Building_Type_Loads.Rows.Find("D1")["Live"];
                case BasicEnums.SLAB_TYPE.D2:
                    return (double)Base.Building_Type_Loads.Rows.Find("D2")["Live"];
                case BasicEnums.SLAB_TYPE.E:
                    return (double)Base.Building_Type_Loads.Rows.Find("E")["Live"];
                case BasicEnums.SLAB_TYPE.F:
                    return (double)Base.Building_Type_Loads.Rows.Find("F")["Live"];
                case BasicEnums.SLAB_TYPE.G:
                    return (double)Base.Building_Type_Loads.Rows.Find("G")["Live"];
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// Two-step lookup: the source selector picks a Category row, then psiSel picks the Psi0,
        /// Psi1 or Psi2 column.
        /// </summary>
        public double Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR SourceSelector, BasicEnums.PSI_SELECTOR psiSel)
        {
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.Psi_Values.Columns["Category"];
            // The key is reset on each call, as in the load lookup, so that Find matches on
            // Category.
            Base.Psi_Values.PrimaryKey = primaryKeyColumns;

            DataRow iRow;
            switch (SourceSelector)
            {
                case BasicEnums.PSI_SOURCE_SELECTOR.A:
                    iRow = Base.Psi_Values.Rows.Find("A");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.B:
                    iRow = Base.Psi_Values.Rows.Find("B");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.C:
                    iRow = Base.Psi_Values.Rows.Find("C");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.D:
                    iRow = Base.Psi_Values.Rows.Find("D");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.E:
                    iRow = Base.Psi_Values.Rows.Find("E");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.F:
                    iRow = Base.Psi_Values.Rows.Find("F");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.G:
                    iRow = Base.Psi_Values.Rows.Find("G");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Roof:
                    iRow = Base.Psi_Values.Rows.Find("Roof");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Snow_Above_1000:
                    iRow = Base.Psi_Values.Rows.Find("Snow_Above_1000");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Snow_Below_1000:
                    iRow = Base.Psi_Values.Rows.Find("Snow_Below_1000");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Wind:
                    iRow = Base.Psi_Values.Rows.Find("Wind");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Temperature:
                    iRow = Base.Psi_Values.Rows.Find("Temperature");
                    break;
                // A source with no case returns 0.0 straight away, so iRow is always assigned
                // before it is read below.
                default:
                    return 0.0;
            }
            // A psiSel other than the three named values returns 0 instead of reading a column.
            if (psiSel == BasicEnums.PSI_SELECTOR.Psi0)
            {
                return (double)iRow["Psi0"];
            }
            else if (psiSel == BasicEnums.PSI_SELECTOR.Psi1)
            {
                return (double)iRow["Psi1"];
            }
            else if (psiSel == BasicEnums.PSI_SELECTOR.Psi2)
            {
                return (double)iRow["Psi2"];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Groups slab types into the broader psi categories and delegates to the other overload.
        /// For example, C3 on a floor with Psi2 reads the Psi2 column of row "C".
        /// </summary>
        public double Get_Psi_Value(
            BasicEnums.SLAB_TYPE SourceSelector,
            BasicEnums.PSI_SELECTOR psiSel,
            BasicEnums.ROOF_OR_FLOOR Roof_Or_Floor)
        {
            // Roof is checked first and overrides the slab type entirely, so every roof uses the
            // "Roof" row whatever SourceSelector is.
            if (Roof_Or_Floor==BasicEnums.ROOF_OR_FLOOR.ROOF)
            {
                return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.Roof, psiSel);
            }

            switch (SourceSelector)
            {
                case BasicEnums.SLAB_TYPE.A1:
                case BasicEnums.SLAB_TYPE.A2:
                case BasicEnums.SLAB_TYPE.A3:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.A, psiSel);
                case BasicEnums.SLAB_TYPE.B:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.B, psiSel);
                case BasicEnums.SLAB_TYPE.C1:
                case BasicEnums.SLAB_TYPE.C2:
                case BasicEnums.SLAB_TYPE.C3:
                case BasicEnums.SLAB_TYPE.C4:
                case BasicEnums.SLAB_TYPE.C5:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.C, psiSel);
                case BasicEnums.SLAB_TYPE.D1:
                case BasicEnums.SLAB_TYPE.D2:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.D, psiSel);
                case BasicEnums.SLAB_TYPE.E:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.E, psiSel);
                case BasicEnums.SLAB_TYPE.F:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.F, psiSel);
                case BasicEnums.SLAB_TYPE.G:
                    return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.G, psiSel);
                default:
                    return 0;
            }
        }
        #endregion

        #region Reinforcements

        #region ShearWall & StripFoundation & CC
        public Dictionary<string, double> GetShearWallReinforcementsAreas()
        {
            // Maps each rod Designation to its Area. A new dictionary is built on every call, so
            // callers may change it.
            Dictionary<string, double> RodList = new Dictionary<string, double>();
            // Dictionary.Add throws ArgumentException if two rows share a Designation. A DBNull in
            // either column makes the cast throw.
            for (int i = 0; i < Base.ShearWall_Reinforcement_Rods.Rows.Count; i++)
                RodList.Add((string)Base.ShearWall_Reinforcement_Rods.Rows[i]["Designation"], 
                    (double)Base.ShearWall_Reinforcement_Rods.Rows[i]["Area"]);
            return RodList;
        }
        public Dictionary<string, double> GetShearWallReinforcementsDiameters()
        {
            // Same mapping as the areas version, but taking the Diameter column. Keys are
            // identical, so the two dictionaries can be read side by side.
            Dictionary<string, double> RodList = new Dictionary<string, double>();
            for (int i = 0; i < Base.ShearWall_Reinforcement_Rods.Rows.Count; i++)
                RodList.Add((string)Base.ShearWall_Reinforcement_Rods.Rows[i]["Designation"],
                    (double)Base.ShearWall_Reinforcement_Rods.Rows[i]["Diameter"]);
            return RodList;
        }
        public Dictionary<string, double> GetStripFoundationsReinforcementsAreas()
        {
            // Strip foundations, CC and base elements all reuse the shear wall rod table through
            // these pass-through methods. A change to that table therefore affects all four
            // element kinds.
            return GetShearWallReinforcementsAreas();
        }
        public Dictionary<string, double> GetStripFoundationsReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }
        public Dictionary<string, double> GetCC_ReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }
        public Dictionary<string, double> GetBaseElementsReinforcementsAreas()
        {
            return GetShearWallReinforcementsAreas();
        }
        public Dictionary<string, double> GetBaseElementsReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }
        #endregion

        #region Pillars & Beams
        public ArrayList GetReinforcementRodDesignations()
        {
            // Designations are returned in stored row order and, unlike the grade lists, are not
            // sorted.
            ArrayList RodList = new ArrayList();
            for (int i = 0; i < Base.Reinforcement_Rods.Count; i++)
                RodList.Add(Base.Reinforcement_Rods.Rows[i]["Designation"]);
            return RodList;
        }
        /// <summary>
        /// Looks up a rod by Designation and reads column 1 by position, not by name. Reordering
        /// the table's columns would change which value is returned.
        /// </summary>
        public double GetReinforcementArea(string designation){

            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.Reinforcement_Rods.Columns["Designation"];
            Base.Reinforcement_Rods.PrimaryKey = primaryKeyColumns;
            DataRow iRow = Base.Reinforcement_Rods.Rows.Find(designation);
            // An unknown designation returns 0 instead of throwing, so callers have to treat 0 as
            // "not found".
            if (iRow != null)
                return (double)iRow[1];
            else
                return 0;
        }
        /// <summary>
        /// Same lookup as GetReinforcementArea, reading column 2 by position. An unknown
        /// designation also returns 0.
        /// </summary>
        public double GetReinforcementDiameter(string designation)
        {

            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.Reinforcement_Rods.Columns["Designation"];
            Base.Reinforcement_Rods.PrimaryKey = primaryKeyColumns;
            DataRow iRow = Base.Reinforcement_Rods.Rows.Find(designation);
            if (iRow != null)
                return (double)iRow[2];
            else
                return 0;
        }

        #endregion

        #region BasementWall
        public ArrayList GetReinforcementDBDesignations()
        {
            // Designations of the basement wall reinforcement table, in stored row order.
            ArrayList DBList = new ArrayList();
            for (int i = 0; i < Base.Reinforcement_Database.Count; i++)
                DBList.Add(Base.Reinforcement_Database.Rows[i]["Designation"]);
            return DBList;
        }
        /// <summary>
        /// Reads column 1 by position. Here a designation that is not found is not checked for:
        /// Find returns null and the indexer throws.
        /// </summary>
        public double GetReinforcementLongitudinalFromDB(string designation)
        {
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0] = Base.Reinforcement_Database.Columns["Designation"];
            Base.Reinforcement_Database.PrimaryKey=primaryKeyColumns;
            return (double)Base.Reinforcement_Database.Rows.Find(designation)[1];
        }
        public double GetReinforcementTransversalFromDB(string designation)
        {
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
            primaryKeyColumns[0]=Base.Reinforcement_Database.Columns["Designation"];
            Base.Reinforcement_Database.PrimaryKey=primaryKeyColumns;

            // Same keyed lookup as the longitudinal version, reading column 2 by position, with no
            // not-found check.
            return (double)Base.Reinforcement_Database.Rows.Find(designation)[2];
        }
        #endregion

        #endregion

        #region Quakes
        /// <summary>
        /// Returns the distinct Importance values for the chosen regulation, in order of first
        /// appearance.
        /// </summary>
        public IList<string> GetQuakeImportanceList(BasicEnums.QUAKE_REGULATION regulation)
        {
            return getQuakeList(regulation, "Importance");
        }

        /// <summary>
        /// Zones exist only in the EAK2003 table, so the regulation is fixed here.
        /// </summary>
        public IList<string> GetQuakeEAK2003ZoneList()
        {
            return getQuakeList(BasicEnums.QUAKE_REGULATION.EAK2003, "Zone");
        }

        /// <summary>
        /// Looks up alpha by the two-column key of zone and importance.
        /// </summary>
        public double GetQuakeEAK2003Alpha(string Importance, string Zone)
        {
            System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[2];
            primaryKeyColumns[0] = Base.EAK2003.Columns["Zone"];
            primaryKeyColumns[1] = Base.EAK2003.Columns["Importance"];
            // Find matches key values by position in this PrimaryKey array, so the lookup array
            // below lists Zone before Importance even though the parameters come in the other
            // order.
            Base.EAK2003.PrimaryKey = primaryKeyColumns;

            return (double)Base.EAK2003.Rows.Find(new string[] { Zone, Importance })["alpha"];
        }

        /// <summary>
        /// Delegates to the shared gamma helper with both importance and zone.
        /// </summary>
        public double GetQuakeEAK2003Gamma(string Importance, string Zone)
        {
            return getQuakeGamma(BasicEnums.QUAKE_REGULATION.EAK2003, Importance, Zone);
        }

        public double GetQuakeEC8Gamma(string Importance)
        {
            // The empty zone is ignored, because the EC8 branch of getQuakeGamma keys on
            // Importance only.
            return getQuakeGamma(BasicEnums.QUAKE_REGULATION.EC8, Importance, "");
        }

        /// <summary>
        /// Static because it touches only the static Base dataset. A regulation other than EAK2003
        /// or EC8 leaves gamma at 0.
        /// </summary>
        private static double getQuakeGamma(BasicEnums.QUAKE_REGULATION regulation, string Importance, string Zone)
        {
            double gamma = 0;
            if (regulation == BasicEnums.QUAKE_REGULATION.EAK2003)
            {
                System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[2];
                primaryKeyColumns[0] = Base.EAK2003.Columns["Zone"];
                primaryKeyColumns[1] = Base.EAK2003.Columns["Importance"];
                // Same two-column key as GetQuakeEAK2003Alpha, reset here so this method does not
                // depend on that one having run first.
                Base.EAK2003.PrimaryKey = primaryKeyColumns;

                gamma = (double)Base.EAK2003.Rows.Find(new string[] { Zone, Importance })["gamma"];
            }
            else if (regulation == BasicEnums.QUAKE_REGULATION.EC8)
            {
                System.Data.DataColumn[] primaryKeyColumns = new System.Data.DataColumn[1];
                primaryKeyColumns[0] = Base.EC8.Columns["Importance"];
                // EC8 uses a single Importance key, so this replaces any earlier key on the EC8
                // table.
                Base.EC8.PrimaryKey = primaryKeyColumns;

                gamma = (double)Base.EC8.Rows.Find(Importance)["gamma"];
            }
            return gamma;
        }

        /// <summary>
        /// Collects the distinct values of column inStr from the regulation's table. An
        /// unrecognised regulation returns an empty list.
        /// </summary>
        private IList<string> getQuakeList(BasicEnums.QUAKE_REGULATION regulation, string inStr)
        {
            IList<string> List = new List<string>();

            if (regulation == BasicEnums.QUAKE_REGULATION.EAK2003)
            {

                for (int i = 0; i < Base.EAK2003.Count; i++)
                {
                    string str = (string)Base.EAK2003.Rows[i][inStr];
                    // Contains scans the whole list, which keeps only the first occurrence of each
                    // value. For example, rows "I","II","I" give ["I","II"].
                    if (!List.Contains(str))
                        List.Add(str);
                }
            }
            else if (regulation == BasicEnums.QUAKE_REGULATION.EC8)
            {
                for (int i = 0; i < Base.EC8.Count; i++)
                {
                    // The cast requires string values, so a DBNull cell in the chosen column
                    // throws here.
                    string str = (string)Base.EC8.Rows[i][inStr];
                    if (!List.Contains(str))
                        List.Add(str);
                }
            }
            return List;
        }
        #endregion
    }
}
