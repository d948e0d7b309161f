/*
 * Handles the simple-type case of XmlSchemaHelper. The constructor marks the helper as wrapping an
 * XmlSchemaSimpleType, then reads each facet of the type's restriction into its own int field.
 * pFacetValue parses the numeric facets; the whitespace facet is mapped by name.
 */
namespace PriveVex.Xml.XmlSchema
{
	using System.Globalization;
	using System.Xml.Schema;

	public partial class XmlSchemaHelper
	{
		/// <summary>
		/// Reads the facets of a simple type's restriction. A facet that is absent, or whose value
		/// is not a whole number, stays -1. WhiteSpace is 0 for preserve, 1 for replace and 2
		/// for collapse.
		/// </summary>
		public XmlSchemaHelper(XmlSchemaSimpleType schemaType)
		{
			// Every field is set before the restriction is examined, because the constructor can
			// return before it reads any facet.
			this.m_XmlSchemaMinLengthFacet = -1;
			this.m_XmlSchemaMaxLengthFacet = -1;
			this.m_XmlSchemaLengthFacet = -1;
			this.m_XmlSchemaMaxExclusiveFacet = -1;
			this.m_XmlSchemaMaxInclusiveFacet = -1;
			this.m_XmlSchemaMinExclusiveFacet = -1;
			this.m_XmlSchemaMinInclusiveFacet = -1;
			this.m_XmlSchemaFractionDigitsFacet = -1;
			this.m_XmlSchemaTotalDigitsFacet = -1;
			this.m_XmlSchemaWhiteSpaceFacet = -1;
			this.m_schemaType = schemaType;
			this.m_XmlSchemaHelper_SchemaType = XmlSchemaHelper_SchemaType.XmlSchemaSimpleType;

			// A list or union type has other content, so the cast gives null and the constructor
			// returns with every facet left at -1.
			XmlSchemaSimpleTypeRestriction restriction = schemaType.Content as XmlSchemaSimpleTypeRestriction;
			if (restriction == null)
			{
				return;
			}
			// If the same facet appears twice, the later one wins. Facets that match no branch,
			// such as enumeration or pattern, are ignored.
			foreach (XmlSchemaObject facet in restriction.Facets)
			{
				if (facet is XmlSchemaMinLengthFacet) this.m_XmlSchemaMinLengthFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaMaxLengthFacet) this.m_XmlSchemaMaxLengthFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaLengthFacet) this.m_XmlSchemaLengthFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaMaxExclusiveFacet) this.m_XmlSchemaMaxExclusiveFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaMaxInclusiveFacet) this.m_XmlSchemaMaxInclusiveFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaMinExclusiveFacet) this.m_XmlSchemaMinExclusiveFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaMinInclusiveFacet) this.m_XmlSchemaMinInclusiveFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaFractionDigitsFacet) this.m_XmlSchemaFractionDigitsFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaTotalDigitsFacet) this.m_XmlSchemaTotalDigitsFacet = pFacetValue((XmlSchemaFacet)facet);
				else if (facet is XmlSchemaWhiteSpaceFacet)
				{
					// IndexOf uses plain string equality, so any other spelling or letter case
					// gives -1.
					this.m_XmlSchemaWhiteSpaceFacet = System.Array.IndexOf(new string[] { "preserve", "replace", "collapse" }, ((XmlSchemaFacet)facet).Value);
				}
			}
		}

		/// <summary>
		/// Parses with the invariant culture and allows surrounding white space and a sign: "10"
		/// gives 10, while "2.5", a null or empty value, or a number beyond int range gives -1.
		/// </summary>
		private static int pFacetValue(XmlSchemaFacet facet)
		{
			int value;
			if (int.TryParse(facet.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return -1;
		}
	}
}
