/*
 * Hosts the callback type that carries one schema object to observers.
 */
namespace PriveVex.Xml.XmlSchema
{
	using System.Xml.Schema;
	
	public class XmlSchemaDelegates
	{
	  	public delegate void XmlSchemaDelegate(XmlSchemaObject schemaObject);
	  	
	  	public XmlSchemaDelegates()
		{
		}
	}
}
