/*
 * Turns values into XML text and reads attributes. XmlConvertValueToString dispatches on the
 * value's runtime type name; numbers go through XmlNumericToString, which can round via
 * RoundValue, and ToXmlString formats with XmlConvert or the invariant culture, so output never
 * follows the current culture.
 */
namespace PriveVex.Xml
{
	using System;
	using System.Globalization;
	using System.Xml;
	using Microsoft.VisualBasic;
	
	public sealed class XmlValues
	{
		private XmlValues()
		{
		}
		
		/// <summary>
		/// Three outcomes: null when the node or its attribute collection is null (as for a text
		/// node), "" when the attribute is absent, otherwise the attribute's value.
		/// </summary>
		public static object GetAttributeValue(XmlNode node, string attributeName)
		{
			if ((node != null) && (node.Attributes != null))
			{
				if (node.Attributes.GetNamedItem(attributeName) != null)
				{
					return node.Attributes.GetNamedItem(attributeName).Value;
				}
				else
				{
					return "";
				}
			}
			
			return null;
		}
		public static string XmlDateValueToString(DateTime value)
		{
			string xsdDate = null;
			return xsdDate;
		}
		public static string XmlConvertValueToString(object value)
		{
			return XmlConvertValueToString(value, -1, false);
		}
		public static string XmlNumericToString(object value, int precision)
		{
			if (precision > -1)
			{
				return ToXmlString(RoundValue(value, precision));
			}
			else
			{
				return ToXmlString(value);
			}
		}
		/// <summary>
		/// Either branch yields the value rounded to precision digits; a precision of -1 or lower
		/// skips rounding.
		/// </summary>
		public static string XmlNumericToString(object value, int precision, bool applyPadding)
		{
			if (precision > -1)
			{
				if (applyPadding)
				{
					return ToXmlString(RoundValue(value, precision));
				}
				else
				{
					value = RoundValue(value, precision);
					return ToXmlString(RoundValue(value, precision));
				}
			}
			else
			{
				return ToXmlString(value);
			}
		}
		
		/// <summary>
		/// Strings return unchanged before the numeric test, so "3.14159" is never rounded here; a
		/// plain new object() gives "".
		/// </summary>
		public static string XmlConvertValueToString(object value, int precision, bool applyPadding)
		{
			if (value.GetType().Name == "DateTime" | value.GetType().Name == "Date")
			{
				return XmlDateValueToString((DateTime) value);
			}
			else if (value.GetType().Name == "Boolean")
			{
				return XmlConvert.ToString((bool) value);
			}
			else if (value.GetType().Name == "Object")
			{
				return "";
			}
			else if (value.GetType().Name == "String")
			{
				return (string) value;
			}
			else if (Information.IsNumeric(value))
			{
				return XmlNumericToString(value, precision, applyPadding);
			}
			else
			{
				return Convert.ToString(value);
			}
		}
		
		/// <summary>
		/// Doubles, floats and strings are rounded as double, everything else as decimal;
		/// Math.Round rounds halves to even by default, so decimal 2.345 at precision 2 gives 2.34.
		/// </summary>
		private static object RoundValue(object value, int precision)
		{
			if (value is double || value is float || value is string)
			{
				return Math.Round(Convert.ToDouble(value), precision);
			}
			return Math.Round(Convert.ToDecimal(value), precision);
		}
		
		private static string ToXmlString(object value)
		{
			if (value is bool)
			{
				return XmlConvert.ToString((bool) value);
			}
			if (value is double)
			{
				return XmlConvert.ToString((double) value);
			}
			if (value is float)
			{
				return XmlConvert.ToString((float) value);
			}
			if (value is decimal)
			{
				return XmlConvert.ToString((decimal) value);
			}
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
