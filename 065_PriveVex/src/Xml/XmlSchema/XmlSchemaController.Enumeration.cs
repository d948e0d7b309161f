using System.Xml.Schema;

namespace PriveVex.Xml.XmlSchema
{
    public partial class XmlSchemaController
    {
        /// <summary>
        /// The combo-box item of a restriction facet: the facet's value (for an enumeration, the
        /// allowed value itself).
        /// </summary>
        private string pEnumeration(XmlSchemaObject schemaObject)
        {
            return ((XmlSchemaFacet)schemaObject).Value;
        }
    }
}
