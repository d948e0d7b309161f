/*
 * Wraps one XML schema type object and reports its .NET value type and its length, range, digit
 * and whitespace facets. CreateXmlSchemaHelper chooses a constructor from the argument's exact
 * runtime type. The complex and datatype constructors start every facet at -1, meaning absent,
 * keep the object as a plain object and record its kind in XmlSchemaHelper_SchemaType. ValueType
 * switches on that kind to cast the object back.
 */
namespace PriveVex.Xml.XmlSchema
{
    using System;

    using va = Microsoft.VisualBasic.ApplicationServices;
    using vad = Microsoft.VisualBasic.Devices;
    using vco = Microsoft.VisualBasic.CompilerServices;

	public partial class XmlSchemaHelper
	{
		/// <summary>
		/// Wrapped schema object kept untyped; m_XmlSchemaHelper_SchemaType says which type to cast
		/// it back to.
		/// </summary>
		private object m_schemaType;
		private XmlSchemaHelper_SchemaType m_XmlSchemaHelper_SchemaType;

		/// <summary>
		/// Facet values as integers; -1 means the facet is absent, and the constructors start every
		/// one there.
		/// </summary>
		private int m_XmlSchemaMinLengthFacet;
		private int m_XmlSchemaMaxLengthFacet;
		private int m_XmlSchemaLengthFacet;
		private int m_XmlSchemaMaxExclusiveFacet;
		private int m_XmlSchemaMaxInclusiveFacet;
		private int m_XmlSchemaMinExclusiveFacet;
		private int m_XmlSchemaMinInclusiveFacet;
		private int m_XmlSchemaFractionDigitsFacet;
		private int m_XmlSchemaTotalDigitsFacet;
		private int m_XmlSchemaWhiteSpaceFacet;

		/// <summary>
		/// Dispatches on exact runtime type, so subclasses of the two schema types do not match and
		/// fall through to the datatype cast. That cast throws InvalidCastException for anything
		/// that is not an XmlSchemaDatatype, and a null argument throws NullReferenceException at
		/// GetType.
		/// </summary>
		public static XmlSchemaHelper CreateXmlSchemaHelper(object schemaType)
		{
            if (schemaType.GetType() == typeof(System.Xml.Schema.XmlSchemaSimpleType))
            {
                return new XmlSchemaHelper((System.Xml.Schema.XmlSchemaSimpleType)schemaType);
            }

            if (schemaType.GetType() == typeof(System.Xml.Schema.XmlSchemaComplexType))
            {
                return new XmlSchemaHelper((System.Xml.Schema.XmlSchemaComplexType)schemaType);
            }

            return new XmlSchemaHelper((System.Xml.Schema.XmlSchemaDatatype)schemaType);
		}

		/// <summary>
		/// Tags the helper as complex, for which ValueType always returns null.
		/// </summary>
		public XmlSchemaHelper(System.Xml.Schema.XmlSchemaComplexType schemaType)
		{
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
            this.m_XmlSchemaHelper_SchemaType = XmlSchemaHelper_SchemaType.XmlSchemaComplexType;
		}

		public XmlSchemaHelper(System.Xml.Schema.XmlSchemaDatatype schemaType)
		{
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
            this.m_XmlSchemaHelper_SchemaType = XmlSchemaHelper_SchemaType.XmlSchemaDatatype;
		}

		public System.Type ValueType
		{
            get
            {
                // Starts as null, which is also the result for a complex type or a simple type
                // without a base.
                Type functionReturnValue = default(Type);
                switch (this.m_XmlSchemaHelper_SchemaType)
                {
                    case XmlSchemaHelper_SchemaType.XmlSchemaDatatype:
                        functionReturnValue = ((System.Xml.Schema.XmlSchemaDatatype)this.m_schemaType).ValueType;
                        break;
                    case XmlSchemaHelper_SchemaType.XmlSchemaSimpleType:
                        // Without a base type the result stays null rather than throwing.
                        if (((System.Xml.Schema.XmlSchemaType)((System.Xml.Schema.XmlSchemaSimpleType)(this.m_schemaType))).BaseSchemaType != null)
                        {
                            // Reads the value type from the datatype of the base schema type.
                            functionReturnValue =
                                ((System.Xml.Schema.XmlSchemaType)((System.Xml.Schema.XmlSchemaSimpleType)(this.m_schemaType))).BaseXmlSchemaType.Datatype.ValueType;
                        }
                        break;
                    case XmlSchemaHelper_SchemaType.XmlSchemaComplexType:
                        functionReturnValue = null;
                        break;
                }
                return functionReturnValue;
            }
		}

		/// <summary>
		/// Takes the larger of the maxLength and length facets, so an absent facet (-1) loses to a
		/// set one. Example: maxLength -1 and length 10 give 10; maxLength 50 and length 10 give
		/// 50; both absent give -1.
		/// </summary>
		public int InferMaxLength()
		{
			int inferredMax = this.m_XmlSchemaMaxLengthFacet;
			if (inferredMax < this.m_XmlSchemaLengthFacet)
			{
				inferredMax = this.m_XmlSchemaLengthFacet;
			}
			return inferredMax;
		}

		/// <summary>
		/// Each facet getter returns the stored number as is, -1 when absent, with no inference.
		/// </summary>
		public int MinLength
		{
			get { return this.m_XmlSchemaMinLengthFacet; }
		}

		public int MaxLength
		{
			get { return this.m_XmlSchemaMaxLengthFacet; }
		}

		public int Length
		{
			get { return this.m_XmlSchemaLengthFacet; }
		}

		public int MaxExclusive
		{
			get { return this.m_XmlSchemaMaxExclusiveFacet; }
		}

		public int MaxInclusive
		{
			get { return this.m_XmlSchemaMaxInclusiveFacet; }
		}

		public int MinExclusive
		{
			get { return this.m_XmlSchemaMinExclusiveFacet; }
		}

		public int MinInclusive
		{
			get { return this.m_XmlSchemaMinInclusiveFacet; }
		}

		public int FractionDigits
		{
			get { return this.m_XmlSchemaFractionDigitsFacet; }
		}

		public int TotalDigits
		{
			get { return this.m_XmlSchemaTotalDigitsFacet; }
		}

		public int WhiteSpace
		{
			get { return this.m_XmlSchemaWhiteSpaceFacet; }
		}

	}
}
