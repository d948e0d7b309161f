/*
 * Edits an AttributeDescriptor's value as plain text in a property grid through two steps:
 * ConvertFrom only records the typed text and the context it came from, and the next ConvertTo for
 * that same context commits the text into the descriptor's Value before returning it.
 */
namespace PriveVex.Xml.Converters
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using PriveVex.Xml.NodeDescriptors;
	
	public class StringDescriptorConverter : System.ComponentModel.StringConverter
	{
		/// <summary>
		/// Holds text typed in the grid until the next ConvertTo for the same context, which
		/// writes it into the descriptor.
		/// </summary>
		private string m_value = "";
		
		/// <summary>
		/// Context of the pending edit; a ConvertTo arriving from any other context leaves the
		/// pending text uncommitted.
		/// </summary>
		private ITypeDescriptorContext m_context = null;
		
		
		public StringDescriptorConverter()
		{
		}
		
		
		
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			if ((destinationType == typeof (string)) & (value.GetType() == typeof (AttributeDescriptor)))
			{
				AttributeDescriptor attributeDescriptor = (AttributeDescriptor) value;
				// An empty edit is never committed, because an empty m_value is what marks that
				// nothing is pending.
				if (m_value != "" && context == m_context)
				{
					attributeDescriptor.Value = m_value;
					m_value = "";
					m_context = null;
				}
				return attributeDescriptor.Value;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		
		/// <summary>
		/// False keeps the grid from expanding the attribute into sub-properties, so it stays a
		/// single text row.
		/// </summary>
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return false;
		}
		
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destinationType)
		{
			return true;
		}
		
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			m_value = Convert.ToString(value);
			m_context = context;
			return m_value;
		}
	}
}
