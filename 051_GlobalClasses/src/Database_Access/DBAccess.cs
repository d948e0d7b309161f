/*
 * Loads a steel catalogue from an XML file into a typed SteelDataSet, hands out copies of its
 * section and steel-grade tables, and fills callers' own working tables from catalogue rows. Each
 * constructor fills TotalBase once and every later method reads from it, so lookups only see what
 * that read loaded. The initialise and add methods share one column layout: the catalogue's first
 * column is dropped and each remaining column moves one place left. Sections in a caller's table
 * are matched on 'symbol' and 'name'. Steel grades are matched on 'standard', 'steel', 't_under'
 * and 't_over', all compared as strings.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using Global_Classes.Database_Access.Objects;
using System.Xml;
using System.Windows.Forms;

namespace Global_Classes.Database_Access
{
    public class DBAccess
    {
        private string EXEPath;
        private string XMLDataBaseFolder;
        private string DataBasePath;
        private XmlTextReader DataBaseReader;
        /// <summary>
        /// The whole catalogue; every lookup, copy and list in the class reads from this one
        /// dataset.
        /// </summary>
        private SteelDataSet TotalBase = new SteelDataSet();

        public DBAccess()
        {
            // The path is built from the process's working directory: with working directory
            // C:\App the file read is C:\App\DataBase\SteelDataSet.xml.
            EXEPath = Directory.GetCurrentDirectory();
            XMLDataBaseFolder = EXEPath + "\\DataBase\\";
            DataBasePath = XMLDataBaseFolder + "SteelDataSet.xml";
            DataBaseReader = new XmlTextReader(DataBasePath);
            TotalBase.ReadXml(DataBasePath);
        }


        /// <summary>
        /// EXEPath, XMLDataBaseFolder and DataBasePath stay unset with this constructor; only
        /// TotalBase and the reader are filled.
        /// </summary>
        public DBAccess(String DBPath)
        {
            DataBaseReader = new XmlTextReader(DBPath);
            // Any exception from ReadXml is caught and discarded, so construction returns even
            // when the file is missing or malformed, and later lookups see whatever TotalBase then
            // holds.
            try
            {
                TotalBase.ReadXml(DBPath);
            }
            catch
            {

            }
        }



        //--------------------------------------***-----------------------------------------
        //       To access database tables of SECTIONS
        //--------------------------------------***-----------------------------------------

        public int FindSection(string sectionType, string sectionName)
        {
          
            // Works on a copy from get_SectionTable, so the index found is a row position in the
            // catalogue table for that type.
            DataTable SectionTable = get_SectionTable(sectionType);
            int foundIndex = -1;

            int i = 0;
            // The do-while reads row 0 before testing the count, so the catalogue table must have
            // at least one row. The scan does not stop at a match, so with duplicate names the
            // last matching index is returned; -1 means none.
            do
            {
                DataRow dataRow = (SectionTable.Rows[i]);

                if (dataRow["name"].ToString() == sectionName)
                {
                    foundIndex = i;
                }

                i++;
            } while (i <= SectionTable.Rows.Count - 1);

            return foundIndex;
        }

        /// <summary>
        /// Matches on both 'symbol' and 'name', because a caller's table can hold sections of
        /// several types. The loop stops at the first match, and an empty table gives false.
        /// </summary>
        public bool IsSectionInTable(DataTable table, string sectionType, string sectionName)
        {
            bool ret = false;
            if (table.Rows.Count > 0)
            {
                int nRows = table.Rows.Count;
                int k = 0;
                do
                {
                    if (table.Rows[k]["symbol"].ToString().Equals(sectionType) && table.Rows[k]["name"].ToString().Equals(sectionName))
                    {
                        ret = true;
                    }
                    k++;
                }
                while (k < nRows && !ret);
            }

            return ret;
        }

        public bool SectionExists(string sectionType, string sectionName)
        {
            bool ret = false;
            string tableName = "Sections_" + sectionType;
            // Looks the table up by the name 'Sections_' plus the type rather than through
            // get_SectionTable's switch; a missing or empty table gives false.
            if (TotalBase.Tables.Contains(tableName) && TotalBase.Tables[tableName].Rows.Count > 0)
            {
                int nRows = TotalBase.Tables[tableName].Rows.Count;
                int k = 0;
                do
                {
                    if (TotalBase.Tables[tableName].Rows[k]["name"].ToString() == sectionName)
                    {
                        ret = true;
                    }
                    k++;
                }
                while (ret == false && k < nRows);
            }

            return ret;
        }

        /// <summary>
        /// Returns the first matching row position, because the loop ends as soon as index is set;
        /// gives -1 for an empty table or no match. remove_Section uses this position directly.
        /// </summary>
        public int get_sectionIndex(DataTable table, string sectionType, string sectionName)
        {
            int index = -1;
            if (table.Rows.Count > 0)
            {
                int nRows = table.Rows.Count;
                int k = 0;
                do
                {
                    if (table.Rows[k]["symbol"].ToString().Equals(sectionType) && table.Rows[k]["name"].ToString().Equals(sectionName))
                    {
                        index = k;
                    }
                    k++;
                }
                while (k < nRows && index == -1);
            }

            return index;
        }

        public void initialise_SectionTable(DataTable table, string sectionType)
        {
            DataTable tableTemp = get_SectionTable(sectionType);

            table.TableName = tableTemp.TableName;

            int nCols = tableTemp.Columns.Count;
            // Starts at column 1 and skips any column named 'type', so the caller's table gets the
            // catalogue columns after the first, with their data types, and the catalogue table's
            // name.
            for (int j = 1; j < nCols; j++)
            {
                if (tableTemp.Columns[j].ColumnName.ToString() != "type")
                {
                    table.Columns.Add(tableTemp.Columns[j].ColumnName, tableTemp.Columns[j].DataType);
                }
            }
        }

        public DataTable get_SectionTable(string sectionType)
        {
            // Each case copies the catalogue table and names the copy, so the copy and its
            // name are independent of later edits by the caller.
            switch (sectionType)
            {
                case "IPE":
                    return CopyAs(TotalBase.Sections_IPE, "IPE");
                case "IPE_A":
                    return CopyAs(TotalBase.Sections_IPE_A, "IPE_A");
                case "UB":
                    return CopyAs(TotalBase.Sections_UB, "UB");
                case "IPE_R":
                    return CopyAs(TotalBase.Sections_IPE_R, "IPE_R");
                case "HEA":
                    return CopyAs(TotalBase.Sections_HEA, "HEA");
                case "HEA_A":
                    return CopyAs(TotalBase.Sections_HEA_A, "HEA_A");
                case "HEB":
                    return CopyAs(TotalBase.Sections_HEB, "HEB");
                case "HEM":
                    return CopyAs(TotalBase.Sections_HEM, "HEM");
                case "CHS":
                    return CopyAs(TotalBase.Sections_CHS, "CHS");
                case "RHS":
                    return CopyAs(TotalBase.Sections_RHS, "RHS");
                case "SHS":
                    return CopyAs(TotalBase.Sections_SHS, "SHS");
                default:
                    // Any other type throws SectionData_Exception with text from the shared
                    // convertor; that text is put together differently when the current language
                    // is French.
                    if (m_language.Current_Language == EC3.BaseTypes.LANGUAGE.FRENCH)
                    {
                        throw new EC3.BaseTypes.SectionData_Exception(m_Convertor.GetMessage("ID_EXCEPTION_GLOBAL_SectionTypeNotFound " + sectionType));
                    }
                    else
                    {
                        throw new EC3.BaseTypes.SectionData_Exception(sectionType
                            + " " + m_Convertor.GetMessage("ID_EXCEPTION_GLOBAL_SectionTypeNotFound"));
                    }
            }
        }

        /// <summary>
        /// DataTable.Copy takes both structure and rows, so edits to the result do not reach
        /// TotalBase.
        /// </summary>
        private static DataTable CopyAs(DataTable source, string name)
        {
            DataTable copy = source.Copy();
            copy.TableName = name;
            return copy;
        }

        /// <summary>
        /// Only checks that the dataset holds a table named 'Sections_' plus the type; it does not
        /// look at rows or at the types get_SectionTable accepts.
        /// </summary>
        public bool SectionTableExists(string sectionType)
        {
            bool ret = false;
            string tableName = "Sections_" + sectionType;
            if (TotalBase.Tables.Contains(tableName))
            {
                ret = true;
            }

            return ret;
        }

        public void add_Section(DataTable table, string sectionType, string sectionName)
        {
            DataTable tableTemp = get_SectionTable(sectionType);
            DataRow addedRow = table.NewRow();
            int nCols = tableTemp.Columns.Count;
            // Target column j takes catalogue column j+1, matching the layout from
            // initialise_SectionTable. For catalogue columns [c0, name, h] the new row gets name
            // at 0 and h at 1.
            for (int j = 0; j < nCols - 1; j++)
            {
                if (tableTemp.Columns[j + 1].ColumnName.ToString() != "type")
                {
                    // FindSection must find the section: its -1 for no match is used directly as a
                    // row index here.
                    addedRow[j] = tableTemp.Rows[FindSection(sectionType, sectionName)][j + 1];
                }
            }
            table.Rows.Add(addedRow);
        }

        public bool remove_Section(DataTable table, string sectionType, string sectionName)
        {
            bool ret = false;
            // Only the first matching row is removed. When nothing matches, the table is left as
            // it was and false is returned.
            int index = get_sectionIndex(table, sectionType, sectionName);
            if (index != -1)
            {
                table.Rows.RemoveAt(index);
                ret = true;
            }
            return ret;
        }

        public void add_AllSections(DataTable table, string sectionType)
        {
            DataTable tableTemp = get_SectionTable(sectionType);
            int nRows = tableTemp.Rows.Count;
            int nCols = tableTemp.Columns.Count;
            for (int i = 0; i < nRows; i++)
            {
                DataRow addedRow = table.NewRow();
                // Every catalogue row of the type is copied with the same one-column shift as
                // add_Section. Rows already in the target table are added again without any check.
                for (int j = 0; j < nCols - 1; j++)
                {
                    addedRow[j] = tableTemp.Rows[i][j + 1];
                }
                table.Rows.Add(addedRow);
            }
        }

        //--------------------------------------***-----------------------------------------
        //       To access database tables of STEEL GRADES
        //--------------------------------------***-----------------------------------------

        public int FindSteelGrade(String standard, String steel, String t_under, String t_over)
        {
            DataTable SteelGradeTable = get_SteelGradeTable();
            int foundIndex = -1;

            int i = 0;
            // A grade is identified by all four values together. As in FindSection, the table
            // needs at least one row, and with duplicates the last match wins.
            do
            {
                DataRow dataRow = (SteelGradeTable.Rows[i]);

                if (dataRow["standard"].ToString() == standard && dataRow["steel"].ToString() == steel && dataRow["t_under"].ToString() == t_under && dataRow["t_over"].ToString() == t_over)
                {
                    foundIndex = i;
                }

                i++;
            } while (i <= SteelGradeTable.Rows.Count - 1);

            return foundIndex;
        }

        /// <summary>
        /// Same four-value match as FindSteelGrade, but against the caller's table; the loop stops
        /// at the first match and an empty table gives false.
        /// </summary>
        public bool IsSteelGradeInTable(DataTable table, string standard, string steel, string t_under, string t_over)
        {
            bool retColumn = false;
            if (table.Rows.Count > 0)
            {
                int nRows = table.Rows.Count;
                int k = 0;
                do
                {
                    if (table.Rows[k]["standard"].ToString() == standard && table.Rows[k]["steel"].ToString() == steel && table.Rows[k]["t_under"].ToString() == t_under && table.Rows[k]["t_over"].ToString() == t_over)
                    {
                        retColumn = true;
                    }
                    k++;
                }
                while (k < nRows && !retColumn);
            }

            return retColumn;
        }

        public bool SteelGradeExists(string standard, string steel, string t_under, string t_over)
        {
            bool ret = false;
            // Reads the dataset's 'SteelGrades' table directly rather than a copy; an empty table
            // gives false.
            int nRows = TotalBase.Tables["SteelGrades"].Rows.Count;
            int k = 0;
            if (nRows > 0)
            {
                do
                {
                    if (TotalBase.Tables["SteelGrades"].Rows[k]["standard"].ToString() == standard && TotalBase.Tables["SteelGrades"].Rows[k]["steel"].ToString() == steel && TotalBase.Tables["SteelGrades"].Rows[k]["t_under"].ToString() == t_under && TotalBase.Tables["SteelGrades"].Rows[k]["t_over"].ToString() == t_over)
                    {
                        ret = true;
                    }
                    k++;
                }
                while (!ret && k < nRows);
            }

            return ret;
        }

        /// <summary>
        /// First matching row position, or -1 for an empty table or no match; remove_SteelGrade
        /// removes the row at this position.
        /// </summary>
        public int get_SteelGradeIndex(DataTable table, string standard, string steel, string t_under, string t_over)
        {
            int index = -1;
            if (table.Rows.Count > 0)
            {
                int nRows = table.Rows.Count;
                int k = 0;
                do
                {
                    if (table.Rows[k]["standard"].ToString() == standard && table.Rows[k]["steel"].ToString() == steel && table.Rows[k]["t_under"].ToString() == t_under && table.Rows[k]["t_over"].ToString() == t_over)
                    {
                        index = k;
                    }
                    k++;
                }
                while (k < nRows && index == -1);
            }

            return index;
        }

        public void initialise_SteelGradeTable(DataTable table)
        {      
            // The copy from get_SteelGradeTable is named 'SteelGrades', so the caller's table
            // takes that name along with the columns after the first, minus any 'type' column.
            DataTable tableTemp = get_SteelGradeTable();

            table.TableName = tableTemp.TableName;

            int nCols = tableTemp.Columns.Count;
            for (int j = 1; j < nCols; j++)
            {
                if (tableTemp.Columns[j].ColumnName.ToString() != "type")
                {
                    table.Columns.Add(tableTemp.Columns[j].ColumnName, tableTemp.Columns[j].DataType);
                }
            }
        }

        public DataTable get_SteelGradeTable()
        {
            // Renames the dataset's own table before copying, so both the shared table and the
            // returned copy are named 'SteelGrades'.
            TotalBase.SteelGrades.TableName = "SteelGrades";
            return TotalBase.SteelGrades.Copy();
        }

        public void add_SteelGrade(DataTable table, string standard, string steel, string t_under, string t_over)
        {
            DataTable tableTemp = get_SteelGradeTable();
            DataRow addedRow = table.NewRow();
            int nCols = tableTemp.Columns.Count;
            // Same shifted copy as add_Section: catalogue column j+1 fills target column j.
            for (int j = 0; j < nCols - 1; j++)
            {
                if (tableTemp.Columns[j + 1].ColumnName.ToString() != "type")
                {
                    // The grade must be in the catalogue, because a -1 from FindSteelGrade would
                    // be used as a row index.
                    addedRow[j] = tableTemp.Rows[this.FindSteelGrade(standard, steel, t_under, t_over)][j + 1];
                }
            }
            table.Rows.Add(addedRow);
        }

        /// <summary>
        /// Removes the steel grade from the User Defined database (or any other that is passed as a DataTable).
        /// </summary>
        public bool remove_SteelGrade(DataTable table, string standard, string steel, string t_under, string t_over)
        {
            bool ret = false;
            int index = get_SteelGradeIndex(table, standard, steel, t_under, t_over);
            if (index != -1)
            {
                table.Rows.RemoveAt(index);
                ret = true;
            }
            return ret;
        }

        public void add_AllSteelGrades(DataTable table)
        {
            DataTable tableTemp = get_SteelGradeTable();
            int nRows = tableTemp.Rows.Count;
            int nCols = tableTemp.Columns.Count;
            // Copies every catalogue grade with the same one-column shift, without checking for
            // grades the table already holds.
            for (int i = 0; i < nRows; i++)
            {
                DataRow addedRow = table.NewRow();
                for (int j = 0; j < nCols - 1; j++)
                {
                    addedRow[j] = tableTemp.Rows[i][j + 1];
                }
                table.Rows.Add(addedRow);
            }
        }

        public ArrayList get_standards()
        {
            ArrayList arrayList = new ArrayList();

            foreach (SteelDataSet.SteelGradesRow steelGradesRow_I in TotalBase.SteelGrades)
            {
                // Collects distinct standards in catalogue row order; ArrayList.Contains compares
                // the strings by value.
                if (!arrayList.Contains(steelGradesRow_I.standard.ToString())) { arrayList.Add(steelGradesRow_I.standard.ToString()); }
            }
            return arrayList;
        }

        public ArrayList get_Steel(String standard)
        {
            ArrayList arrayList = new ArrayList();

            foreach (SteelDataSet.SteelGradesRow steelGradesRow_I in TotalBase.SteelGrades)
            {
                // Distinct steel names for one standard, in the order they first appear.
                if (steelGradesRow_I.standard.ToString() == standard)
                {
                    if (!arrayList.Contains(steelGradesRow_I.steel.ToString())) { arrayList.Add(steelGradesRow_I.steel.ToString()); }
                }
            }
            return arrayList;
        }

        public ArrayList get_t_under(String steel)
        {
            ArrayList arrayList = new ArrayList();

            foreach (SteelDataSet.SteelGradesRow steelGradesRow_I in TotalBase.SteelGrades)
            {
                // Filters by steel name only, not by standard, so one steel name listed under two
                // standards merges its t_under values into a single list.
                if (steelGradesRow_I.steel.ToString() == steel)
                {
                    if (!arrayList.Contains(steelGradesRow_I.t_under.ToString())) { arrayList.Add(steelGradesRow_I.t_under.ToString()); }
                }
            }
            return arrayList;
        }

        public String get_t_over(String steel, String t_under)
        {
            String str = "";
            foreach (SteelDataSet.SteelGradesRow steelGradesRow_I in TotalBase.SteelGrades)
            {
                if (steelGradesRow_I.steel.ToString() == steel)
                {
                    // The first row matching both steel and t_under supplies the result; when no
                    // row matches, the empty string set above is returned.
                    if (steelGradesRow_I.t_under.ToString() == t_under)
                    {
                        str = steelGradesRow_I.t_over.ToString();
                        break;
                    }
                }
            }
            return str;
        }

        public bool IsTableEmpty(DataTable table)
        {
            bool ret = false;
            if (table.Rows.Count == 0)
            {
                ret = true;
            }
            return ret;
        }

        public void remove_All(DataTable table)
        {
            int nRows = table.Rows.Count;
            // Removes from the last index down, so each RemoveAt leaves the lower indices still to
            // be visited unchanged.
            for (int i = nRows - 1; i >= 0; i--)
            {
                table.Rows.RemoveAt(i);
            }
        }

        // client Language
        private static EC3.BaseTypes.Speaking_Language m_language = new EC3.BaseTypes.Speaking_Language();
        // convertor
        private static EC3.BaseTypes.Language_Convertor m_Convertor = new EC3.BaseTypes.Language_Convertor();

    }
}
