using System.Xml;
using System.Text;
using System.ComponentModel;
using System;


namespace PriveVex.Xml.NodeDescriptors
{
	using Converters = PriveVex.Xml.Converters;

	/// <summary>
	/// Περιγράφει τα χαρακτηριστικά του στοιχείου (NodeDescriptorBase)
	/// </summary>
	/// <remarks>
	/// Describes the attributes of the element (NodeDescriptorBase)
	/// </remarks>
	/// <seealso cref="NodeDescriptorBase">NodeDescriptorBase</seealso>
	/// <seealso cref="ElementDescriptor">ElementDescriptor</seealso>
	/// <seealso cref="CommentDescriptor">CommentDescriptor</seealso>
	[TypeConverter(typeof(Converters.StringDescriptorConverter))]
	public class AttributeDescriptor: NodeDescriptorBase
	{

		// Fields
		private Type m_type;
		private string m_name;
		private string m_value;
		private XmlNode m_xmlnode;
		private object m_dataSource;
		private string m_valueMember;
		private string m_displayMember;

		public AttributeDescriptor (string name)
			: base()
		{
			Name = name;
		}

		public AttributeDescriptor (XmlAttribute xmlAttribute)
		{
			Name = xmlAttribute.Name;
			Value = xmlAttribute.Value;
			this.XmlNode = xmlAttribute;
		}

		/// <summary>
		/// With a node attached, the XmlAttribute is the source of truth, so edits are written
		/// straight into the document and reads reflect the document.
		/// </summary>
		public override string Value
		{
			get
			{
				return m_xmlnode != null ? m_xmlnode.Value : m_value;
			}
			set
			{
				// We update the xml node
				if (m_xmlnode != null)
				{
					m_xmlnode.Value = value;
				}
				// We update the display value
				m_value = value;
			}
		}

		public override string ToString ()
		{
			var sb = new StringBuilder();
			sb.Append(Value);
			return sb.ToString();
		}

		public override XmlNode XmlNode
		{
			// Reading the node also refreshes the cached value from it, so the cached copy catches
			// up with changes made to the attribute directly.
			get
			{
				//Protect against null value
                if (m_xmlnode != null)
                {
                    m_value = m_xmlnode.Value;
                }
                return m_xmlnode;

			}
			set
			{
				// Assigning null throws here because the name is read from the node right away.
				m_xmlnode = value;
				Name = m_xmlnode.Name;
				m_value = m_xmlnode.Value;
			}
		}
	}
}
