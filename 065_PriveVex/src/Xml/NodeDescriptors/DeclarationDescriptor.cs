using System.Xml;
using System.Text;
using System.ComponentModel;
using System;
using Microsoft.VisualBasic;

namespace PriveVex.Xml.NodeDescriptors
{
	using Converters = PriveVex.Xml.Converters;

	/// <summary>
	/// Describes the DeclarationDescriptor (NodeDescriptorBase)
	/// </summary>
	/// <seealso cref="NodeDescriptorBase">NodeDescriptorBase</seealso>
	/// <seealso cref="AttributeDescriptor">AttributeDescriptor</seealso>
	/// <seealso cref="ElementDescriptor">ElementDescriptor</seealso>
	/// <seealso cref="CommentDescriptor">CommentDescriptor</seealso>

	[TypeConverter(typeof(Converters.ExpandableObjectDescriptorConverter))]
	public class DeclarationDescriptor: ElementDescriptor
	{
		private string m_xmlText;

		public DeclarationDescriptor (XmlNode xmlnode): base(xmlnode)
		{
			AttributeDescriptor attrDescr;

			// The declaration text is split on spaces into name=value pairs, e.g. version="1.0"
			// gives name version and value "1.0", quotes kept.
			string[] tmpAttrs = Strings.Split(xmlnode.Value);
			string[] tmpAttr;
			int i;
			// We change the name to avoid the "#DeclarationDescriptor" Syntax displayed in the list
			Name = "Xml";
			for (i = 0; i <= tmpAttrs.Length - 1; i++)
            {
                // A token without "=" leaves a single-element array, and reading the value then
                // throws an index error.
                tmpAttr = Strings.Split(tmpAttrs[i], "=", -1, Microsoft.VisualBasic.CompareMethod.Binary);
				attrDescr = new AttributeDescriptor(tmpAttr[0]);
				attrDescr.Value = tmpAttr[1];
				this.Add(attrDescr);
			}

			m_xmlText = xmlnode.InnerText;
		}

		public override string ToString ()
		{
			var sb = new StringBuilder();
			sb.Append(m_xmlText);
			return sb.ToString();
		}
	}
}
