/*
 * Bundles a freshly read DataSet, the DatabaseVersion string and the DataTableHelper shared across
 * one Fill call for SolutionDataBase.onRetrieveDataFile, whose default only normalizes Data with
 * Helper.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using PriveVex.Data.DbHelper;
    using System;
    using System.Data;

    public class OnRetrieveDataFileArgs : EventArgs
    {
        private DataSet m_ds;
        private string m_version;
        private DataTableHelper m_helper;

        /// <summary>
        /// Stores the references as given; handlers work on the same DataSet that Fill goes on to
        /// accept.
        /// </summary>
        public OnRetrieveDataFileArgs(DataSet ds, string version, DataTableHelper helper)
        {
            this.m_ds = ds;
            this.m_version = version;
            this.m_helper = helper;
        }

        public DataSet Data
        {
            get
            {
                return this.m_ds;
            }
        }

        public DataTableHelper Helper
        {
            get
            {
                return this.m_helper;
            }
        }

        public string Version
        {
            get
            {
                return this.m_version;
            }
        }
    }
}
