using System;
using System.Data;
using System.Collections;
using System.IO;
using BuildingKernel.Database_Access.Objects;
using System.Xml;
using EC3.BaseTypes;

namespace BuildingKernel.Database_Access
{
	public class DBAccess
	{
		private string EXEPath;
		private string XMLDataBaseFolder;
		private string DataBasePath;
		private XmlTextReader DataBaseReader;
		private SteelDataSet TotalBase = new SteelDataSet();

		public DBAccess()
		{
			this.EXEPath = Directory.GetCurrentDirectory();
			this.XMLDataBaseFolder = this.EXEPath + "\\DataBase\\";
			this.DataBasePath = this.XMLDataBaseFolder + "SteelDataSet.xml";
			// This reader is opened on the file but never used for reading. The data set loads the
			// file separately by its path.
			this.DataBaseReader = new XmlTextReader(this.DataBasePath);
			// Loading here has no catch, so a missing or malformed file makes the constructor
			// throw. The path-taking constructor behaves differently.
			this.TotalBase.ReadXml(DataBasePath);
		}
        public DBAccess(string DBPath)
        {
            this.DataBaseReader = new XmlTextReader(DBPath);
            try
            {
                // Load errors are swallowed, which leaves an empty data set. Later lookups can
                // then fail on missing rows or tables instead of at construction.
                this.TotalBase.ReadXml(DBPath);
            }
            catch
            {
            }
        }

		/// <summary>
		/// Finds a section in the section table corresponding to the input section type and name.
		/// </summary>
		/// <param name="sectionType"> The section type as a criterion for searching. </param>
		/// <param name="sectionName"> The section name as a criterion for searching. </param>
		/// <returns> The index of the section in the corresponding section table. Returns -1 if not found. </returns>
		public int FindSection(string sectionType, string sectionName)
		{
			DataTable typeTable = this.get_SectionTable(sectionType);

			int index = -1;
			int i = 0;
			do
			{
                // Every row is compared and no early exit happens, so when names repeat the index
                // of the last match is returned. The do-while reads row 0 before checking the
                // count, so an empty type table makes Rows[0] throw instead of returning -1.
                if (typeTable.Rows[i]["name"].ToString() == sectionName)
				{
					index = i;
				}
                i ++;
			}
            while (i <= typeTable.Rows.Count - 1);


			return index;
		}
		/// <summary>
		/// Is the section in the section table?
		/// </summary>
		/// <param name="table"> The pertinent section table. </param>
		/// <param name="sectionType"> The section type as a criterion for searching. </param>
		/// <param name="sectionName"> The section name as a criterion for searching. </param>
		/// <returns> Is the section in the section table? </returns>
		public bool IsSectionInTable(DataTable table, string sectionType, string sectionName)
		{
			bool bolReturn = false;

			if (table.Rows.Count > 0)
			{
				int i = table.Rows.Count;
				int cont = 0;
				do
				{
                    // The match uses "symbol", while FindSection and SectionExists match only on
                    // "name". The loop stops at the first hit, so a duplicate entry is reported
                    // once.
                    if (table.Rows[cont]["symbol"].ToString().Equals(sectionType) && table.Rows[cont]["name"].ToString().Equals(sectionName))
					{
						bolReturn = true;
					}
					cont++;
				}
                while ((cont < i) && (bolReturn == false));
			}
			return bolReturn;
		}
		/// <summary>
		/// Does the section exist in the main section table of this type?
		/// </summary>
		/// <param name="sectionType"> The section type as a criterion for searching. </param>
		/// <param name="sectionName"> The section name as a criterion for searching. </param>
		/// <returns> Does the section exist in the main section table of this type? </returns>
		public bool SectionExists(string sectionType, string sectionName)
		{
			bool bolReturn = false;
			string sectionTable = "Sections_" + sectionType;

			// The table is looked up as "Sections_" + type, the name get_SectionTable restores on
			// the loaded table after copying it.
			if (this.TotalBase.Tables.Contains(sectionTable))
			{
				int NumbSections = this.TotalBase.Tables[sectionTable].Rows.Count;
				int cont = 0;
				do
				{
                    // The do-while enters the loop once the table exists. If that table has no
                    // rows, Rows[0] throws.
                    if (this.TotalBase.Tables[sectionTable].Rows[cont]["name"].ToString() == sectionName)
					{
						bolReturn = true;
					}
					cont++;
				}
				while (bolReturn == false && cont < NumbSections);
			}

			return bolReturn;
		}
		/// <summary>
		/// Gets the index of a defined section within a section table (not a database table). 
		/// </summary>
		/// <param name="table"> The section table. </param>
		/// <param name="sectionType"> Its type. </param>
		/// <param name="sectionName"> Its name. </param>
		/// <returns> Index of the section within its section table. Returns negative value if not found. </returns>
		public int get_sectionIndex(DataTable table, string sectionType, string sectionName)
		{
			int index = -1;

			if (table.Rows.Count > 0)
			{
				int i = table.Rows.Count;
				int cont = 0;
				do
				{
                    // The first match wins here, while FindSection keeps the last one. For
                    // duplicate entries the two can return different indexes.
                    if (table.Rows[cont]["symbol"].ToString().Equals(sectionType) && table.Rows[cont]["name"].ToString().Equals(sectionName))
					{
						index = cont;
					}
					cont++;
				}
				while (cont < i && index == -1);
			}

			return index;
		}
        /// <summary>
		/// Initialise a table of "user selected sections" for a given type ("HEA", "HEB", "IPE", ...).
		/// Only columns of the table are created, but no rows are occupied.
		/// </summary>
		/// <param name="table"> The section table to initialise. </param>
		/// <param name="sectionType"> The type of section that will be associated to this table. </param>
		public void initialise_SectionTable(DataTable table, string sectionType)
		{
            // Setting same columns and totally empty rows
			DataTable typeTable = this.get_SectionTable(sectionType);
			table.TableName = typeTable.TableName;

			int colNumb = typeTable.Columns.Count;
			// Column 0 of the catalogue table is skipped and so is the "type" column. The user
			// table therefore has one column fewer at the front, which is the shift add_Section
			// and add_AllSections depend on.
			for (int i = 1; i < colNumb; i++)
			{
                if (typeTable.Columns[i].ColumnName.ToString() != "type")
				{
                    table.Columns.Add(typeTable.Columns[i].ColumnName, typeTable.Columns[i].DataType);
				}
			}
		}
		/// <summary>
		/// Gets the table of sections ("HEA", "HEB", "IPE", ...) that corresponds to the given type.
		/// This table contains all sections of this type.
		/// </summary>
		/// <param name="sectionType"> The type of sections to take into account. </param>
		/// <returns> The table with the correspondent set of sections(just a copy, thus it does not include changes made). </returns>
		public DataTable get_SectionTable(string sectionType)
		{
			DataTable sectionsTable;
			switch (sectionType)
			{
				case "IPE":
					sectionsTable = this.TotalBase.Sections_IPE;
					sectionsTable.TableName = "IPE";
					break;
				case "IPE_A":
					sectionsTable = this.TotalBase.Sections_IPE_A;
					sectionsTable.TableName = "IPE_A";
					break;
				case "IPE_R":
					sectionsTable = this.TotalBase.Sections_IPE_R;
					sectionsTable.TableName = "IPE_R";
					break;
				case "HEA":
					sectionsTable = this.TotalBase.Sections_HEA;
					sectionsTable.TableName = "HEA";
					break;
				case "HEA_A":
					sectionsTable = this.TotalBase.Sections_HEA_A;
					sectionsTable.TableName = "HEA_A";
					break;
				case "HEB":
					sectionsTable = this.TotalBase.Sections_HEB;
					sectionsTable.TableName = "HEB";
					break;
				case "HEM":
					sectionsTable = this.TotalBase.Sections_HEM;
					sectionsTable.TableName = "HEM";
					break;
				case "CHS":
					sectionsTable = this.TotalBase.Sections_CHS;
					sectionsTable.TableName = "CHS";
					break;
				case "RHS":
					sectionsTable = this.TotalBase.Sections_RHS;
					sectionsTable.TableName = "RHS";
					break;
				case "SHS":
					sectionsTable = this.TotalBase.Sections_SHS;
					sectionsTable.TableName = "SHS";
					break;
				case "UB":
					sectionsTable = this.TotalBase.Sections_UB;
					sectionsTable.TableName = "UB";
					break;
				default:
					// The language order of the message differs: French puts the type after the
					// message text, and other languages put it in front.
					LANGUAGE current_language = BuildingKernel.Database_Access.DBAccess.m_language.Current_Language;
					if (current_language == LANGUAGE.FRENCH)
					{
						throw new SectionData_Exception(BuildingKernel.Database_Access.DBAccess.m_Convertor.GetMessage("ID_EXCEPTION_GLOBAL_SectionTypeNotFound") + " " + sectionType);
					}
					throw new SectionData_Exception(sectionType + " " + BuildingKernel.Database_Access.DBAccess.m_Convertor.GetMessage("ID_EXCEPTION_GLOBAL_SectionTypeNotFound"));
			}
			// Only a copy is returned, so edits to it never reach TotalBase. The TableName set
			// above is applied to the shared table before copying, and the loaded table gets its
			// "Sections_" name back once the copy is made.
			DataTable sectionsCopy = sectionsTable.Copy();
			sectionsTable.TableName = "Sections_" + sectionType;
			return sectionsCopy;
		}
		/// <summary>
		/// Is there a table corresponding to this type of section in the main table?
		/// </summary>
		/// <param name="sectionType"> The type of section. </param>
		/// <returns> If a table exists for this type, returns a boolean "True" </returns>
		public bool SectionTableExists(string sectionType)
		{
			bool bolReturn = false;
			string sectionTable = "Sections_" + sectionType;

			// This uses the same "Sections_" name lookup as SectionExists.
			if (this.TotalBase.Tables.Contains(sectionTable))
			{
				bolReturn = true;
			}

			return bolReturn;
		}
		/// <summary>
		/// Adds a section to an existing section table.
		/// </summary>
		/// <param name="table"> The section table where the section is going to be added. </param>
		/// <param name="sectionType"> The type of this section ("HEA", "HEB", etc.) </param>
		/// <param name="sectionName"> The name that identifies the section. </param>
		public void add_Section(DataTable table, string sectionType, string sectionName)
		{
			DataTable typeTable = this.get_SectionTable(sectionType);

			DataRow newRow = table.NewRow();
			int colNumb = typeTable.Columns.Count;
			for (int i = 0; i < colNumb - 1; i++)
			{
                // Source column i+1 is written to target column i, following the column layout
                // from initialise_SectionTable. When a "type" column sits in the middle, the
                // target columns after it shift left while this index does not. The target slot is
                // then skipped, and later values can land one column away from their match or run
                // past the end.
                if (typeTable.Columns[i + 1].ColumnName.ToString() != "type")
				{
					// FindSection runs again for every column, each time rescanning the whole type
					// table. When the section is missing it returns -1, and Rows[-1] throws before
					// any row is added.
					newRow[i] = typeTable.Rows[FindSection(sectionType, sectionName)][i + 1];
				}
			}

			table.Rows.Add(newRow);
		}
		/// <summary>
		/// Removes the input section from the section table.
		/// </summary>
		/// <param name="table"> The section table where the section is located. </param>
		/// <param name="sectionType"> The type of this section. </param>
		/// <param name="sectionName"> The name that identifies the section. </param>
		/// <returns> Returns true if the removal has been successful. </returns>
		public bool remove_Section(DataTable table, string sectionType, string sectionName)
		{
			bool deleted = false;
			// Matching goes through get_sectionIndex, so only the first matching row is removed
			// and any duplicates stay.
			int rowIndex = this.get_sectionIndex(table, sectionType, sectionName);

			if (rowIndex != -1)
			{
				table.Rows.RemoveAt(rowIndex);
				deleted = true;
			}

			return deleted;
		}
		/// <summary>
		/// Adds all sections of this type to the section table.
		/// </summary>
		/// <param name="table"> Pertinent section table. </param>
		/// <param name="sectionType"> Type of section. </param>
		public void add_AllSections(DataTable table, string sectionType)
		{
			DataTable typeTable = this.get_SectionTable(sectionType);

			int RowNumb = typeTable.Rows.Count;
			for (int i = 0; i < RowNumb; i++)
			{
				DataRow newRow = table.NewRow();
				int colNumb = typeTable.Columns.Count;
				for (int j = 0; j < colNumb - 1; j++)
				{
					// No "type" column is skipped here, unlike add_Section. The index mapping only
					// lines up when the catalogue table has no such column or when that column is
					// the last one.
					newRow[j] = typeTable.Rows[i][j + 1];
				}
				table.Rows.Add(newRow);
			}
		}
		/// <summary>
		/// Finds the steelGrade in the steelGrade table corresponding to the input steel.
		/// </summary>
		/// <param name="standard"> The standard as a criterion for searching. </param>
		/// <param name="steel"> The steel as a criterion for searching. </param>
		/// <param name="t_under"> The lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> The upper thickness as a criterion for searching. </param>
		/// <returns> The index of the steelGrade in the corresponding steelGrade table. Returns -1 if not found. </returns>
		public int FindSteelGrade(string standard, string steel, string t_under, string t_over)
		{
			DataTable typeTable = this.get_SteelGradeTable();

			int index = -1;
			int i = 0;
			do
			{
				DataRow row = typeTable.Rows[i];
                // A row matches only when all four keys are equal. The thicknesses are compared as
                // text, so "16" and "16.0" are treated as different values. The last match is
                // kept, and an empty grade table makes Rows[0] throw.
                if (row["standard"].ToString() == standard && row["steel"].ToString() == steel && row["t_under"].ToString() == t_under && row["t_over"].ToString() == t_over)
				{
					index = i;
				}
                i ++;
			}
            while (i <= typeTable.Rows.Count - 1);


			return index;
		}
		/// <summary>
		/// Is the steelGrade in its correspondent table?
		/// </summary>
		/// <param name="table"> The pertinent steelGrade table. </param>
		/// <param name="standard"> The standard as a criterion for searching. </param>
		/// <param name="steel"> The steel as a criterion for searching. </param>
		/// <param name="t_under"> The lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> The upper thickness as a criterion for searching. </param>
		/// <returns> Is the steelGrade in its correspondent table? </returns>
		public bool IsSteelGradeInTable(DataTable table, string standard, string steel, string t_under, string t_over)
		{
			bool bolReturn = false;

			if (table.Rows.Count > 0)
			{
				int i = table.Rows.Count;
				int cont = 0;
				do
				{
                    if (table.Rows[cont]["standard"].ToString() == standard && table.Rows[cont]["steel"].ToString() == steel && table.Rows[cont]["t_under"].ToString() == t_under && table.Rows[cont]["t_over"].ToString() == t_over)
					{
						bolReturn = true;
					}
					cont++;
				}
				while ((cont < i) && (bolReturn == false));
			}
			return bolReturn;
		}
		/// <summary>
		/// Does the steelGrade exist in the main table?
		/// </summary>
		/// <param name="standard"> The standard as a criterion for searching. </param>
		/// <param name="steel"> The steel as a criterion for searching. </param>
		/// <param name="t_under"> The lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> The upper thickness as a criterion for searching. </param>
		/// <returns> Does the steelGrade exist in the main table? </returns>
		public bool SteelGradeExists(string standard, string steel, string t_under, string t_over)
		{
			bool bolReturn = false;

			// The table must exist, and its rows are read before the count is checked. An empty
			// table therefore throws instead of returning false.
			int NumbSteelGrades = this.TotalBase.Tables["SteelGrades"].Rows.Count;
			int cont = 0;
			do
			{
                if (this.TotalBase.Tables["SteelGrades"].Rows[cont]["standard"].ToString() == standard && this.TotalBase.Tables["SteelGrades"].Rows[cont]["steel"].ToString() == steel && this.TotalBase.Tables["SteelGrades"].Rows[cont]["t_under"].ToString() == t_under && this.TotalBase.Tables["SteelGrades"].Rows[cont]["t_over"].ToString() == t_over)
				{
					bolReturn = true;
				}
				cont++;
			}
			while (bolReturn == false && cont < NumbSteelGrades);

			return bolReturn;
		}
		/// <summary>
		/// Gets the index of a defined steelGrade within a steelGrade table (not a database table). 
		/// </summary>
		/// <param name="table"> The steelGrade table. </param>
		/// <param name="standard"> Its standard. </param>
		/// <param name="steel"> Its steel name. </param>
		/// <param name="t_under"> Its lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> Its upper thickness as a criterion for searching. </param>
		/// <returns> Index of the steelGrade within its steelGrade table. Returns negative value if not found. </returns>
		public int get_SteelGradeIndex(DataTable table, string standard, string steel, string t_under, string t_over)
		{
			int index = -1;

			if (table.Rows.Count > 0)
			{
				int i = table.Rows.Count;
				int cont = 0;
				do
				{
                    if (table.Rows[cont]["standard"].ToString() == standard && table.Rows[cont]["steel"].ToString() == steel && table.Rows[cont]["t_under"].ToString() == t_under && table.Rows[cont]["t_over"].ToString() == t_over)
					{
						index = cont;
					}
					cont++;
				}
				while (cont < i && index == -1);
			}

			return index;
		}
		/// <summary>
		/// Initialise a table of "user selected steelGrade" for a given standard ("EN", ...).
		/// Only columns of the table are created, but no rows are occupied.
		/// </summary>
		/// <param name="table"> The steelGrade table to initialise. </param>
		public void initialise_SteelGradeTable(DataTable table)
		{
            // Setting same columns and totally empty rows
			DataTable typeTable = this.get_SteelGradeTable();
			table.TableName = typeTable.TableName;

			int colNumb = typeTable.Columns.Count;
			for (int i = 1; i < colNumb; i++)
			{
                if (typeTable.Columns[i].ColumnName.ToString() != "type")
				{
                    table.Columns.Add(typeTable.Columns[i].ColumnName, typeTable.Columns[i].DataType);
				}
			}
		}
		/// <summary>
        /// Gets the table of steelGrade.
		/// This table contains all steelGrades of EN.
		/// </summary>
        /// <returns> The table with the correspondent set of steelGrades (just a copy, thus it does not include changes made). </returns>
		public DataTable get_SteelGradeTable()
		{
			DataTable steelGradesTable;
            steelGradesTable = this.TotalBase.SteelGrades;
            // The shared SteelGrades table is renamed before it is copied. That changes the name
            // "SteelGrades" used as a lookup key in SteelGradeExists.
            steelGradesTable.TableName = "SteelGrades";

			return steelGradesTable.Copy();
		}
		/// <summary>
		/// Adds a steelGrade to an existing steelGrade table.
		/// </summary>
		/// <param name="table"> The steelGrade table where the steelGrade is going to be added. </param>
		/// <param name="standard"> The standard of this steelGrade ("EN") </param>
		/// <param name="steel"> The steel name that identifies the steelGrade. </param>
		/// <param name="t_under"> The lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> The upper thickness as a criterion for searching. </param>
		public void add_SteelGrade(DataTable table, string standard, string steel, string t_under, string t_over)
		{
			DataTable typeTable = this.get_SteelGradeTable();

			DataRow newRow = table.NewRow();
			int colNumb = typeTable.Columns.Count;
			for (int i = 0; i < colNumb - 1; i++)
			{
                if (typeTable.Columns[i + 1].ColumnName.ToString() != "type")
				{
					// FindSteelGrade runs once per column. A key that is not found gives -1, and
					// the indexer then throws, so no partial row is added.
					newRow[i] = typeTable.Rows[FindSteelGrade(standard, steel, t_under, t_over)][i + 1];
				}
			}

			table.Rows.Add(newRow);
		}
		/// <summary>
		/// Removes the input steelGrade from the steelGrade table.
		/// </summary>
		/// <param name="table"> The steelGrade table where the steelGrade is located. </param>
		/// <param name="standard"> The standard of this steelGrade ("EN") </param>
		/// <param name="steel"> The steel name that identifies the steelGrade. </param>
		/// <param name="t_under"> The lower thickness as a criterion for searching. </param>
		/// <param name="t_over"> The upper thickness as a criterion for searching. </param>
		/// <returns> Returns true if the removal has been successful. </returns>
		public bool remove_SteelGrade(DataTable table, string standard, string steel, string t_under, string t_over)
		{
			bool deleted = false;

			int rowIndex = this.get_SteelGradeIndex(table, standard, steel, t_under, t_over);
			if (rowIndex != -1)
			{
				table.Rows.RemoveAt(rowIndex);
				deleted = true;
			}

			return deleted;
		}
		/// <summary>
		/// Adds all steelGrades to the steelGrade table.
		/// </summary>
		/// <param name="table"> Pertinent steelGrade table. </param>
		public void add_AllSteelGrades(DataTable table)
		{
			DataTable typeTable = this.get_SteelGradeTable();

			int RowNumb = typeTable.Rows.Count;
			for (int i = 0; i < RowNumb; i++)
			{
				DataRow newRow = table.NewRow();
				int colNumb = typeTable.Columns.Count;
				for (int j = 0; j < colNumb - 1; j++)
				{
					// Like add_AllSections, every source column after the first is copied with no
					// "type" skip. This only fits tables initialised without a "type" column in
					// the middle.
					newRow[j] = typeTable.Rows[i][j + 1];
				}
				table.Rows.Add(newRow);
			}
		}
		/// <summary>
		/// To return the ArrayList of standards
		/// </summary>
		/// <returns> The ArrayList of standards contained in the Database</returns>
		public ArrayList get_standards()
		{
			ArrayList standards = new ArrayList();
            SteelDataSet.SteelGradesRow steelGradesRow;
            for (int i = 0; i < TotalBase.SteelGrades.Count; i++)
            {
                steelGradesRow = TotalBase.SteelGrades[i];  
                // BinarySearch assumes the list is sorted, but Add appends in row order. When
                // values arrive out of order, a value already in the list can be missed and added
                // again. For example, adding "B", then "A", then searching for "B" looks in the
                // wrong half of the list.
                if (standards.BinarySearch(steelGradesRow.standard.ToString()) < 0)
                {
                    standards.Add(steelGradesRow.standard.ToString());
                }
            }
			return standards;
		}
		/// <summary>
		/// To return the ArrayList of steels
		/// </summary>
		/// <param name="standard"> The standard where looking for steel</param>
		/// <returns> The ArrayList of steel contained in the Database</returns>
		public ArrayList get_Steel(string standard)
		{
			ArrayList steelTypes = new ArrayList();
            SteelDataSet.SteelGradesRow steelGradesRow;
            for (int i = 0; i < TotalBase.SteelGrades.Count; i++)
            {
                steelGradesRow = TotalBase.SteelGrades[i];
                // The same sorted-list assumption applies here, so duplicates are possible when
                // steel names are not in ascending order within the standard.
                if (steelGradesRow.standard.ToString() == standard && steelTypes.BinarySearch(steelGradesRow.steel.ToString()) < 0)
                {
                    steelTypes.Add(steelGradesRow.steel.ToString());
                }
            }
			return steelTypes;
		}
		/// <summary>
		/// To return the ArrayList of t_under
		/// </summary>
		/// <param name="steel"> The steel where looking for lower thicknesses</param>
		/// <returns> The ArrayList of lower thicknesses contained in the Database</returns>
		public ArrayList get_t_under(string steel)
		{
			ArrayList t_under = new ArrayList();
            SteelDataSet.SteelGradesRow steelGradesRow;
            for (int i = 0; i < TotalBase.SteelGrades.Count; i++)
            {
                steelGradesRow = TotalBase.SteelGrades[i];
                // The filter is on steel only and ignores the standard. Steels with the same name
                // under different standards therefore have their lower thicknesses merged. The
                // BinarySearch has the same sorted-list assumption as the other lists.
                if (steelGradesRow.steel.ToString() == steel)
                {
                    if (t_under.BinarySearch(steelGradesRow.t_under.ToString()) < 0)
                    {
                        t_under.Add(steelGradesRow.t_under.ToString());
                    }
                }
            }
			return t_under;
		}
		/// <summary>
		/// To return the t_over
		/// </summary>
		/// <param name="steel"> The steel where looking for the upper thickness</param>
		/// <param name="t_under"> The lower thickness where looking for the upper thickness</param>
		/// <returns> The upper thickness contained in the Database, or an empty string if not found</returns>
		public string get_t_over(string steel, string t_under)
		{
            string t_over = "";
            SteelDataSet.SteelGradesRow steelGradesRow;

            for (int i = 0; i < TotalBase.SteelGrades.Count; i++)
            {
                steelGradesRow = TotalBase.SteelGrades[i];
                // The first row matching both steel and t_under wins, and the standard is not
                // taken into account. When nothing matches, the empty string is returned.
                if (steelGradesRow.steel.ToString() == steel)
                {
                    if (steelGradesRow.t_under.ToString() == t_under)
                    {
                        t_over = steelGradesRow.t_over.ToString();
                        break;
                    }
                }
            }
            return t_over;
		}
		/// <summary>
		/// Checks if the table is empty. 
		/// </summary>
		/// <param name="table"> The table that is going to be checked. </param>
		/// <returns> If the table is empty, returns a boolean "True" </returns>
		public bool IsTableEmpty(DataTable table)
		{
			bool IsEmpty = false;
			if (table.Rows.Count == 0)
			{
				IsEmpty = true;
			}
			return IsEmpty;
		}
		/// <summary>
		/// Removes all rows in the input table.
		/// </summary>
		/// <param name="table"> The table where all rows are to be removed. </param>
		public void remove_All(DataTable table)
		{
			// Rows are removed from the end backwards, so the indexes still to be removed do not
			// shift.
			for (int i = table.Rows.Count - 1; i >= 0; i--)
			{
				table.Rows.RemoveAt(i);
			}
		}


        /// <summary>
        /// These static instances are shared by all DBAccess objects and are used only to build
        /// exception messages in get_SectionTable.
        /// </summary>
        static private Speaking_Language m_language = new Speaking_Language();
        static private Language_Convertor m_Convertor = new Language_Convertor();
	}

}
