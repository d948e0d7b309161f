/*
 * Presents a set of XML data books, described by a connection string, through the IDbConnection
 * interface. Setting the connection string or the base object rebuilds a per-key table of location
 * paths and a per-key table of file URLs from XMLBase. Commands created here get this connection
 * attached. Open and Close only change the reported state, and transactions and database switching
 * throw NotSupportedException.
 */
using System;
using System.Data;

namespace PriveVex.Xml.XmlClient
{
	public class XMLConnection : IDbConnection
	{
		private ConnectionState            m_state;
		private string                     m_connString;
        private XMLBase                    m_connObj;
        /// <summary>
        /// Maps each databook key to the location URL that XMLBase resolves for it; the whole table
        /// is replaced on each FillParams.
        /// </summary>
        internal System.Collections.Hashtable m_paths;
        internal System.Collections.Hashtable m_files;
		public XMLConnection() 
		{
			m_state = ConnectionState.Closed;
        }
        public XMLConnection(string connString)
        {
            m_state = ConnectionState.Closed;
            this.ConnectionString = connString;
        }

		public string ConnectionString 
		{
			get { return m_connString; }
            // Assigning the string parses it into a new XMLBase and rebuilds both lookup tables at
            // once.
            set { m_connString = value ; m_connObj = new XMLBase(m_connString);
                    FillParams();}
		}
        public System.Collections.Hashtable Paths
        {
            get { return m_paths; }
            // A table assigned here is discarded the next time ConnectionString or
            // ConnectionObject is set.
            set { m_paths = value; }
        }

        public XMLBase ConnectionObject
        {
            get { return m_connObj; }
            set { m_connObj = value; FillParams(); }
        }
        public int ConnectionTimeout { get {return 0;} }
        string IDbConnection.Database 
		{
			get { return ""; }
		}
		public ConnectionState State 
		{
			get { return m_state; }
        }
        public XMLBase Base { get { return m_connObj; } }
		IDbTransaction IDbConnection.BeginTransaction() 
		{
			throw new NotSupportedException();
		}
		IDbTransaction IDbConnection.BeginTransaction(IsolationLevel level) 
		{
            throw new NotSupportedException(); 
        }
		void IDbConnection.ChangeDatabase(string dbName) 
		{
			throw new NotSupportedException();
		}
		/// <summary>
		/// Nothing is opened here; the state flag is the only effect.
		/// </summary>
		public void Open() 
		{
            m_state = ConnectionState.Open;
        }
		public void Close() 
		{
            m_state = ConnectionState.Closed;
		}
		public IDbCommand CreateCommand() 
		{
            IDbCommand cmd = new XMLCommand();
            cmd.Connection = this;
            return cmd;
        }
        private void FillParams()
        {
            // An empty key array gives an upper bound of -1, so the loop is skipped and both
            // tables stay empty.
            string[] keys = m_connObj.GetDatabooksKeys;
            m_paths = new System.Collections.Hashtable();
            m_files = new System.Collections.Hashtable();
            string url;
            int upper = keys.GetUpperBound(0);
            for (int i = 0; i <= upper; ++i)
            {
                url = m_connObj.GetDatabookLocation(keys[i]);
                // Hashtable.Add throws ArgumentException if the same key appears twice in the key
                // list.
                m_paths.Add(keys[i], m_connObj.GetLocationURL(url));
                m_files.Add(keys[i], m_connObj.GetDatabookURL(keys[i]));
            }
        }
		void IDisposable.Dispose() 
		{
			throw new NotSupportedException(); 
        }

    }
}
