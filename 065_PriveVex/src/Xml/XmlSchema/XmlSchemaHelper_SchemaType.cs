/*
 * Tags which schema type an XmlSchemaHelper wraps, driving its ValueType switch.
 */
namespace PriveVex.Xml.XmlSchema
{
	public enum XmlSchemaHelper_SchemaType
	{
		XmlSchemaSimpleType = 0,
		XmlSchemaComplexType = 1,
		XmlSchemaDatatype = 2
	}
}
