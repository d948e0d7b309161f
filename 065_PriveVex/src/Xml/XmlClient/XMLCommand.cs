using System;
using System.Data;
using System.Collections;
namespace PriveVex.Xml.XmlClient 
{
	///<!--<Summary>-->
	/// Represents a command to execute against a book of an XML document data source. 
	///<!--</Summary>-->
	/// <remarks>
	///<!--<Remarks>-->
	/// The XMLCommand object returns an XMLDataReader.
	///<!--</Remarks>-->
	/// </remarks>
	public partial class XMLCommand : IDbCommand 
	{
		#region "constructors"
		//construtors
		///<!--<Summary>-->
		/// Basic constructor (no XPath/TableNames parameters, no connection). Use This constructor in conjuction with DataAdapter  
		///<!--</Summary>-->
		public XMLCommand() 
		{
			// No parameter case is set here, so the XPath and TableNames tables stay null until
			// they are assigned through their properties.
			m_updatedRowSource = UpdateRowSource.None;
			m_parameters = new XMLParameterCollection();
		}

		///<!--<Summary>-->
		/// Binds the XMLCommand to a connection. Use This constructor in conjuction with DataAdapter  
		///<!--</Summary>-->
		public XMLCommand(XMLConnection connection) 
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_connection = connection;
		}
		
		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with an parameters key and XPath. 
		///<!--</Summary>-->
		/// <param name="key">The key to associate with this parameter.</param>
		/// <param name="XPath">The XPath of the xml document where to retrieve data to display.</param>
		public XMLCommand(String key, String XPath) 
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_XPath = new Hashtable();
			// Hashtable.Add throws ArgumentNullException for a null key and ArgumentException for
			// a duplicate one.
			this.m_XPath.Add(key, XPath);
			// Marks this command as keyed by XPath. TableNames stays null in this case.
			this.m_paramCase = ParamCase.XPath;
		}

		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with an parameters key and XPath and XML document connection. 
		///<!--</Summary>-->
		/// <param name="key">The key to associate with this parameter.</param>
		/// <param name="XPath">The XPath of the xml document where to retrieve data to display.</param>
		/// <param name="connection">The connection of the xml document</param>
		public XMLCommand(String key, String XPath, XMLConnection connection)
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_XPath = new Hashtable();
			this.m_XPath.Add(key, XPath);
			this.m_connection = connection;
			this.m_paramCase = ParamCase.XPath;
		}

		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with an parameters key, XPath and XML document connection and a XMLTransaction to enlist. 
		///<!--</Summary>-->
		/// <param name="key">The key to associate with this parameter.</param>
		/// <param name="XPath">The XPath of the xml document where to retrieve data to display.</param>
		/// <param name="connection">The connection of the xml document</param>
		/// <param name="txn">The transaction to enlist.</param>
		public XMLCommand(String key, String XPath, XMLConnection connection, XMLTransaction txn) 
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_XPath = new Hashtable();
			this.m_XPath.Add(key, XPath);
			this.m_connection = connection;
			this.m_txn = txn;
			this.m_paramCase = ParamCase.XPath;
		}
		
		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with tables 
		///<!--</Summary>-->
		public XMLCommand( Hashtable tableNames)
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_tableNames = tableNames;
			// Marks this command as keyed by table names. The table is stored as given, not
			// copied.
			this.m_paramCase = ParamCase.TableNames;
		}

		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with tables and XML document connection.
		///<!--</Summary>-->
		public XMLCommand(Hashtable tableNames, XMLConnection connection)
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_tableNames = tableNames;
			this.m_connection = connection;
			this.m_paramCase = ParamCase.TableNames;
		}

		///<!--<Summary>-->
		/// Initializes a new instance of the XMLCommand class with tables and XML document connection and with a XMLTransaction to enlist.
		///<!--</Summary>-->
		public XMLCommand(Hashtable tableNames, XMLConnection connection, XMLTransaction txn) 
		{
			this.m_updatedRowSource = UpdateRowSource.None;
			this.m_parameters = new XMLParameterCollection();
			this.m_tableNames = tableNames;
			this.m_connection = connection;
			this.m_txn = txn;
			this.m_paramCase = ParamCase.TableNames;
		}
		#endregion
		
		#region "internal utillities"
		// IDbCommand
		string IDbCommand.CommandText 
		{
			get
			{
				// CommandText is not used. The target comes from BookName and TableName, so the
				// getter always returns null and the setter ignores its value.
				return null;
			}
			set
			{
				return;
			}
		}

		///<!--<Summary>-->
		/// Gets/Sets the XPath. 
		///<!--</Summary>-->
		/// <remarks>
		///<!--<Remarks>-->
		/// Get/Set XPath. XPath object is the table of key and XPath correlation.
		///<!--</Remarks>-->
		/// </remarks>
		public Hashtable XPath
		{
			get { return this.m_XPath; }
			set { this.m_XPath = value; }
		}

		///<!--<Summary>-->
		/// Gets/Sets the TableNames. 
		///<!--</Summary>-->
		/// <remarks>
		///<!--<Remarks>-->
		/// Get/Set TableNames. TableNames object is the table of key and TableName correlation.
		///<!--</Remarks>-->
		/// </remarks>
		public Hashtable TableNames
		{
			get { return this.m_tableNames;}
			set { this.m_tableNames = value;}
		}

		/// <summary>
		/// Tells which constructor family set this command up. The value stays at its default when
		/// the parameterless or connection-only constructor is used.
		/// </summary>
		internal ParamCase ParametersCase
		{
			get { return this.m_paramCase; }
		}

		///<!--<Summary>-->
		/// Implements IDbCommand 
		///<!--</Summary>-->
		public int CommandTimeout 
		{	
			get { return 0; }
			// Only 0 is accepted, matching the getter. Any other timeout throws
			// NotSupportedException.
			set
			{	if (value != 0) {throw new NotSupportedException();}
			}
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public CommandType CommandType 
		{	get { return CommandType.Text; }
			// Only CommandType.Text is accepted. Any other value throws NotSupportedException.
			set
			{	if (value != CommandType.Text) {throw new NotSupportedException();}
			}
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public IDbConnection Connection 
		{	get 
			{
				return m_connection;
			}
			set
			{
				// Changing to a different connection object clears the transaction first, so a
				// transaction is never kept with a connection other than the one it came with.
				// Assigning the same instance keeps the current transaction.
				if (m_connection != value)
				{
					((IDbCommand) this).Transaction = null;
				}
				// The cast means any IDbConnection other than an XMLConnection throws
				// InvalidCastException. Null passes through and clears the connection.
				m_connection = (XMLConnection) value;
			}
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		protected IDataParameterCollection
			Parameters
		{	get { return m_parameters; }
		}

		/// <summary>
		/// Explicit implementation that forwards to the protected Parameters property, so the
		/// collection is only reachable through the IDbCommand interface.
		/// </summary>
		IDataParameterCollection IDbCommand.Parameters
		{	get { return Parameters; }
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		IDbTransaction IDbCommand.Transaction
		{	get
			{	
				return m_txn;
			}
			set
			{
				// The cast means any transaction type other than XMLTransaction throws
				// InvalidCastException.
				m_txn = (XMLTransaction) value;
			}
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public UpdateRowSource UpdatedRowSource
		{	get { return m_updatedRowSource; }
			set { m_updatedRowSource = value; }
		}
		#endregion
		
		#region "internal variables"
		///<!--<Summary>-->
		/// Table name  
		///<!--</Summary>-->
		public string TableName
		{
			get { return m_tableName;   }
			set {   m_tableName = value;    }
		}

		///<!--<Summary>-->
		/// Book name  
		///<!--</Summary>-->
		public string BookName
		{
			get { return m_bookName;   }
			set {   m_bookName = value;    }
		}
		#endregion

		/// <summary>Always throws a NotSupportedException.</summary>
		public void Cancel() 
		{	
			// Cancel is not supported, so callers must not rely on stopping a running command.
			throw new NotSupportedException();
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public int ExecuteNonQuery() 
		{	
			// The command is read-only, so no update statement can be executed.
			throw new NotSupportedException();
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public IDataReader ExecuteReader() 
		{
			// The checks run in a fixed order: connection, book name, book exists, sheet name,
			// sheet exists. Each lookup needs the value checked just before it, so the sheet
			// lookup only runs once the book is known to exist.
			if (m_connection == null || m_connection.State != ConnectionState.Open)
			{
				throw new InvalidOperationException("Connection must valid and open");
			}

			if (string.IsNullOrEmpty(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: BookName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatabook(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not exist in the connection xml file.");
			}
			else if (string.IsNullOrEmpty(m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: TableName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatasheet(m_bookName, m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not contain sheet " + m_tableName + " in the connection xml file.");
			}
			else
			{
				// A reader is returned when TableNames is null or holds at least one key. The key itself
				// is never used, and the reader always covers the book and sheet set through
				// BookName and TableName. An empty TableNames falls through to the null return
				// below.
				if (this.TableNames == null)
				{
					return new XMLDataReader(m_bookName, m_tableName, m_connection) as IDataReader;
				}
				foreach (object key in this.TableNames.Keys)
				{
					return new XMLDataReader(m_bookName, m_tableName, m_connection) as IDataReader;
				}
			}
		
			// Reached only when TableNames has no keys, so callers of this overload must allow for
			// a null reader.
			return null;
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public IDataReader ExecuteReader(CommandBehavior behavior) 
		{
			if (m_connection == null || m_connection.State != ConnectionState.Open)
			{
				throw new InvalidOperationException("Connection must valid and open");
			}
			if (string.IsNullOrEmpty(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: BookName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatabook(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not exist in the connection xml file.");
			}
			else if (string.IsNullOrEmpty(m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: TableName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatasheet(m_bookName, m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not contain sheet " + m_tableName + " in the connection xml file.");
			}
			
			// The behavior is passed on to the reader, so with CloseConnection closing or disposing
			// the reader also closes the connection.
			return new XMLDataReader(m_bookName, m_tableName, m_connection, behavior);
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public object ExecuteScalar() 
		{
			if (m_connection == null || m_connection.State != ConnectionState.Open)
			{
				throw new InvalidOperationException("Connection must valid and open");
			}
			if (string.IsNullOrEmpty(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: BookName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatabook(m_bookName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not exist in the connection xml file.");
			}
			else if (string.IsNullOrEmpty(m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: TableName property is not specified.");
			}
			else if (!m_connection.ConnectionObject.ContainsDatasheet(m_bookName, m_tableName))
			{
				throw new InvalidOperationException("XMLCommand: The book " + m_bookName + " does not contain sheet " + m_tableName + " in the connection xml file.");
			}
			// Builds its own reader over the same book and sheet as ExecuteReader, and returns the
			// value of the first column.
			XMLDataReader rs;
			rs = new XMLDataReader(m_bookName, m_tableName, m_connection);
			// A sheet with no columns yields null instead of calling GetValue(0) on a reader with
			// no fields.
			if (rs.FieldCount == 0)
				return null;
			return rs.GetValue(0);
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		/// Preparing a statement is not supported.
		///<!--</Summary>-->
		void IDbCommand.Prepare()
		{	
			// There is nothing to prepare, because the target is resolved again on each execute.
			throw new NotSupportedException();
		}

		///<!--<Summary>-->
		/// Implements IDbCommand
		///<!--</Summary>-->
		public IDbDataParameter CreateParameter()
		{
			// Each call returns a new parameter. The parameter is not added to Parameters.
			return new XMLParameter() as IDbDataParameter;
		}

		/// <summary>Always throws a NotSupportedException.</summary>
		public virtual void Dispose() 
		{
			throw new NotSupportedException();
		}
	}
}
