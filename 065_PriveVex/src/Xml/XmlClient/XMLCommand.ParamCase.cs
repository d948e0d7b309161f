using System.Collections;
using System.Data;

namespace PriveVex.Xml.XmlClient
{
	public partial class XMLCommand
	{
		/// <summary>
		/// How the command's parameter is read: an XPath query, or a list of table names. None
		/// (the default) is left by the constructors that take neither; the adapter then opens
		/// every book.
		/// </summary>
		internal enum ParamCase
		{
			None,
			XPath,
			TableNames
		}

		private ParamCase m_paramCase;

		// key -> XPath expression (ParamCase.XPath)
		private Hashtable m_XPath;
		// key -> table name (ParamCase.TableNames)
		private Hashtable m_tableNames;
		private XMLParameterCollection m_parameters;
		private XMLConnection m_connection;
		private XMLTransaction m_txn;
		private UpdateRowSource m_updatedRowSource;
		private string m_bookName;
		private string m_tableName;
	}
}
