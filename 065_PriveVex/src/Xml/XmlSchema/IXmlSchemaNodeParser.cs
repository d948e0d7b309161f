/*
 * Receiver of schema objects; XmlSchemaNodeParser binds Add as each observer's callback.
 */
namespace PriveVex.Xml.XmlSchema
{
	//Namespace System
	using System.Xml;
	using System.Xml.Schema;
	//Namespace PriveVex
	using PriveVex.Xml;
	
	public interface IXmlSchemaNodeParser
	{
		void Add(XmlSchemaObject schemaObject);
	}
}
