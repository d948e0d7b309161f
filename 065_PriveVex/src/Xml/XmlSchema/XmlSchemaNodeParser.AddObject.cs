namespace PriveVex.Xml.XmlSchema
{
	using System.Xml.Schema;

	public partial class XmlSchemaNodeParser
	{
		/// <summary>
		/// Files a node of the walk under the collection of its kind and under Objects. The node
		/// itself is the key, so each node is held once.
		/// </summary>
		private void pAddObject(XmlSchemaObject schemaObject)
		{
			this.m_objects[schemaObject] = schemaObject;

			if (schemaObject is XmlSchemaAnnotation) this.m_Annotations[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaAttribute) this.m_Attributes[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaAttributeGroup) this.m_AttributeGroups[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaFacet)
			{
				// Every facet is a facet; enumeration values are also kept on their own.
				this.m_Facets[schemaObject] = schemaObject;
				if (schemaObject is XmlSchemaEnumerationFacet) this.m_EnumerationFacets[schemaObject] = schemaObject;
			}
			else if (schemaObject is XmlSchemaDocumentation) this.m_Documentations[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaAppInfo) this.m_AppInfos[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaElement) this.m_Elements[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaSimpleType) this.m_SimpleTypes[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaComplexType) this.m_ComplexTypes[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaContent) this.m_Contents[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaSimpleContent) this.m_SimpleContents[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaComplexContent) this.m_ComplexContents[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaGroup) this.m_Groups[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaImport) this.m_Imports[schemaObject] = schemaObject;
			else if (schemaObject is XmlSchemaInclude) this.m_Includes[schemaObject] = schemaObject;
		}
	}
}
