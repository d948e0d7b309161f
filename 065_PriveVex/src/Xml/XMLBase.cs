/*
 * Loads an XML configuration file once and answers lookups by id or key against it, reading and
 * writing attributes of elements found by XPath paths relative to the document element. Each
 * public getter builds a path with XPathLiteral quoting the id and passes it to GetValue, which
 * shows a message box and returns null when no element matches. Setters go through SetValue, which
 * throws instead when the element is missing. They change only the in-memory document until
 * SaveXML writes it back to the file passed to the constructor.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace PriveVex.Xml
{
	public class XMLBase
	{
		/// <summary>
		/// Document element of the loaded file; all lookups and edits run against its tree, and it
		/// stays null if loading fails.
		/// </summary>
		private XmlElement m_xmlRootElement;
		private string m_file;

		public XMLBase(string file)
		{
            XmlDocument xmlDoc = new XmlDocument();
            
            m_file = file;

			try
			{
				xmlDoc.Load(m_file);
			}
			catch(Exception ex)
			{
                // The load error is shown and swallowed, so construction still completes but
                // without a root element.
                MessageBox.Show("Error loading base xml.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.m_xmlRootElement = xmlDoc.DocumentElement;        
		}

		[System.Runtime.CompilerServices.IndexerName("GetSettingValue")]
		public string this[string key]
		{
			get
			{
                return this.GetValue("configuration/settings/add[@key=" + XPathLiteral(key) + "]", "value", key);
            }
		}

		public string  GetSettingType(string key)
		{
			return this.GetValue("configuration/settings/add[@key=" + XPathLiteral(key) + "]", "type", key);
		}

		public string GetLocationURL(string id)
		{
			return this.GetValue("configuration/definitions/locations/Location[@id=" + XPathLiteral(id) + "]", "url", id);
		}

		public string GetProvider(string id)
		{
			return this.GetValue("configuration/definitions/providers/Provider[@id=" + XPathLiteral(id) + "]", "class-id", id);
		}

		public bool ContainsDatabook(string id)
		{
			// A missing element is a plain false here, with no message box.
			XmlNode node = this.m_xmlRootElement.SelectSingleNode("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]");
			
			return node != null;
		}

		public bool ContainsDatasheet(string databookId, string id)
		{
			XmlNode node = this.m_xmlRootElement.SelectSingleNode("volume/dataBooks/dataBook[@id=" + XPathLiteral(databookId) + "]" + "/dataSheets/dataSheet[@id=" + XPathLiteral(id) + "]");

			return node != null;
        }

		public string GetDatabookProvider(string id)
		{
			return this.GetValue("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]", "class-id", id);
		}

		public string GetDatabookLocation(string id)
		{
			return this.GetValue("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]", "location", id);
		}

        public string GetDatabookSchemaLocation(string id)
        {
            return this.GetValue("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]", "schema-location", id);
        }

        public string GetDatabookURL(string id)
        {
            return this.GetValue("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]", "url", id);
        }

        public string GetDatabookSchemaURL(string id)
        {
            return this.GetValue("volume/dataBooks/dataBook[@id=" + XPathLiteral(id) + "]", "schema-url", id);
        }

		/// <summary>
		/// Null, not an empty array, when the volume has no dataBook elements.
		/// </summary>
		public string[] GetDatabooksKeys
		{
			get
			{
				string[] sKeys = null;
				XmlNodeList dataBooks = this.m_xmlRootElement.SelectNodes("volume/dataBooks/dataBook");
				foreach(XmlNode dataBook in dataBooks)
				{
                    if(sKeys == null)
						sKeys = new string[1];
					else
                        sKeys = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(sKeys, new string[sKeys.GetUpperBound(0)+1+1]);

                    sKeys[sKeys.GetUpperBound(0)] = dataBook.Attributes.GetNamedItem("id").Value;
				}

				return sKeys;
			}
		}

		#region Locations

		public void SetLocationUrl(string locationId, string url)
		{
			// update the xpath
			string strPath = "configuration/definitions/locations/Location[@id=" + XPathLiteral(locationId) + "]";
			string strAttribute = "url";

			SetValue(strPath, strAttribute, url);
		}

		#endregion

		#region Databooks

		public void SetDatabookUrl(string databookId, string url)
		{
			// update the xpath
			string strPath = "volume/dataBooks/dataBook[@id=" + XPathLiteral(databookId) + "]";
			string strAttribute = "url";
			
			SetValue(strPath, strAttribute, url);
		}

		public void SetDatabookSchemaUrl(string databookId, string schemaUrl)
		{
			// update the xpath
			string strPath = "volume/dataBooks/dataBook[@id=" + XPathLiteral(databookId) + "]";
			string strAttribute = "schema-url";
			
			SetValue(strPath, strAttribute, schemaUrl);
		}

		#endregion

		public void SaveXML()
		{
			// Writes the whole document, setter edits included, back to the constructor's path.
			this.m_xmlRootElement.OwnerDocument.Save(m_file);
		}

		private void SetValue(string xpath, string attributeName, string @value)
		{            
			// Find node based on Xpath
			XmlNode node = m_xmlRootElement.SelectSingleNode(xpath);
			if(node != null) // Node is not null
			{
				// The attribute must already exist; GetNamedItem returns null for a missing one,
				// so this cannot add it.
				node.Attributes.GetNamedItem(attributeName).Value = @value;
			}
			else // Node is null
			{
				throw new ApplicationException(string.Format("Node '{0}' does not exist.", xpath));
			}
		}

		private string GetValue(string xpath, string attributeName, string key)
		{
			// Find node based on Xpath
			XmlNode node = this.m_xmlRootElement.SelectSingleNode(xpath);

			// check if node does not exist
			if(node == null)
			{
                MessageBox.Show("Key: " + key + " does not exist.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else // node exists
			{
                return node.Attributes.GetNamedItem(attributeName).Value;
			}

			return null;
		}

		/// <summary>
		/// Quotes text as an XPath string literal so ids containing quotes keep the path valid:
		/// null gives '', it's gives "it's" because it has an apostrophe but no double quote, and
		/// a'b"c, which has both, becomes concat('a',"'",'b"c').
		/// </summary>
		private static string XPathLiteral(string text)
		{
			if(text == null)
				return "''";
			if(text.IndexOf('\'') == -1)
				return "'" + text + "'";
			if(text.IndexOf('"') == -1)
				return "\"" + text + "\"";
			return "concat('" + text.Replace("'", "',\"'\",'") + "')";
		}
	}
}
