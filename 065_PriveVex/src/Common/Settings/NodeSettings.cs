using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace PriveVex.Common.Settings
{
    /// <summary>
    /// Provide support for strongly typed xml based settings save.
    /// </summary>
    public class NodeSettings
    {
        private XmlDocument m_doc;	
		public const string SECTION_SEPARATOR = "/";
        public const string SECTION_ROOT = "Settings";
        private string m_comma;
        private string m_dot;
        private string m_filename;

        /// <summary>
        /// Gets <see cref="XmlDocument"/> object that contains the settings data.
        /// </summary>
        public XmlDocument Document
        {
            get { return m_doc; }
        }

        /// <summary>
        /// <para>Creates new instance of <see cref="NodeSettings"/> object.</para>
        /// <para>Initializes settings document the with default settings for section root node, etc.</para>
        /// </summary>
        public NodeSettings()
        {
            // Both separators are taken from the currency format of the culture at construction
            // time; changing the culture later does not affect this instance.
            m_comma  = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator; //The current language's decimal separator (of money) - e.g.  2,25  
            m_dot    = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator;    //The current language's group (thousands) separator (of money) - e.g. 1,000,000.50
            m_filename = string.Empty;
			m_doc     = new XmlDocument();
            pInitDocument();
        }

        /// <summary>
        /// <para>Creates new instance of <see cref="NodeSettings"/> object, giving the filename to save the xml settings on disk.</para>
        /// <para>If the filename provided does not exist, a new settings document will be created.</para>
        /// </summary>
        /// <param name="filename">The path and filename to load (or create) the xml settings document.</param>
        public NodeSettings(string filename)
        {
            m_comma    = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator; //The current language's decimal separator (of money) - e.g.  2,25  
            m_dot      = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator; //The current language's group (thousands) separator (of money) - e.g. 1,000,000.50
            m_filename = string.Empty;
			m_doc     = new XmlDocument();
            // Setting no resolver means external DTDs and entities in the loaded file are not
            // fetched.
            m_doc.XmlResolver = null;

            m_filename = filename;

            if(File.Exists(filename)) //if the file exists, load it.
            {
                // An existing file is loaded as is; a file without a Settings root fails later,
                // when a path lookup starts from DocumentElement.
                m_doc.Load(filename);
            }
            else //if it does not exists, initialize the new document, and save the empty settings with section root defined, ready to receive settings nodes and values.
            {
                pInitDocument();
                // With a non-existent path, the new empty document is written to disk immediately.
                Save();
            }
        }

        /// <summary>
        /// Sets a value with default type on the specified settings section for the specified key. If the section does not exist, it will be created.
        /// </summary>
        /// <param name="section">The section containing the key/value pair to store the value. If the section given does not exist, it will be created.</param>
        /// <param name="key">The key that will be used to store the value.</param>
        /// <param name="value">The actual value to be stored in settings section.</param>
        public void SetValue(string section,string key,string value)
        {
            SetValue(section, key, value, TypeCode.String);
        }

        /// <summary>
        /// Sets a value - boolean, numeric, string - on the specified settings section for the specified key. If the section does not exist, it will be created.
        /// </summary>
        /// <param name="section">The section containing the key/value pair to store the value. If the section given does not exist, it will be created.</param>
        /// <param name="key">The key that will be used to store the value.</param>
        /// <param name="value">The actual value to be stored in settings section.</param>
        public void SetValue(string section,string key,object value)
        {
            // Throws NullReferenceException for a null value; the type code is taken from the
            // runtime type, so a stored Int32 reads back as an Int32.
            SetValue(section, key, value.ToString(), Convert.GetTypeCode(value));
        }

        /// <summary>
        /// Sets a value with a specified type on the specified settings section for the specified key. If the section does not exist, it will be created.
        /// </summary>
        /// <param name="section">The section containing the key/value pair to store the value. If the section given does not exist, it will be created.</param>
        /// <param name="key">The key that will be used to store the value.</param>
        /// <param name="value">The actual value to be stored in settings section.</param>
        /// <param name="type">The type of the objects. The type code of the stored object.</param>
        public void SetValue(string section,string key,string value,TypeCode type)
        {
            // Section paths are created on demand, so the null branch is reached only when the
            // section argument is an XPath that returns nothing else.
            XmlNode sectionNode = pGetSectionNode(section);
            if (sectionNode != null)
            {
                XmlNode valueNode = sectionNode[key];
                if (valueNode == null)
                {
                    // CreateElement requires the key to be a valid XML name; keys with spaces or a
                    // leading digit throw.
                    valueNode = m_doc.CreateElement(key);
                    sectionNode.AppendChild(valueNode);
                }

                pFillValueNode(valueNode, key, value, type.ToString());
            }
            // Every set writes the whole file, when there is one (the parameterless constructor
            // keeps the settings in memory); batching many settings means many disk writes.
            if (m_filename != string.Empty) Save();
        }

        /// <summary>
        /// Gets the value stored at section/key pair.
        /// </summary>
        /// <param name="section">The section containing the requested key/value pair.</param>
        /// <param name="key">The key from which to retrieve the value.</param>
        /// <returns></returns>
        public object GetValue(string section,string key)
        {
              XmlNode sectionNode = pGetSectionNode(section);
              if (sectionNode != null)
              {
                  XmlNode valueNode = sectionNode[key];
                  if (valueNode != null && valueNode.Attributes["value"]!=null)
                  {
                      string sValue = valueNode.Attributes["value"].Value;
                      TypeCode type;
                      if (valueNode.Attributes["type"] != null)
                      {
                          // Enum.Parse throws for an unknown type name, so a hand-edited type
                          // attribute makes GetValue throw rather than return null.
                          type = (TypeCode)Enum.Parse(typeof(TypeCode), valueNode.Attributes["type"].Value);
                      }
                      else
                      {
                          type = TypeCode.String;
                      }
                      // A value that fails conversion comes back as null, the same as a missing
                      // key.
                      return ConvertStringToNumeric(sValue, type);
                  }
                  return null;
              }
              else
              {
                   // Unreachable under normal use, since lookups create missing sections; it is
                   // the only path that throws for a section.
                   throw new ApplicationException(string.Format("SectionPath '{0}' not found.", section));
              }
        }
     
        /// <summary>
        /// Saves the document into the given filename.
        /// </summary>
        /// <param name="filename">The file path/filename to save to.</param>
        public void Save(string filename)
        {
            m_filename = filename;
            m_doc.Save(filename);
        }

        /// <summary>
        /// Saves the document into currently initialized file path/filename.
        /// </summary>
        public void Save()
        {
            Save(m_filename);
        }


        /// <summary>
        /// Initializes the xml document.
        /// </summary>
		private void pInitDocument()
		{
			XmlNode rootNode = m_doc.CreateElement(SECTION_ROOT);
            m_doc.AppendChild(rootNode);
		}

        /// <summary>
        /// Gets the section node, given the section name.
        /// </summary>
        /// <param name="section">The section path to retrieve the <see cref="XmlNode"/>,
        /// using path separator character '/'.
        /// </param>
        /// <returns><see cref="XmlNode"/></returns>
		private XmlNode pGetSectionNode(string section)
		{
            //first try to use standard XSL expression syntax
            XmlNode node = m_doc.SelectSingleNode(section);
            if (node != null) return node;
            
            //or try to use custom path separator
            string[] sParts = section.Split(SECTION_SEPARATOR.ToCharArray());

            // Any lookup through this path creates missing intermediate sections in memory, even
            // GetValue, though they reach disk only on the next Save.
            node = m_doc.DocumentElement;

			foreach (string sPart in sParts)
			{
                 if (sPart != string.Empty)
                 {
                     node = pGetSectionNode(sPart, node);
                 }
			}
			return node;
		}

        /// <summary>
        /// Gets the child section node, or creates a new one is given section not exists in the given parent node.
        /// </summary>
        /// <param name="sectionName">The name of the xml child node to be retrieved.</param>
        /// <param name="parentNode"><see cref="XmlNode"/> parent node object to retrieve or create a new child node.</param>
        /// <returns></returns>
		private XmlNode pGetSectionNode(string sectionName,XmlNode parentNode)
		{
			XmlNode node = parentNode[sectionName];
			if (node != null) return node;

			//if the section node does not exist, add it
			node = m_doc.CreateElement(sectionName);
            parentNode.AppendChild(node);
			return node;
		}

        /// <summary>
        /// Fills the values in a child node, which stores the setting.
        /// </summary>
        /// <param name="node">The <see cref="XmlNode"/> to be filled with the setting name, value and type.</param>
        /// <param name="key">The key or name of the setting.</param>
        /// <param name="value">The value that is stored in this setting. The value will be stored as a string, and cultural info formating will apply to the numeric values.</param>
        /// <param name="type">The .NET framework type that this value represents. e.g. String, Integer, Currency, double, etc...</param>
        private void pFillValueNode(XmlNode node, string key, string value, string type)
        {
            XmlAttribute otherAtt;
            //set 'key' attribute
            otherAtt = m_doc.CreateAttribute("key");
            otherAtt.Value = key;
            // Attributes with the same name replace the earlier ones, so re-setting a key updates
            // its value and type in place.
            node.Attributes.Append(otherAtt);
            //set 'value' attribute
            otherAtt = m_doc.CreateAttribute("value");
            // Values other than strings, dates and characters are normalised to use the currency
            // group separator as the decimal mark before storing, so the file does not depend on
            // the reader's decimal comma.
            otherAtt.Value = (type == TypeCode.String.ToString() || type == TypeCode.DateTime.ToString() || type == TypeCode.Char.ToString()) ? value : pFormatNumericToString(value);
            node.Attributes.Append(otherAtt);
            //set 'type' attribute
            otherAtt = m_doc.CreateAttribute("type");
            otherAtt.Value = type;
            node.Attributes.Append(otherAtt);
        }

        /// <summary>
        /// Converts the string value to numeric presentation using current language's
        /// decimal and thousands separators, when formatting numbers and money. Uses <see cref="pFormatStringToNumeric"/> method to
        /// format the value.
        /// </summary>
        /// <param name="value">The string value to be converted to numeric.</param>
        /// <param name="type">The <see cref="TypeCode"/> of the current numeric value.</param>
        /// <returns>Returns <see cref="object"/> - this parameter should be cast to the appropriate value type.</returns>
        public object ConvertStringToNumeric(string value,TypeCode type)
        {
            switch (type)
            {
                case TypeCode.Boolean:
                case TypeCode.String:
                case TypeCode.DateTime:
                case TypeCode.Char:
                    break;
                default:
                    // Booleans, strings, dates and characters are converted as is; every other
                    // type code goes through numeric normalisation first.
                    value = pFormatStringToNumeric(value); 
                    break;
            }
            object objRet;
            try
            {
                // ChangeType uses the current culture, which is why the separators are normalised
                // to that culture beforehand.
                objRet = Convert.ChangeType(value, type);
            }
            catch (Exception e)
            {
                objRet = null;
            }
            return objRet;
        }

        /// <summary>
        /// Helper method to format a string containing a numeric,
        /// which has dot and commas and can not be convered to numeric using specific culture info.
        /// </summary>
        /// <param name="value">The string value to be formatted.</param>
        /// <returns>Returns the formatted string that can be converted to numeric type.</returns>
        private string pFormatStringToNumeric(string value)
        {
            // Split on the group separator (m_dot) and the decimal separator (m_comma) counts how
            // many of each the text holds; two parts means exactly one occurrence.
            string[] dotParts = value.Split(m_dot.ToCharArray());
            string[] commaParts = value.Split(m_comma.ToCharArray());

            StringBuilder sb = new StringBuilder(value);

            //remove any separator in the tail...
            if (value.EndsWith(m_dot) || value.EndsWith(m_comma))
            {
                // Drops only one trailing separator; the part counts above are still those of the
                // untrimmed value.
                sb.Remove(value.Length - 1, 1);
            }

            // A single m_dot and no m_comma is taken as a stored decimal mark and turned into this
            // culture's decimal separator; e.g. with "," decimal and "." group, "12.5" becomes
            // "12,5".
            if (dotParts.Length == 2 && commaParts.Length == 1) //has one point as group separator and has one comma as decimal separator, so return the number as is.
            {
                // Remove the group separator(s)
                sb.Replace(m_dot, m_comma);
            }
            else if (dotParts.Length == 1 && commaParts.Length == 2) //has one comma as point as decimal separator and has one dot as group separator, so return the number as is.
            {
                return sb.ToString();
            }
            else if (dotParts.Length == 1 && commaParts.Length > 2) //has one dot as decimal separator, and multiple commas as grouping thousands - correct this
            {
                //Put back the first group separator
                sb.Replace(m_comma, "~", 1, 1);
                // Remove the group separator(s)
                sb.Replace(m_comma, "");
                // Replace decimal separator since the number assumes a dot as as decimal separator
                sb.Replace("~", m_comma);
            }
            else if (dotParts.Length > 2 && commaParts.Length == 1) //has multiple dots as grouping thousands and one comma as decimal separator - correct this
            {
                // Put back the first group separator
                sb.Replace(m_dot, "~",1,1);
                // Remove the group separator(s)
                sb.Replace(m_dot, "");
                // Replace decimal separator since the number assumes a dot as as decimal separator
                sb.Replace("~", m_comma);
            }
            else if (dotParts.Length > 1 && commaParts.Length > 1) //has multiple dots and commas as grouping and decimal separators - correct this
            {
                //Since we have is not easy to decide which is the decimal sign, we will substitute 
                //the last symbol (either . or ,) with a temp symbol ~
                sb.Replace(m_comma, "~");
                // Every separator becomes ~ and only the last one is treated as the decimal mark:
                // "1.234,56" gives parts 1, 234, 56, then "1234" plus m_comma plus "56".
                sb.Replace(m_dot, "~");
                string retStr = sb.ToString();
                //Break the string where the temporary symbol ~ is discovered...
                string[] arrParts = retStr.Split("~".ToCharArray());
                //Join all the parts EXCEPT the LAST (the LAST part should be the decimals...)
                retStr = string.Join("", arrParts, 0, arrParts.Length - 1);
                sb.Remove(0, sb.Length);
                sb.Append(retStr);
                //Clean the ~
                sb.Replace("~", "");
                //Append the decimal part
                sb.Append(m_comma);
                sb.Append(arrParts[arrParts.Length - 1]);
            }

            // Input that is not numeric after normalising becomes an empty string, so ChangeType
            // fails and GetValue returns null.
            if (Microsoft.VisualBasic.Information.IsNumeric(sb.ToString())) //if the return value can be converted to numeric, return it.
            {
                return sb.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Formats a string that contains a number of using values based on current language's numeric or money format.
        /// This is used when storing numeric datatypes to the xml configuration file, in order to maintain independence of application
        /// if the user changes the number settings - e.g.. 123.45 should read as 123.45 if  a multilingual application is used by French settings which treats 123,45 as decimal separated number.
        /// </summary>
        /// <param name="value">The string value to be formatted.</param>
        /// <returns>Returns string value with comma or dots replaced.</returns>
        private string pFormatNumericToString(string value)
        {
            string[] dotParts   = value.Split(m_dot.ToCharArray());
            string[] commaParts = value.Split(m_comma.ToCharArray());

            StringBuilder sb = new StringBuilder(value);

            //remove any separator in the tail...
            if (value.EndsWith(m_dot) || value.EndsWith(m_comma))
            {
                sb.Remove(value.Length - 1, 1);
            }

            // The mirror of the reading path: a single decimal separator is rewritten as m_dot
            // before storing.
            if(commaParts.Length == 2 && dotParts.Length == 1) //has one comma as decimal separator and has one dot as group separator, so return the number as is.
            {
                // Replace the comma with the dot since the number is assumed to have a dot as a decimal separator
                sb.Replace(m_comma, m_dot); 
            }
            else if (commaParts.Length == 1 && dotParts.Length == 2) //has one point as decimal separator and has one comma as group separator, so return the number as is.
            {
                return sb.ToString();
            }
            else if (commaParts.Length == 1 && dotParts.Length > 2) //has one comma as decimal separator, and multiple dots as grouping thousands - correct this
            {
                //Put back the first group separator
                sb.Replace(m_dot, "~",1,1);
                // Remove the group separator.
                sb.Replace(m_dot, "");
                // Replace decimal separator since the number expected to have a comma as a decimal separator
                sb.Replace("~", m_dot);
            }
            else if (commaParts.Length > 2 && dotParts.Length == 1) //has multiple commas as grouping thousands and one dot as decimal separator - correct this
            {
                // Put back the first group separator...
                sb.Replace(m_comma, "~",1,1);
                // Remove the group separator
                sb.Replace(m_comma, "");
                // Replace decimal separator since the number expected to have a comma as a decimal separator
                sb.Replace("~", m_dot);
            }
            else if (commaParts.Length > 1 && dotParts.Length > 1) //has multiple dots and commas as grouping and decimal separators - correct this
            {
                //   Since we have is not easy to decide which is the decimal sign, we will substitute 
                //   the last symbol (either . or ,) with a temp symbol ~
                sb.Replace(m_dot, "~");
                // Same last-separator rule as on reading, but the result joins with m_dot, the
                // stored decimal mark.
                sb.Replace(m_comma, "~");
                string retStr = sb.ToString();
                //  break where the symbol ~ is discovered...
                string[] arrParts = retStr.Split("~".ToCharArray());
                //   join them excluding the LAST, which is the decimals...
                retStr = string.Join("", arrParts, 0, arrParts.Length - 1);
                sb.Remove(0, sb.Length);
                sb.Append(retStr);
                //   remove the ~
                sb.Replace("~", "");
                //   append the decimal part
                sb.Append(m_dot);
                sb.Append(arrParts[arrParts.Length - 1]);
            }

            if(Microsoft.VisualBasic.Information.IsNumeric(sb.ToString())) //if the return value can be converted to numeric, return it.
            {
                return sb.ToString();
            }
            // Text that is not numeric, such as plain strings, is stored unchanged; unlike the
            // reading path it never becomes empty.
            return value;
        }
    }
}
