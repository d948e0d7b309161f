/*
 * Exposes one child of a NodeDescriptorBase as a property-grid row, addressed by its index in the
 * parent's indexer and named "#" plus that index, e.g. "#3" for index 3. The row's type, display
 * name and value all come from the child at that index, so the grid uses the converter of the
 * child's own class.
 */
namespace PriveVex.Xml.NodeDescriptors
{
	
	using System;
	using System.Xml;
	using System.ComponentModel;
	
	public class NodeBasePropertyDescriptor : System.ComponentModel.PropertyDescriptor
	{
		private string m_value;
		private System.Drawing.Design.UITypeEditor m_pickUITypeEditor;
		
		private string m_propertyTreeName;
		private NodeDescriptorBase m_collection;
		private int m_index = -1;
		
		
		public NodeBasePropertyDescriptor(NodeDescriptorBase coll, int index) : base("#" + Convert.ToString(index), null)
		{
			m_collection = coll;
			m_index = index;
		}
		
		public override bool CanResetValue(object component)
		{
			return true;
		}
		
		public override System.Type ComponentType
		{
			get
			{
				return m_collection.GetType();
			}
		}
		
		
		/// <summary>
		/// When the child's runtime type is named ElementDescriptor and its DisplayValue is
		/// non-empty, reading the value first copies DisplayValue into Value, so each grid refresh
		/// brings the two back in step.
		/// </summary>
		public override object GetValue(object component)
		{
			if (m_collection[m_index].GetType().Name == "ElementDescriptor")
			{
				if (!string.IsNullOrEmpty(((NodeDescriptors.ElementDescriptor)((object) (m_collection[m_index]))).DisplayValue))
				{
					((NodeDescriptors.ElementDescriptor)((object) (m_collection[m_index]))).Value = ((NodeDescriptors.ElementDescriptor)((object) (m_collection[m_index]))).DisplayValue;
					return (NodeDescriptors.ElementDescriptor)((object) (m_collection[m_index]));
				}
				else
				{
					return m_collection[m_index];
				}
			}
			else
			{
				return m_collection[m_index];
			}
		}
		
		public override bool IsReadOnly
		{
			get
			{
				return false;
			}
		}
		
		public override System.Type PropertyType
		{
			get
			{
				// The child's runtime type, not a declared base type, so a derived descriptor gets
				// the converter attached to its own class.
				return m_collection[m_index].GetType();
			}
		}
		
		public override void ResetValue(object component)
		{
		}
		
		public override void SetValue(object component, object value)
		{
		}
		/// <summary>
		/// False keeps the grid from showing the value in bold as changed from its default.
		/// </summary>
		public override bool ShouldSerializeValue(System.Object component)
		{
			return false;
		}
		
		public override AttributeCollection Attributes
		{
			get
			{
				return new AttributeCollection(null);
			}
		}
		
		public override string DisplayName
		{
			get
			{
				NodeDescriptorBase collection = m_collection[m_index];
				return collection.DisplayName;
			}
		}
		
		public override string Description
		{
			get
			{
				string attrName = null;
				NodeDescriptorBase collection = m_collection;
				return attrName;
			}
		}
		
		public override string Name
		{
			get
			{
				return "#" + Convert.ToString(m_index);
			}
		}
		
		public override object GetEditor(System.Type editorBaseType)
		{
			string attrName = m_collection[m_index].Name;
			return m_pickUITypeEditor;
		}
		
		
	}
}
