/*
 * A property-grid converter that lets descriptors expand into their properties; as text, anything
 * but an exact ElementDescriptor shows an empty string, while an ElementDescriptor gets
 * ExpandableObjectConverter's default text.
 */
namespace PriveVex.Xml.Converters
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	
	public class ExpandableObjectDescriptorConverter : System.ComponentModel.ExpandableObjectConverter
	{
		public ExpandableObjectDescriptorConverter()
		{
		}
		
		
		
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			// The type test is exact, so a subclass of ElementDescriptor takes the empty-string
			// branch.
			if ((destinationType == typeof (string)) & (value.GetType() == typeof (NodeDescriptors.ElementDescriptor)))
			{
				NodeDescriptors.ElementDescriptor attributeDescriptor = (NodeDescriptors.ElementDescriptor) value;
			}
			else if ((destinationType == typeof (string)))
			{
				return string.Empty;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
