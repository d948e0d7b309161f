using System;
using System.Xml;
using System.Reflection;
using System.Collections.Specialized;
using System.IO;

namespace PriveVex.UIToolkit.UICommon.Configuration.Settings
{
	/// <summary>
	/// Loads every UI definition table (resource bags, image lists, widgets, toolbars, menus, dock
	/// windows, list bars, pop-up menus, status bars) and keys each entry by its id attribute.
	/// </summary>
	public class UIToolkitConfigSettings: PriveVex.Common.Configuration.IConfigurationSettings
	{
		public const string SECTION_NAME_CONFIG				= "uiToolkitConfiguration";
		/// <summary>
		/// These are the default file paths, resolved relative to the data folder. Their file names
		/// also serve as the names of the embedded resources used as a fallback.
		/// </summary>
		private const string FILE_RESOURCEBAG				= @"..\data\uiapp_resourcebag.config";
		private const string FILE_IMAGELISTBAG				= @"..\data\uiapp_imagelistbag.config";
		private const string FILE_VIEWWIDGETS				= @"..\data\uiapp_viewwidgets.config";
		private const string FILE_TOOLBARS					= @"..\data\uiapp_toolbars.config";
		private const string FILE_MENUBARS					= @"..\data\uiapp_menulist.config";
		private const string FILE_DOCKWINDOWS				= @"..\data\uiapp_dockwindows.config";
		private const string FILE_LISTBARS					= @"..\data\uiapp_listbars.config";
		private const string FILE_POPUPMENUS				= @"..\data\uiapp_popupmenulist.config";
		private const string FILE_STATUSBARS				= @"..\data\uiapp_statusbars.config";
		private const string NODE_RESOURCEBAG				= "ResourceBag";
		private const string NODE_IMAGELISTBAG				= "ImageListBag";
		private const string NODE_VIEWWIDGETS				= "ViewWidgets";
		/// <summary>
		/// Nested names select the list element under the document root. When the element name and
		/// the list name are the same, the root itself is used.
		/// </summary>
		private const string NODE_VIEWWIDGET				= "ViewWidgets/ViewWidget";
		private const string NODE_TOOLBARS					= "ToolBars";
		private const string NODE_TOOLBAR					= "ToolBars/ToolBar";
		private const string NODE_MENUBARS					= "MenuList";
		private const string NODE_MENUBAR					= "MenuList/Menu";
		private const string NODE_DOCKWINDOWS				= "DockWindows";
		private const string NODE_DOCKWINDOW				= "DockWindows/DockWindow";
		private const string NODE_LISTBARS					= "ListBars";
		private const string NODE_LISTBAR					= "ListBars/ListBar";
		private const string NODE_POPUPMENUS				= "PopUpMenuList";
		private const string NODE_POPUPMENU					= "PopUpMenuList/PopUpMenu";
		private const string NODE_STATUSBARS				= "StatusBars";
		private const string NODE_STATUSBAR					= "StatusBars/StatusBar";
		public const string DEFAULT_ASSEMBLYNAME			= "Data";
		public const string ATTRIBUTE_ASSEMBLYNAME			= "assemblyName";
		public const string ATTRIBUTE_FILENAME				= "file";
		public const string ATTRIBUTE_ID					= "id";

		/// <summary>
		/// With no config node, every table is still loaded from the default files or resources.
		/// </summary>
		public UIToolkitConfigSettings() : this(null)
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="configNode">configuration node</param>
		public UIToolkitConfigSettings(XmlNode configNode)
		{
			m_configNode							= null;

			m_configNode							= configNode;

			Assembly assem							= null;
			string assemNamespace					= null;
			string assemName						= null;

			// The resource assembly defaults to the one registered as "Data" when the section
			// gives no assemblyName.
			if(configNode != null && configNode.Attributes[ATTRIBUTE_ASSEMBLYNAME] != null)
				assemName							= configNode.Attributes[ATTRIBUTE_ASSEMBLYNAME].Value;
			else
				assemName							= DEFAULT_ASSEMBLYNAME;

			// If the assembly is not registered, the embedded-resource fallback is turned off and
			// only files on disk are read.
			if(PriveVex.Common.AssemblyHelper.AssemblyManager.AssemblyExists(assemName))
			{
				assem = PriveVex.Common.AssemblyHelper.AssemblyManager.GetAssembly(assemName);
				assemNamespace = PriveVex.Common.AssemblyHelper.AssemblyManager.GetNamespace(assemName);
			}

			XmlNode	node						= null;

			if(configNode != null)
				node								= configNode[NODE_RESOURCEBAG];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_RESOURCEBAG, 
				NODE_RESOURCEBAG, 
				FILE_RESOURCEBAG, 
				assem, 
				assemNamespace, 
				m_resourceBags, 
				typeof(ResourceBagSettings));


			if(configNode != null)
				node								= configNode[NODE_IMAGELISTBAG];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_IMAGELISTBAG, 
				NODE_IMAGELISTBAG,
				FILE_IMAGELISTBAG, 
				assem, 
				assemNamespace, 
				m_imageListBags, 
				typeof(ImageListBagSettings));


			if(configNode != null)
				node								= configNode[NODE_VIEWWIDGETS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_VIEWWIDGETS, 
				NODE_VIEWWIDGET,
				FILE_VIEWWIDGETS, 
				assem, 
				assemNamespace, 
				m_viewWidgets, 
				typeof(ViewWidgetSettings));


			if(configNode != null)
				node								= configNode[NODE_TOOLBARS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_TOOLBARS, 
				NODE_TOOLBAR,
				FILE_TOOLBARS, 
				assem, 
				assemNamespace, 
				m_toolbars, 
				typeof(ToolBarSettings));


			if(configNode != null)
				node								= configNode[NODE_MENUBARS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_MENUBARS, 
				NODE_MENUBAR, 
				FILE_MENUBARS, 
				assem, 
				assemNamespace, 
				m_menubars, 
				typeof(MenuBarSettings));


			if(configNode != null)
				node								= configNode[NODE_DOCKWINDOWS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_DOCKWINDOWS, 
				NODE_DOCKWINDOW, 
				FILE_DOCKWINDOWS, 
				assem, 
				assemNamespace, 
				m_dockWindows, 
				typeof(DockWindowSettings));


			if(configNode != null)
				node								= configNode[NODE_LISTBARS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_LISTBARS, 
				NODE_LISTBAR, 
				FILE_LISTBARS, 
				assem, 
				assemNamespace, 
				m_listBars, 
				typeof(ListBarSettings));


			if(configNode != null)
				node								= configNode[NODE_POPUPMENUS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_POPUPMENUS, 
				NODE_POPUPMENU, 
				FILE_POPUPMENUS, 
				assem, 
				assemNamespace, 
				m_popUpMenus, 
				typeof(PopUpMenuSettings));


			if(configNode != null)
				node								= configNode[NODE_STATUSBARS];
			else
				node								= null;

			ReadXmlSettings(node, 
				NODE_STATUSBARS, 
				NODE_STATUSBAR, 
				FILE_STATUSBARS, 
				assem, 
				assemNamespace, 
				m_statusbars, 
				typeof(StatusBarSettings));
		}

		public void ReadXmlSettings(XmlNode node, 
			string nodeName, 
			string nodesName, 
			string defaultValue, 
			Assembly assem, 
			string assemNamespace, 
			HybridDictionary table, 
			Type typeSettings)
		{
			string		strFilename	= string.Empty;
			string		strFile		= string.Empty;
			string[]	str			= null;

			XmlDocument	doc			= null;
			Stream		stream		= null;

			if(node != null && node.Attributes[ATTRIBUTE_FILENAME] != null)
			{
				strFilename			= PriveVex.Common.IO.PathResolver.ResolveData(node.Attributes[ATTRIBUTE_FILENAME].Value);
				str					= node.Attributes[ATTRIBUTE_FILENAME].Value.Split('\\');
			}
			else
			{
				str					= defaultValue.Split('\\');

				strFilename			= PriveVex.Common.IO.PathResolver.ResolveData(defaultValue);
			}
			strFile					= str[str.Length - 1];

			doc						= null;
			stream					= null;
			//	resolve file relative to datafolder
			if(File.Exists(strFilename))
			{
				if(doc == null)
				{	//	doc isn't loaded from configuration file
					doc				= new XmlDocument();
					// Clearing the resolver stops external references such as DTDs from being
					// fetched while the XML loads.
					doc.XmlResolver	= null;
				}

				doc.Load(strFilename);
			}
			else if (assem != null)
			{
				stream				= assem.GetManifestResourceStream(assemNamespace + "." + strFile);

				if(stream != null)
				{
					if(doc == null)
					{	//	doc isn't loaded from configuration file
						doc			= new XmlDocument();
						doc.XmlResolver	= null;
					}

					doc.Load(stream);

					stream.Close();
					stream			= null;
				}
			}

			if(doc != null)
			{
				XmlNode			nodeSelf;
				XmlNode			nodeTemp	= null;
				string			strID;


				// If nodeName's element is missing from the document, nodeSelf is null and the
				// loop below throws.
				if(string.CompareOrdinal(nodeName, nodesName) != 0)
					nodeSelf		= doc.DocumentElement[nodeName];
				else
					nodeSelf		= doc.DocumentElement;


				for(int i = 0; i < nodeSelf.ChildNodes.Count; i++)
				{
					nodeTemp		= nodeSelf.ChildNodes[i];

					// Children that have no id attribute are skipped.
					if(nodeTemp.NodeType == System.Xml.XmlNodeType.Element && 
						nodeTemp.Attributes[ATTRIBUTE_ID] != null)
					{
						strID		= nodeTemp.Attributes[ATTRIBUTE_ID].Value;

						// HybridDictionary.Add throws on a duplicate id, so ids must be unique
						// within one file. Each entry gets a deep copy of its node, detached from
						// the loaded document.
						table.Add(strID, Activator.CreateInstance(typeSettings, 
							new object[] {strID, nodeTemp.CloneNode(true)}));
					}
				}
			}
		}

		/// <summary>
		/// returns the ResourceBagSettings with the specified lookup key.  empty/null ResourceBagSettings if key is not found.
		/// </summary>
		/// <param name="key">resource bag key</param>
		/// <returns>resource bag settings</returns>
		public virtual ResourceBagSettings GetResourceBagSettings(string key)
		{
			// The dictionary indexer returns null for an unknown key, so every getter returns null
			// rather than an empty object.
			return (ResourceBagSettings)m_resourceBags[key];
		}

		/// <summary>
		/// returns the ImageListBagSettings with the specified lookup key.  empty/null ImageListBagSettings if key is not found.
		/// </summary>
		/// <param name="key">image bag key</param>
		/// <returns>image bag settings</returns>
		public virtual ImageListBagSettings GetImageListBagSettings(string key)
		{
			return (ImageListBagSettings)m_imageListBags[key];
		}

		/// <summary>
		/// returns the ViewWidgetSettings with the specified lookup key.  empty/null ViewWidgetSettings if key is not found.
		/// </summary>
		/// <param name="key">view widget key</param>
		/// <returns>view widget settings</returns>
		public virtual ViewWidgetSettings GetViewWidgetSettings(string key)
		{
			return (ViewWidgetSettings)m_viewWidgets[key];
		}

		/// <summary>
		/// returns the ToolBarSettings with the specified lookup key.  empty/null ToolBarSettings if key is not found.
		/// </summary>
		/// <param name="key">toolbar key</param>
		/// <returns>toolbar settings</returns>
		public virtual ToolBarSettings GetToolbarSettings(string key)
		{
			return (ToolBarSettings)m_toolbars[key];
		}

		/// <summary>
		/// returns the Menubar with the specified lookup key.  empty/null MenuBarSettings if key is not found.
		/// </summary>
		/// <param name="key">menubar key</param>
		/// <returns>menubar settings</returns>
		public virtual MenuBarSettings GetMenubarSettings(string key)
		{
			return (MenuBarSettings)m_menubars[key];
		}

		/// <summary>
		/// returns the DockWindowSettings with the specified lookup key.  empty/null DockWindowSettings if key is not found.
		/// </summary>
		/// <param name="key">dock window key</param>
		/// <returns>dock window settings</returns>
		public virtual DockWindowSettings GetDockWindowSettings(string key)
		{
			return (DockWindowSettings)m_dockWindows[key];
		}

		/// <summary>
		/// returns the ListBarSettings with the specified lookup key.  empty/null ListBarSettings if key is not found.
		/// </summary>
		/// <param name="key">listbar key</param>
		/// <returns>listbar settings</returns>
		public virtual ListBarSettings GetListbarSettings(string key)
		{
			return (ListBarSettings)m_listBars[key];
		}

		/// <summary>
		/// returns the StatusBarSettings with the specified lookup key.  empty/null StatusBarSettings if key is not found.
		/// </summary>
		/// <param name="key">statusbar key</param>
		/// <returns>statusbar settings</returns>
		public virtual StatusBarSettings GetStatusbarSettings(string key)
		{
			return (StatusBarSettings)m_statusbars[key];
		}

		/// <summary>
		/// returns the PopUpMenuSettings with the specified lookup key.  empty/null PopUpMenuSettings if key is not found.
		/// </summary>
		/// <param name="key">popupmenu key</param>
		/// <returns>popupmenu settings</returns>
		public virtual PopUpMenuSettings GetPopUpMenuSettings(string key)
		{
			return (PopUpMenuSettings)m_popUpMenus[key];
		}

		/// <summary>
		/// returns the configuration XmlNode
		/// </summary>
		/// <returns>configuration node</returns>
		public System.Xml.XmlNode GetConfig()
		{
			return m_configNode;
		}

		/// <summary>
		/// determines whether the IConfigurationSettings object is empty or not
		/// </summary>
		/// <returns>true if empty. false otherwise</returns>
		public bool IsEmpty()
		{
			return m_configNode == null;
		}

		/// <summary>
		/// The tables are created at field initialization so they already exist when the
		/// constructor fills them.
		/// </summary>
		private HybridDictionary	m_resourceBags				= new HybridDictionary();
		private HybridDictionary	m_imageListBags				= new HybridDictionary();
		private HybridDictionary	m_viewWidgets				= new HybridDictionary();
		private HybridDictionary	m_toolbars					= new HybridDictionary();
		private HybridDictionary	m_menubars					= new HybridDictionary();
		private HybridDictionary	m_dockWindows				= new HybridDictionary();
		private HybridDictionary	m_listBars					= new HybridDictionary();
		private HybridDictionary	m_popUpMenus				= new HybridDictionary();
		private HybridDictionary	m_statusbars				= new HybridDictionary();
		private XmlNode				m_configNode				= null;

	}
}
