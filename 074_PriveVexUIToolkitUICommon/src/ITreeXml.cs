/*
 * A paired reader and writer for tree XML. The reader reads from an XPathNavigator, an XmlNode or
 * a file name and exposes a Document and a DataTable. The writer writes from a DataTable, from any
 * object data source or with no argument, and exposes its Document. Both expose a RootXPath.
 */
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data;

namespace PriveVex.UIToolkit.UICommon
{
	public interface ITreeXmlReader
	{
		string RootXPath
		{
			get;
		}

		XmlDocument Document
		{
			get;
		}

		DataTable DataTable
		{
			get;
		}

		void ReadXml(XPathNavigator nav);
		void ReadXml(XmlNode node);
		void ReadXml(string fileName);
	}

	public interface ITreeXmlWriter
	{
		string RootXPath
		{
			get;
		}

		XmlDocument Document
		{
			get;
		}

		void WriteXml(DataTable dataTable);

		void WriteXml(object dataSource);

		void WriteXml();
	}
}
