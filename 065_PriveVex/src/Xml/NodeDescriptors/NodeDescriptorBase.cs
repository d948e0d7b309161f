/*
 * Forms the base of a tree of XML node descriptors, where each descriptor is also a list of its
 * child descriptors. Subclass constructors fill that list through Add, and Insert places new
 * entries ahead of the first child element. Through ICustomTypeDescriptor, a TypeDescriptor
 * consumer such as a property grid sees one property per child instead of the class's own members,
 * so the tree is walked by expanding children. Name, Value, XmlNode and DisplayValue are virtual
 * so subclasses can keep them in step with their own XmlNode.
 */
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace PriveVex.Xml.NodeDescriptors
{
	/// <summary>
	/// This object is used for visualizing the attributes of the document
	/// </summary>
	/// <remarks>
	/// Το αντικείμενο αυτό χρησιµοποιείται για την οπτικοποίηση των χαρακτηριστικών του εγγράφου
	/// </remarks>
	public abstract class NodeDescriptorBase: CollectionBase, System.ComponentModel.ICustomTypeDescriptor
	{

		// Fields for visualization
		private object m_key;
		private string m_displayValue;

		private UITypeEditor m_uiTypeEditor;

		private Control m_embeddedControl;
		private XmlNode m_xmlnode;
		private System.Windows.Forms.CheckState m_checkState;
		private string m_description;
		private object m_externalKey;
		private string m_attributeKey;
		private XmlDocument m_document;
		private string m_name;
		private string m_value;
		private string m_displayName;

		public NodeDescriptorBase ()
		{
		}

		/// <summary>
		/// Appends at the end with no type or duplicate check, so children keep the order in which
		/// subclass constructors meet them.
		/// </summary>
		public void Add (NodeDescriptorBase nodeDescriptorBase)
		{
			base.List.Add(nodeDescriptorBase);
		}

		/// <summary>
		/// Inserting at the end of the attributes
		/// </summary>
		public void Insert (NodeDescriptorBase nodeDescriptorBase)
		{
			// Finds the first child whose runtime type is exactly ElementDescriptor and inserts
			// before it, so subclasses such as DeclarationDescriptor are not matched. If no such
			// child exists, j stays 0 and the new item goes to the front. Example: children
			// [attribute, attribute, element] give j = 2, so the new item lands after the two
			// attributes.
			int i;
			int j;

			j = 0;
			for (i = 0; i <= Count - 1; i++)
			{
				if (this[i].GetType() == typeof(ElementDescriptor))
				{
					j = i;
					break;
				}
			}

			base.List.Insert(j, nodeDescriptorBase);
		}

		public void Remove (NodeDescriptorBase nodeDescriptorBase)
		{
			// A descriptor that is not in the list is reported with a modal critical message box
			// instead of an exception, and the list is left unchanged.
			if (base.List.Contains(nodeDescriptorBase))
			{
				base.List.Remove(nodeDescriptorBase);
			}
			else
			{
				Interaction.MsgBox("Λάθος επιλεγμένο στοιχείο κατά την διαγραφή", MsgBoxStyle.Critical, null);
			}
		}

		//=========================================================================
		// Properties
		//=========================================================================
		public int Count
		{
			get { return base.List.Count; }
		}

		public new NodeDescriptorBase this [int index]
		{
			get
			{
				// An index at or past Count, when above zero, is lowered by one. With 3 children,
				// index 3 returns the item at 2, while index 4 becomes 3 and still fails in the
				// underlying list.
				if (index >= base.List.Count && index > 0)
                {
                    index = index - 1;
				}

				return (NodeDescriptorBase)base.List[index];
			}
		}

        public System.Collections.IList Collection => base.List;

        #region ICustomTypeDescriptor Interface implementation

		public string GetClassName ()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public AttributeCollection GetAttributes ()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetComponentName ()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter ()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent ()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty ()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public object GetEditor (Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents (Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents ()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public object GetPropertyOwner (PropertyDescriptor pd)
		{
			// Each child property is resolved against this descriptor itself.
			return this;
		}

		public PropertyDescriptorCollection GetProperties (Attribute[] attributes)
		{
			// The attribute filter is ignored, so every child is listed whatever the caller asks
			// for.
			return this.GetProperties ();
		}

		public PropertyDescriptorCollection GetProperties ()
		{
			// Builds the property set from the children: one NodeBasePropertyDescriptor per list
			// position i, so the children appear in list order.
			PropertyDescriptorCollection pdc = new PropertyDescriptorCollection(null);
			int i;
			for (i = 0; i <= base.List.Count - 1; i++)
			{
                 var propertyDescriptor = new NodeBasePropertyDescriptor(this, i);
				pdc.Add(propertyDescriptor);
			}
			return pdc;
		}

		#endregion

		#region Properties
		//=========================================================================
		// Properties
		//=========================================================================
		
		/// <summary>
		/// Το όνομα του αντικειµένου
		/// </summary>
		/// <example>
		/// <code>nodeDescriptorBase.Name</code>
		/// </example>
		[System.ComponentModel.CategoryAttribute("Main Category")]
		public virtual string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		/// <summary>
		/// Capture the value of the attribute
		/// </summary>
		[System.ComponentModel.CategoryAttribute("Main Category")]
		public virtual string Value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		/// <summary>
		/// Capture the node Xml
		/// </summary>
		public virtual XmlNode XmlNode
		{
			get { return m_xmlnode; }
			set { m_xmlnode = value; }
		}

		/// <summary>
		/// Returns the name of the MainDescriptor e.g. ElementDescriptor, CommentDescriptor
		/// </summary>
		[System.ComponentModel.CategoryAttribute("Main Category")]
		public string DisplayName
		{
			get
			{
				string typeName;
				typeName = this.GetType().Name;


				// Picks the label by exact runtime type name. Subclasses of ElementDescriptor,
				// such as DeclarationDescriptor, fall to the last branch and show their plain
				// name, and the assigned display name is read only for plain ElementDescriptor
				// instances.
				if (typeName == "CommentDescriptor")
				{
					return "<!--Comment";
				}
				else if (typeName == "AttributeDescriptor")
				{
					return "> " + m_name;
				}
                else if (typeName == "ElementDescriptor")
                {                    
                    if (!string.IsNullOrEmpty(m_displayName))
                    {
                        return m_displayName;
                    }
                    else
                    {
                        return m_name;
                    }
                }
			
				else
				{
					return m_name;
				}
			}
            set
            {
                m_displayName = value;
            }
		}

		/// <summary>
		/// Gets or sets the display value of the element
		/// In case of a comment descriptor, the value holds the whole comment
		/// </summary>
		public virtual string DisplayValue
		{
            get { return m_displayValue; }
            set { m_displayValue = value; }
		}

		public virtual string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}
		#endregion

		#region Layout elements

		internal object Key
		{
			// The key is a new GUID string made on first read and kept afterwards, so it stays
			// stable unless the setter replaces it.
			get
			{
				// Create on demand
				if (m_key == null)
				{
					m_key = System.Guid.NewGuid().ToString();
				}
				return m_key;
			}
			set
			{
				m_key = value;
			}
		}

		public object ExternalKey
		{
			get{ return m_externalKey;}
			set{ m_externalKey = value;}
		}

		public System.Windows.Forms.Control EmbeddedControl
		{
			get { return m_embeddedControl; }
			set { m_embeddedControl = value; }
		}

		public System.Windows.Forms.CheckState CheckState
		{
			get{ return m_checkState; }
			set{ m_checkState = value; }
		}
		#endregion
    }
}
