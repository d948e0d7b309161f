using System.Xml;
using System.ComponentModel;

namespace PriveVex.Xml.NodeDescriptors
{
	using Converters = PriveVex.Xml.Converters;

	/// <summary>
	/// Describes the Document (NodeDescriptorBase)
	/// </summary>
	/// <seealso cref="NodeDescriptorBase">NodeDescriptorBase</seealso>
	/// <seealso cref="AttributeDescriptor">AttributeDescriptor</seealso>
	/// <seealso cref="ElementDescriptor">ElementDescriptor</seealso>
	/// <seealso cref="CommentDescriptor">CommentDescriptor</seealso>
	/// <seealso cref="DeclarationDescriptor">DeclarationDescriptor</seealso>	
	public class DocumentDescriptor: ElementDescriptor
	{
		private NodeDescriptorBase m_nodes;
		private CommentDescriptor[] m_coms;

		private int m_index;
		private XmlNode m_xmlnode;

		/// <summary>
		/// Αρχικοποιεί ένα καινούριο αντικείµενο
		/// </summary>
		/// <remarks>
		/// Ιnitialize a new element
		/// </remarks>
		public DocumentDescriptor (): base("DocumentDescriptor")
		{
			// The parameterless form has an empty element collection and no node, so the indexer
			// throws until elements are added.
			m_nodes = new ElementDescriptor("DocumentDescriptor");
		}

		/// <summary>
		/// Αρχικοποιεί ένα καινούριο αντικείµενο DocumentDescriptor και προσθέτει τους κόµβους του παραµετρικού εγγράφου
		/// </summary>
		/// <param name="xmlnode"></param>
		public DocumentDescriptor (XmlNode xmlnode): base("Root")
		{

			AttributeDescriptor attrDescriptor;
			CommentDescriptor commentDescriptor;
			DeclarationDescriptor declarationDescriptor;
			ElementDescriptor elementDescriptor;
			int i;


			// A null node returns early and leaves the node and element list null, so the indexer
			// and XmlNode return nothing useful.
			if (xmlnode == null)
			{
				return;
			}

			// Insert in the parent elemDescr the value of xmlrootnode
			m_xmlnode = xmlnode;

			m_nodes = new ElementDescriptor("Root");

			// initialize the comment collection
			m_coms = new CommentDescriptor[1];

			// Attributes are counted in m_index, so Count counts every descriptor added here, not
			// only elements.
			if (xmlnode.Attributes != null && xmlnode.Attributes.Count > 0)
			{
                for (i = 0; i <= xmlnode.Attributes.Count - 1; i++)
                {
                    attrDescriptor = new AttributeDescriptor(xmlnode.Attributes[i]);
                    this.Add(attrDescriptor);
                    m_index++;
                }
            }

			// Only direct children are visited here; deeper levels are built by the
			// ElementDescriptor constructor. Text and other node types are skipped.
			if (xmlnode.HasChildNodes)
			{
				xmlnode = xmlnode.FirstChild;
				bool again = true;
				while (again)
				{
					switch (xmlnode.NodeType)
					{
						case XmlNodeType.XmlDeclaration:
							declarationDescriptor = new DeclarationDescriptor(xmlnode);
							this.Add(declarationDescriptor);
							m_index++;
							break;
						case XmlNodeType.Comment:
							commentDescriptor = new CommentDescriptor(xmlnode);
							this.Add(commentDescriptor);
							m_index++;
							break;
						case XmlNodeType.Element:
							elementDescriptor = new ElementDescriptor(xmlnode);
							elementDescriptor.Name = xmlnode.Name;
							elementDescriptor.Value = xmlnode.Value;
							// Elements go into both lists: m_nodes feeds the Nodes indexer, and
							// the base list feeds the property grid.
							m_nodes.Add(elementDescriptor);
							this.Add(elementDescriptor);
							m_index++;
							break;
					}

					if (xmlnode.NextSibling == null)
					{
						again = false;
					}
					else
					{
						// We move to the next sibling
						xmlnode = xmlnode.NextSibling;
					}
				}
			}
		}

		public override XmlNode XmlNode
		{
			get { return m_xmlnode; }
			set { m_xmlnode = value; }
		}

		/// <summary>
		/// This hides the base Count, so the value depends on the static type used; through
		/// NodeDescriptorBase it reads the base list instead.
		/// </summary>
		public int Count
		{
			get { return m_index; }
		}

		/// <summary>
		/// The indexer reads only top-level elements, so index 0 is the first element even when a
		/// declaration or comment comes first.
		/// </summary>
		[System.ComponentModel.CategoryAttribute("Nodes")]
		[TypeConverter(typeof(Converters.NodeCollectionConverter))]
		[System.Runtime.CompilerServices.IndexerName("Nodes")]
		public new ElementDescriptor this [int index]
		{
			get
			{
				return (ElementDescriptor)m_nodes[index];
			}
		}

	}
}
