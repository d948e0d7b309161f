/*
 * Lets a node descriptor expand in a property grid; as text, an object whose runtime type is
 * exactly NodeDescriptorBase shows a fixed label, and anything else, subclasses included, gets the
 * default text.
 */
namespace PriveVex.Xml.Converters
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	
	public class NodeCollectionConverter : System.ComponentModel.ExpandableObjectConverter
	{
		public NodeCollectionConverter()
		{
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
		{
			if ((destinationType == typeof (string)) & (value.GetType() == typeof (NodeDescriptors.NodeDescriptorBase)))
			{
				return "Xml elementDescriptor";
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
