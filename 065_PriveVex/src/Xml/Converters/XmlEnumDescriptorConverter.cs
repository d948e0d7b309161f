/*
 * Shows a string property as a drop-down limited to a list: the standard values are whatever the
 * public m_valuesCollection holds, null until assigned, and ConvertTo returns either the string it
 * receives or the Value of the AttributeDescriptor cached on its first call.
 */
namespace PriveVex.Xml.Converters
{
	
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using PriveVex.Xml.NodeDescriptors;
	
	public class XmlEnumDescriptorConverter : EnumConverter
	{
		#region Fields
		
		public object m_value;
		public AttributeDescriptor m_AttributeDescriptor;
		public System.ComponentModel.TypeConverter.StandardValuesCollection m_valuesCollection;
		
		#endregion
		
		#region Methods

		/// <summary>
		/// The first value converted is cast to AttributeDescriptor and cached; later string values
		/// are returned as text without changing that cached descriptor.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			m_value = value;
			if (m_AttributeDescriptor == null)
			{
				m_AttributeDescriptor = (AttributeDescriptor) value;
			}
			
			// Strings, such as a chosen list entry, pass through unchanged; any other value yields
			// the cached descriptor's Value, not the value just passed in.
			if (value.GetType() == typeof (string))
			{
				return (string) value;
			}
			
			return m_AttributeDescriptor.Value;
		}
		#endregion

		#region Constructors
		
		public XmlEnumDescriptorConverter() : base(typeof(string))
		{
		}
		
		#endregion
		
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return false;
		}
		
		/// <summary>
		/// True restricts the grid to the listed values, so free text cannot be typed.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}
		
		public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return m_valuesCollection;
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

	}
}
