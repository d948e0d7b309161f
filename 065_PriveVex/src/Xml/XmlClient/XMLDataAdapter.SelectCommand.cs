namespace PriveVex.Xml.XmlClient
{
	public partial class XMLDataAdapter
	{
		// The command whose connection the adapter reads books from (SelectCommand).
		private XMLCommand m_selectCommand;
	}
}
