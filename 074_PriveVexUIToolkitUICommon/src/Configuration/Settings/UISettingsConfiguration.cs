/*
 * Builds a UISettings object from the child elements of a configuration node and exposes it
 * together with the node. The constructor walks the node's children, matches each uiSetting
 * element's name attribute against a fixed set of setting names, and copies its value attribute
 * into the matching property. The two info-text file paths are passed through PathResolver.Resolve
 * first. The debug level comes from the application settings rather than from the node, and is
 * read only when a node was given. A null node leaves both fields null, so IsEmpty returns true
 * and GetSettings returns null.
 */
namespace PriveVex.UIToolkit.UICommon.Configuration.Settings
{
	public class UISettingsConfiguration: PriveVex.Common.Configuration.IConfigurationSettings
	{
		public const string SECTION_NAME_CONFIG			= "uiSettings";
		private const string NODENAME_UISETTINGS		= "uiSetting";
		private const string ATTRIBUTENAME_NAME			= "name";
		private const string ATTRIBUTENAME_VALUE		= "value";
		private const string ATTRIBUTEVALUE_DEBUG_LEVEL					= "debugLevel";
		private const string ATTRIBUTEVALUE_STYLENAME					= "styleName";
		private const string ATTRIBUTEVALUE_CONTAINER_STYLENAME			= "containerStyleName";
		private const string ATTRIBUTEVALUE_HEADER_STYLENAME			= "headerStyleName";
		private const string ATTRIBUTEVALUE_DISABLED_STYLENAME			= "disabledStyleName";
		private const string ATTRIBUTEVALUE_READONLY_STYLENAME			= "readOnlyStyleName";
		private const string ATTRIBUTEVALUE_REQUIRED_STYLENAME			= "requiredStyleName";
		private const string ATTRIBUTEVALUE_TABLE_STYLENAME				= "tableStyleName";
		private const string ATTRIBUTEVALUE_SKINNAME					= "skinName";
		private const string ATTRIBUTEVALUE_STYLESHEETINFOTEXTFILE		= "stylesheetInfoTextFile";
		private const string ATTRIBUTEVALUE_LOGOIMAGE					= "logoImage";
		private const string ATTRIBUTEVALUE_QUERYVIEWER_INFOTEXT_FILE	= "queryViewerInfoTextFile";

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="configNode">XmlNode configuration node</param>
		public UISettingsConfiguration(System.Xml.XmlNode configNode)
		{
			string strDebugLevel;

			m_configNode	= null;
			m_settings		= null;

			m_configNode	= configNode;

			if(configNode != null)
			{
				m_settings							= new UISettings();

				UISettings	settings				= m_settings;
				

				foreach(System.Xml.XmlNode node in configNode.ChildNodes)
				{
					// Only element children named exactly "uiSetting" that carry a name attribute
					// are used. Comments, other elements and unnamed entries are skipped.
					// string.Compare here is case-sensitive, so "uiSetting" matches but
					// "UISetting" does not.
					if(node.NodeType == System.Xml.XmlNodeType.Element && 
						string.Compare(node.Name, NODENAME_UISETTINGS) == 0 && 
						node.Attributes[ATTRIBUTENAME_NAME] != null)
					{
						string sName = node.Attributes[ATTRIBUTENAME_NAME].Value;

						// A name that matches no branch is ignored. If the same name appears
						// twice, the later element overwrites the earlier value.
						if(string.Compare(sName, ATTRIBUTEVALUE_STYLENAME) == 0)
						{
							settings.StyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_CONTAINER_STYLENAME) == 0)
						{
							settings.ContainerStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_HEADER_STYLENAME) == 0)
						{
							settings.HeaderStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_DISABLED_STYLENAME) == 0)
						{
							settings.DisabledStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_READONLY_STYLENAME) == 0)
						{
							settings.ReadOnlyStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_REQUIRED_STYLENAME) == 0)
						{
							settings.RequiredStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_STYLESHEETINFOTEXTFILE) == 0)
						{
							string path = pGetSettingValue(node);
							
							
							// Only the stylesheet and query viewer info-text files are resolved
							// before storing; every other value is kept exactly as read.
							path = PriveVex.Common.IO.PathResolver.Resolve(path);
							
							settings.StylesheetInfoTextFile = path;
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_LOGOIMAGE) == 0)
						{
							settings.LogoImage = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_SKINNAME) == 0)
						{
							settings.SkinName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_TABLE_STYLENAME) == 0)
						{
							settings.TableStyleName = pGetSettingValue(node);
						}
						else if(string.Compare(sName, ATTRIBUTEVALUE_QUERYVIEWER_INFOTEXT_FILE) == 0)
						{
							string path = pGetSettingValue(node);
							
							path = PriveVex.Common.IO.PathResolver.Resolve(path);
							
							settings.QueryViewerInfoTextFile = path;
						}
					}
				}
			
				//	read debug level
				strDebugLevel						= System.Configuration.ConfigurationSettings.AppSettings.Get(ATTRIBUTEVALUE_DEBUG_LEVEL);

				
				// A missing or empty debugLevel app setting leaves DebugLevel at whatever
				// UISettings defaults to. Parsing ignores case, and any value Enum.Parse rejects
				// falls back to DebugLevel.None.
				if(!string.IsNullOrEmpty(strDebugLevel))
				{
					try
					{
						settings.DebugLevel = (PriveVex.Common.DebugLevel)System.Enum.Parse(typeof(PriveVex.Common.DebugLevel), strDebugLevel, true);
					}
					catch(System.Exception)
					{
						settings.DebugLevel = PriveVex.Common.DebugLevel.None;
					}
				}
				

				// Clearing the local alias does not affect m_settings, which still holds the
				// populated object.
				settings			= null;
			}
		}

		#region private functions

		/// <summary>
		/// Returns the value attribute's text, or null when the node or the attribute is missing.
		/// As a result, a uiSetting element without a value sets its property to null rather than
		/// leaving the property unchanged.
		/// </summary>
		private string pGetSettingValue(System.Xml.XmlNode node)
		{
			string		strValue = null;

			if(node != null && node.Attributes[ATTRIBUTENAME_VALUE] != null)
			{
				strValue			= node.Attributes[ATTRIBUTENAME_VALUE].Value;
			}

			return strValue;
		}
		#endregion
        
		#region public functions
		/// <summary>
		/// returns the UISettings object
		/// </summary>
		/// <returns>configuration settings</returns>
		public UISettings GetSettings()
		{
			return m_settings;
		}

		/// <summary>
		/// returns the configuration XmlNode
		/// </summary>
		public System.Xml.XmlNode GetConfig()
		{
			return m_configNode;
		}

		/// <summary>
		/// determines whether the IConfigurationSettings object is empty or not
		/// </summary>
		public bool IsEmpty()
		{
			// Reports only whether a node was supplied, not whether any recognised setting was
			// found in it.
			return m_configNode == null;
		}
		#endregion

		#region private variables
		private System.Xml.XmlNode	m_configNode;
		private UISettings			m_settings;
		#endregion
	}
}
