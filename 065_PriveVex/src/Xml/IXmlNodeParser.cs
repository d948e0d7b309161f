/*
 * Accepts XML nodes, plain values, or nodes paired with a mode string.
 */
namespace PriveVex.Xml
{
	using System.Xml;
	
	public interface IXmlNodeParser
	{
	    void Add(System.Xml.XmlNode node);

		void AddValue(object value);

		void AddNodeAndMode(System.Xml.XmlNode node, string mode);
	}
}
