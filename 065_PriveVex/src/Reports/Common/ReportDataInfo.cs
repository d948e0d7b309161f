/*
 * Groups the tables of a report under a name, title and style name, and keeps each table reachable
 * by its name.
 */
using System;
using System.Collections;

namespace PriveVex.Reports.Common
{
    public class ReportDataInfo
    {
        /// <summary>
        /// The table at each index belongs to the name at the same index in m_tableNames, and
        /// GetTable relies on this. Adding to the lists returned by Tables or TableNames directly
        /// can break the pairing.
        /// </summary>
        private ArrayList m_tables;
        private ArrayList m_tableNames;
        private string m_name;
        private string m_title;
        private string m_styleName;

        #region "Constructors"

        public ReportDataInfo(string name)
        {
            m_tables = new ArrayList();
            m_tableNames = new ArrayList();

            m_name = name;
        }

        #endregion

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }

        public string StyleName
        {
            get { return m_styleName; }
            set { m_styleName = value; }
        }

        public ArrayList Tables
        {
            get { return m_tables; }
        }

        public ArrayList TableNames
        {
            get { return m_tableNames; }
        }

        public void AddTable(ReportTableInfo table)
        {
            // A table whose name is already present is ignored, so the first one added under that
            // name stays. Names compare case-sensitively.
            if (!m_tableNames.Contains(table.Name))
            {
                m_tableNames.Add(table.Name);
                m_tables.Add(table);
            }
        }

        public ReportTableInfo GetTable(string name)
        {
            try
            {
                // For an unknown name IndexOf returns -1 and the indexer throws; the catch turns
                // that into null.
                return (ReportTableInfo)m_tables[m_tableNames.IndexOf(name)];
            }
            catch
            {
                return null;
            }
        }
    }
}
