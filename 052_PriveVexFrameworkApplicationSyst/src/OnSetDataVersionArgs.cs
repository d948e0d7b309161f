/*
 * Pairs the DataSet to stamp with a version string; UpdateSession builds it from the meta set and
 * DatabaseVersion, and onSetDataVersion writes Version into its Version table.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using System;
    using System.Data;

    public class OnSetDataVersionArgs : EventArgs
    {
        private DataSet m_ds;
        private string m_version;

        public OnSetDataVersionArgs(DataSet ds, string version)
        {
            this.m_ds = ds;
            this.m_version = version;
        }

        public DataSet Data
        {
            get
            {
                return this.m_ds;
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
