/*
 * Builds an XML document element by element: the constructor creates a document holding only a
 * root, AddElement(name) appends under that root, and the other overloads attach a new element or
 * attribute to the first node an XPath selects. The writer works on its own inner XmlDocument, so
 * output comes from m_doc through the to... properties.
 */
namespace PriveVex.Xml
{
	using System.Xml;
	
	public class XmlDomWriter : XmlDocument
	{
		private XmlDocument m_doc = null;
		private XmlNode m_nod = null;
		private XmlAttribute m_att = null;
		
		public XmlDocument toXMLdoc
		{
			get
			{
				return m_doc;
			}
		}
		
		public XmlNode toXMLnode
		{
			get
			{
				// ChildNodes[0] is the root, since the constructor adds only that node and no XML
				// declaration.
				return m_doc.ChildNodes[0];
			}
		}
		
		public string toString
		{
			get
			{
				return m_doc.OuterXml.ToString();
			}
		}
		
		public XmlDomWriter(string rootElement)
		{
			m_doc = new XmlDocument();
			m_doc.AppendChild(m_doc.CreateElement(rootElement));
		}
		
		public void AddElement(string nodeName)
		{
			m_nod = m_doc.CreateElement(nodeName);
			m_doc.ChildNodes[0].AppendChild(m_nod);
		}
		
		public void AddElement(string nodeName, object nodeValue, string xpath)
		{
			m_nod = m_doc.CreateElement(nodeName);
			m_nod.InnerText = value2text(nodeValue);
			m_doc.SelectSingleNode(xpath).AppendChild(m_nod);
		}
		
		public void AddAttribute(string attrName, object attrValue, string xpath)
		{
			m_att = m_doc.CreateAttribute(attrName);
			m_att.InnerText = value2text(attrValue);
			m_doc.SelectSingleNode(xpath).Attributes.Append(m_att);
		}
		
		private string value2text(object value)
		{
			return XmlValues.XmlConvertValueToString(value);
		}
	}
}
