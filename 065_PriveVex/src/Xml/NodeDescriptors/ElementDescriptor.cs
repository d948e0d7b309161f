using System.Xml;
using System.Text;
using System.ComponentModel;
using Microsoft.VisualBasic;


namespace PriveVex.Xml.NodeDescriptors {
    using Converters = PriveVex.Xml.Converters;


    /// <summary>
    /// Περιγράφει τα στοιχεία του XmlNode (NodeDescriptorBase)
    /// </summary>
    /// <remarks>
    /// Describes the Xml Node elements (NodeDescriptorBase)
    /// </remarks>
    [TypeConverter(typeof(Converters.ExpandableObjectDescriptorConverter))]
    public class ElementDescriptor : NodeDescriptorBase {

        private string m_baseURI;
        private XmlNodeType m_nodeType;
        private XmlNode m_xmlnode;
        private NodeDescriptorBase[] m_attrs;
        private string m_imageId;
        private string m_displayValue;

        public ElementDescriptor () : base() { }

        /// <summary>
        /// Αρχικοποιεί ένα καινούριο αντικείµενο
        /// </summary>
        /// <remarks>
        /// Ιnitialize a new element
        /// </remarks>
        public ElementDescriptor (string name) : base() {
            Name = name;
        }

        /// <summary>
        /// Αρχικοποιεί ένα καινουριο αντικείµενο και προσθέτει τους κόµβους του δέντρου (Assembly, Class, Method)
        /// </summary>
        /// <remarks>
        /// Initialize a new element and append the nodes of the tree (Assembly, class, method)
        /// </remarks>
        /// <example>
        /// <code>
        /// Ενα αντικείµενο Assembly περιέχει, Classes, Class αντικείµενα που περιέχουν την µέθοδο Add, Inset, etc
        /// An Assembly element contains the Classes, Class elements which contain the Add, Insert, etc.
        /// </code>
        /// </example>
        public ElementDescriptor (XmlNode xmlnode) : base() {

            AttributeDescriptor attrDescr;
            CommentDescriptor commDescr;
            ElementDescriptor elemDescr;

            XmlNode currNode;
            currNode = xmlnode;
            m_xmlnode = xmlnode;

            Name = xmlnode.Name;

            //Capturing the attributes of the root node
            if (xmlnode.Attributes != null && xmlnode.Attributes.Count > 0) {
                // The array is sized to the attribute count but never filled; attributes are
                // stored in the base list instead.
                m_attrs = new NodeDescriptorBase[xmlnode.Attributes.Count - 1 + 1];

                for (int i = 0; i <= xmlnode.Attributes.Count - 1; i++) {
                    attrDescr = new AttributeDescriptor(xmlnode.Attributes[i]);
                    Add(attrDescr);
                }
            }


            // If the node has children we recursively show the children in an element descriptor

            if (xmlnode.HasChildNodes) {
                currNode = currNode.FirstChild;
                bool again = true;
                while (again) {
                    switch (currNode.NodeType) {
                        case System.Xml.XmlNodeType.Comment:
                            commDescr = new CommentDescriptor(currNode);
                            Add(commDescr);
                            break;
                        case System.Xml.XmlNodeType.Element:
                            elemDescr = new ElementDescriptor(currNode);
                            elemDescr.Name = currNode.Name;
                            elemDescr.Value = currNode.Value;
                            Add(elemDescr);
                            break;
                        case System.Xml.XmlNodeType.Text:
                            // When there are several text children, only the last one is kept as
                            // the display value.
                            m_displayValue = currNode.Value;
                            break;
                    }

                    if (currNode.NextSibling == null) {
                        again = false;
                    }
                    else {
                        // We move to the next sibling
                        currNode = currNode.NextSibling;
                    }
                }

            }
        }

        public override string ToString () {
            StringBuilder sb = new StringBuilder();
            sb.Append(Value);
            return sb.ToString();
        }

        #region Properties

        public override XmlNode XmlNode {
            get { return m_xmlnode; }
            set { m_xmlnode = value; }
        }

        public string ImageName {
            get { return m_imageId; }
            set { m_imageId = value; }

        }

        public override string DisplayValue {
            get {
                return m_displayValue;
            }
            set {
                m_displayValue = value;
                bool changed;

                changed = false;
                XmlText lastText = null;
                //clem descriptor will update its value
                if (m_xmlnode != null && Strings.StrComp(value, "") != 0) {
                    foreach (XmlNode childNode in m_xmlnode.ChildNodes) {
                        // Only the last XmlText child, the one shown as the display value,
                        // receives the new value.
                        if (Strings.StrComp(childNode.GetType().Name, "XmlText") == 0) {
                            lastText = (XmlText)childNode;
                            changed = true;
                        }
                    }
                    if (lastText != null) {
                        lastText.Value = m_displayValue;
                    }

                    //If the value wasn't changed the value will be created
                    if (changed == false) {
                        // With no text child, a new text node is appended after the existing
                        // children, which need the document that owns the node.
                        m_xmlnode.AppendChild(m_xmlnode.OwnerDocument.CreateTextNode(m_displayValue));
                    }
                }
            }
        }

        #endregion
    }
}
