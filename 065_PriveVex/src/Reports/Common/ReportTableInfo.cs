/*
 * Holds one report table: its name, style name, and columns kept in the order they were added and
 * reachable by column name. The names in m_columnNames stay index-aligned with m_columns so that a
 * name lookup yields the matching column.
 */
using System;
using System.Collections;

namespace PriveVex.Reports.Common
{
    public class ReportTableInfo
    {
        private ArrayList m_columns;
        private ArrayList m_columnNames;
        private string m_name;
        private string m_styleName;

        #region "Constructors"

        /// <summary>
        /// The name ends up as "Table"; the earlier empty assignment is overwritten.
        /// </summary>
        public ReportTableInfo()
        {
            m_name = "";
            m_styleName = "";

            m_columns = new ArrayList();
            m_columnNames = new ArrayList();
            m_name = "Table";
        }

        public ReportTableInfo(string name)
        {
            m_name = "";
            m_styleName = "";

            m_columns = new ArrayList();
            m_columnNames = new ArrayList();

            m_name = name;
        }

        #endregion

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string StyleName
        {
            get { return m_styleName; }
            set { m_styleName = value; }
        }

        public ArrayList Columns
        {
            get { return m_columns; }
        }

        /// <summary>
        /// A column whose name is already listed is ignored, so the first column added under that
        /// name stays. Adding to Columns directly bypasses the name list and breaks the alignment.
        /// </summary>
        public void AddColumn(ReportColumnInfo column)
        {
            if (!m_columnNames.Contains(column.Name))
            {
                m_columnNames.Add(column.Name);
                m_columns.Add(column);
            }
        }

        public ReportColumnInfo GetColumn(string name)
        {
            try
            {
                // A missing name gives index -1 and the indexer throws; the catch returns null
                // instead.
                return (ReportColumnInfo)m_columns[m_columnNames.IndexOf(name)];
            }
            catch
            {
                return null;
            }
        }
    }
}
