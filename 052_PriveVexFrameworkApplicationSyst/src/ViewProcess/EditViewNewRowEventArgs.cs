using System;
using System.Data;

namespace PriveVex.Framework.ViewProcess
{
    /// <summary>
    /// Tells a view context that the current row of one of its edited data sources has moved.
    /// </summary>
    public class EditViewNewRowEventArgs : EventArgs
    {
        private string m_dataSourceId;
        private DataRow m_newRow;

        public EditViewNewRowEventArgs(string dataSourceId, DataRow newRow)
        {
            m_dataSourceId = dataSourceId;
            m_newRow = newRow;
        }

        /// <summary>
        /// The id of the data source whose position changed, for example "dsLoadingCases".
        /// </summary>
        public string DataSourceId
        {
            get { return m_dataSourceId; }
        }

        /// <summary>
        /// The row now current; null when the source has no rows.
        /// </summary>
        public DataRow NewRow
        {
            get { return m_newRow; }
        }
    }
}
