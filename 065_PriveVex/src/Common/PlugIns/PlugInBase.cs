/*
 * Gives each plug-in a workspace folder under the versioned workspaces path and keeps its XML
 * configuration there in step with the program directory. Initialize sets the workspace paths from
 * the application plug-in's key, then checkForUpdates creates the folder and makeWorkspace clears
 * it (application plug-ins only), copies or merges the config and data files, and records plug-in
 * entries in plugins.config. A data file already in the workspace is merged, not overwritten: a
 * program-side entry is appended only when no sibling has the same id or name. A non-application
 * plug-in pushes its configuration sections into the application plug-in's workspace config and
 * registers under the application plug-in's entry. When the key is empty, most methods return
 * empty or null, or do nothing.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;

using Microsoft.VisualBasic;

namespace PriveVex.Common.PlugIns
{
	public abstract class PlugInBase
	{
		#region Properties

			/// <summary>
			/// Name of the plug-in registry file, read from the program directory and written both
			/// there and to the workspace.
			/// </summary>
			private const string FILENAME_PLUGIN        = "plugins.config";
			/// <summary>
			/// Compared against a lowercased file name in mergeDataConfigs, so this value must stay
			/// lowercase for the bar merge to happen.
			/// </summary>
			private const string FILENAME_VIEWWIDGETS   = "uiapp_viewwidgets.config";
			/// <summary>
			/// Format templates where {0} is a folder path ending in a backslash, e.g.
			/// "app\\data\\" with the views template gives "app\\data\\views\\".
			/// </summary>
			protected string    PATH_STRING_DATA            = "{0}data\\";
			protected string    PATH_STRING_DATA_VIEWS      = "{0}views\\";
			protected string    PATH_STRING_DATA_GRIDLAYOUTS= "{0}gridlayouts\\";
			protected string    PATH_STRING_DATA_TREELAYOUTS= "{0}treelayouts\\";

			//Xml Notes
			private const string NODE_NAME_CONFIG           = "config";

			//Xml Attributes
			protected const string ATTRIBUTE_NAME_ID        = "id";
			protected const string ATTRIBUTE_NAME_NAME      = "name";

		#endregion

		#region Members

            private const string NODE_NAME_PLUGIN       = "plugIn";
			private const string NODE_NAME_PLUGINS      = "plugIns";
			private const string NODE_NAME_PARENTS      = "parents";
			/// <summary>
			/// Matched with EndsWith after lowercasing, so names such as "plugInsConfiguration"
			/// also count as configuration wrappers.
			/// </summary>
			private const string NODE_NAME_CONFIGURATION= "configuration";

			protected const string ATTRIBUTE_NAME_KEY_NAME  = "keyName";
			protected const string ATTRIBUTE_NAME_DISPLAY_NAME = "displayName";
			protected const string ATTRIBUTE_NAME_VERSION   = "version";
			protected const string ATTRIBUTE_NAME_DATE      = "date";

            /// <summary>
            /// Chooses between the two workspace modes: an application plug-in owns the workspace
            /// (it is cleared, its app config is copied and read back), while other plug-ins merge
            /// into the application's files.
            /// </summary>
            protected bool                          _isApplicationPlugIn = false;
            /// <summary>
            /// Set by Initialize from the application plug-in's key and ending in a backslash;
            /// empty until then, so every copy and merge step depends on Initialize having run.
            /// </summary>
            protected string                        _plugInWorkspacePath = string.Empty;
            protected string                        _plugInWorkspaceDataPath = string.Empty;
			/// <summary>
			/// Supplies the PlugInBars list used by the bar merge; the parameterless constructor
			/// gives an empty settings object rather than null.
			/// </summary>
			protected PlugIns.PlugInsConfigTypeSettings _settings            = null;

		#endregion

		#region Interface

			#region Initialization

				public PlugInBase()
				{
                    _settings = new PlugInsConfigTypeSettings();
				}

				public PlugInBase(PlugInsConfigTypeSettings settings)
				{
					_settings = settings;
				}

				public virtual void Initialize(PlugInBase applicationPlugIn)
				{
					// Keyed by the application plug-in, so a non-application plug-in shares the
					// application's workspace; an application plug-in passes itself and gets its
					// own folder.
					_plugInWorkspacePath		= string.Format("{0}{1}\\", PriveVex.Common.IO.PathResolver.PriveVexWorkspacesVersionPath, applicationPlugIn.GetKeyName());
					_plugInWorkspaceDataPath	= string.Format("{0}{1}\\data\\", PriveVex.Common.IO.PathResolver.PriveVexWorkspacesVersionPath, applicationPlugIn.GetKeyName());

					// Must come after both paths are set, because the copy and merge steps build
					// their targets from them.
					checkForUpdates(applicationPlugIn);
				}

			#endregion

			#region Methods

                #region Parameter methods

				    public abstract string      GetName();
				    public abstract string      GetKeyName();
				    public abstract string      GetDisplayName();
				    public abstract string      GetVersion();

					public string GetPlugInProgramPath()
					{
						string plugInKey = GetKeyName();

						// StrComp treats null as an empty string, so a null key also returns an
						// empty path.
						if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
							return string.Empty;
						else
							return PriveVex.Polis.PolisManager.PolisInfo.GetProgramPath(plugInKey);
					}

					public string GetPlugInAppConfigFileName()
					{
						string plugInKey = GetKeyName();

						if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
							return string.Empty;
						else
							return PriveVex.Polis.PolisManager.PolisInfo.GetProgAppConfigFullName(plugInKey);
					}

					public string GetPlugInAppExeFileName()
					{
						string plugInKey = GetKeyName();

						if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
							return string.Empty;
						else
							return PriveVex.Polis.PolisManager.PolisInfo.GetProgFullName(plugInKey);
					}

					public XmlNode GetPlugInAppConfig()
					{
						string plugInKey = GetKeyName();
						string fileName;

						if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
							return null;
						
						//Use the app_config from the program directory
						fileName = PriveVex.Polis.PolisManager.PolisInfo.GetProgAppConfigFullName(plugInKey);

						// Only application plug-ins return a document; for any other plug-in the
						// result is null even when the key is set.
						if (_isApplicationPlugIn)
						{
							//Use the saved config for application plugins
							System.IO.FileInfo file = new System.IO.FileInfo(fileName);
							XmlDocument doc;

							// Keeps only the file name of the program-side config and reads the
							// copy that generateAppConfigs placed in the workspace.
							fileName        = string.Format("{0}{1}", _plugInWorkspacePath, file.Name);
							doc             = new XmlDocument();
							// With no resolver, external DTDs and entities are not fetched while
							// loading.
							doc.XmlResolver = null;
							doc.Load(fileName);

							return doc.DocumentElement;
						}
						return null;
					}

					public bool IsApplicationPlugIn()
					{
						return _isApplicationPlugIn;
					}

 				#endregion

				public void ApplySettings()
				{
				}

				#region Add plugins

					public PlugInBase AddPlugIn(PlugInBase plugIn)
					{
						return plugIn;
					}

				#endregion

			#endregion

		#endregion
		
		#region Internal methods

			protected void checkForUpdates(PlugInBase applicationPlugIn)
			{
				string plugInKey = GetKeyName();

				if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
					return;

				// plugins.config is read from this plug-in's program directory but also saved into
				// a workspace folder named by this plug-in's own key, which can differ from
				// _plugInWorkspacePath for non-application plug-ins.
				string appConfigFileName	= string.Format("{0}{1}", PriveVex.Polis.PolisManager.PolisInfo.GetProgramPath(plugInKey), FILENAME_PLUGIN);
				string workspacePath		= string.Format("{0}{1}\\", PriveVex.Common.IO.PathResolver.PriveVexWorkspacesVersionPath, plugInKey);
				string plugInConfigFileName = string.Format("{0}{1}", workspacePath, FILENAME_PLUGIN);

				// Creates that folder first so the later save of plugins.config into it has a
				// place to go.
				pCheckDirectory(workspacePath);

				makeWorkspace(applicationPlugIn,
							  appConfigFileName,
							  plugInConfigFileName);
			}

			protected virtual void makeWorkspace(PlugInBase applicationPlugIn, string appConfigFileName, string plugInConfigFileName)
			{
				string plugInKey			= GetKeyName();

				// Clearing has to come first; otherwise stale files would stay and existing data
				// files would be merged instead of copied fresh.
				clearWorkspace();

				copyAppToWorkspace(plugInKey,
								   applicationPlugIn);

				generatePlugInSign(plugInKey,
								   applicationPlugIn,
								   appConfigFileName,
								   plugInConfigFileName);
			}

			protected virtual void clearWorkspace()
			{
				try
				{
					// Only application plug-ins delete the whole workspace tree; the empty catch
					// lets a first run, where the folder does not exist yet, carry on.
					if (_isApplicationPlugIn)
						Directory.Delete(_plugInWorkspacePath, true);
				}
				catch {}
			}

			protected virtual void copyAppToWorkspace(string plugInKey, PlugInBase applicationPlugIn)
			{
				// Recreates the folders, which clearWorkspace may just have removed.
				pCheckDirectory(_plugInWorkspacePath);
				pCheckDirectory(_plugInWorkspaceDataPath);

				// Source of the data files: the "data" subfolder of this plug-in's program
				// directory.
				string			dataPath		= string.Format("{0}data\\", PriveVex.Polis.PolisManager.PolisInfo.GetProgramPath(plugInKey));
				PriveVex.Common.IO.FileHelper helper		= new PriveVex.Common.IO.FileHelper();

				//config files
				generateAppConfigs(plugInKey,
								   applicationPlugIn);

				//data files
				generateDataConfigs(plugInKey,
									dataPath);

				// Copy the views directory
				pCopyDirectory(PATH_STRING_DATA_VIEWS, dataPath, helper);
                
				// Copy the gridlayouts directory
				pCopyDirectory(PATH_STRING_DATA_GRIDLAYOUTS, dataPath, helper);

				// Copy the treelayouts directory
				pCopyDirectory(PATH_STRING_DATA_TREELAYOUTS, dataPath, helper);
			}

			protected virtual void generateAppConfigs(string plugInKey,
													  PlugInBase applicationPlugIn)
			{
				string appConfigFileName		= PriveVex.Polis.PolisManager.PolisInfo.GetProgAppConfigFullName(plugInKey);

				if (_isApplicationPlugIn)
				{
					//Copy the app config for application plugins
					System.IO.FileInfo file = new System.IO.FileInfo(appConfigFileName);
					// Overwrites any earlier copy with the same name in the workspace.
					file.CopyTo(string.Format("{0}{1}", _plugInWorkspacePath, file.Name), true);
				}
				else
				{
					XmlDocument appConfigDoc        = new XmlDocument();
					appConfigDoc.XmlResolver        = null;
                    appConfigDoc.Load(appConfigFileName);

					// Runs on the application plug-in, so the sections land in its workspace
					// config; a missing section gives null and is skipped.
					applicationPlugIn.addAppConfigurationNode(appConfigDoc.DocumentElement["dbSettings"]);
                    applicationPlugIn.addAppConfigurationNode(appConfigDoc.DocumentElement["wspConfiguration"]);
                    applicationPlugIn.addAppConfigurationNode(appConfigDoc.DocumentElement["uipConfiguration"]);
				}
			}

			protected virtual void generateDataConfigs(string plugInKey, string dataPath)
			{
				DirectoryInfo   dirData			= new DirectoryInfo(dataPath);
				FileInfo        file;
				string          dataFileSpec;
				DirectoryInfo   dirWorkspace    = new DirectoryInfo(_plugInWorkspaceDataPath);

				// Only top-level files; the views, gridlayouts and treelayouts subfolders are
				// copied separately by pCopyDirectory.
				foreach (FileInfo dataFile in dirData.GetFiles())
				{
					file 	     = dataFile;
					dataFileSpec = System.IO.Path.Combine(dirWorkspace.FullName, file.Name);
					if (!System.IO.File.Exists(dataFileSpec))
					{
						file.CopyTo(dataFileSpec, false);
					}
					else
					{
						// An existing workspace file keeps its current entries and only gains the
						// program file's new ones.
						mergeDataConfigs(dataFileSpec, file.FullName);
					}
				}
			}

			protected virtual void mergeDataBarsConfigs(XmlDocument doc, XmlDocument docData)
			{
				for(int i=0; i <= _settings.PlugInBars.Count - 1; i++)
				{
					XmlNode node;
					XmlNode nodeData;
					PlugIns.PlugInsConfigTypeSettings.PlugInsWidgetSettings settings = (PlugIns.PlugInsConfigTypeSettings.PlugInsWidgetSettings) _settings.PlugInBars[i];

					// Finds the host bar in the workspace file and the plug-in's bar in the
					// program file.
					node    = pGetWidgetNode(doc, settings.AppBarSettings);
					nodeData= pGetWidgetNode(docData, settings.PlugInBarSettings);

					//Import node from target XmlDocument
					nodeData = doc.ImportNode(nodeData, true);

					// An index within range inserts before that child, so with 5 children and
					// index 2 the new bar becomes the third child; index -1 or 7 appends it at the
					// end.
					if (settings.AppBarSettings.BarItemIndex != -1 && node.ChildNodes.Count > settings.AppBarSettings.BarItemIndex)
						node.InsertBefore(nodeData, node.ChildNodes[settings.AppBarSettings.BarItemIndex]);
					else
						node.AppendChild(nodeData);
				}
			}

			protected virtual void mergeDataConfigs(string filename, string dataFilename)
			{
				XmlDocument doc     = new XmlDocument();
				doc.XmlResolver     = null;
                doc.Load(filename);

				XmlDocument docData = new XmlDocument();
				docData.XmlResolver = null;
				docData.Load(dataFilename);

				XmlNode docElement; 
				// Skips past config or configuration wrappers on both sides so the two content
				// roots line up.
				XmlNode docDataElement = pGetConfigurationContent(docData.DocumentElement);

				docElement			= pGetConfigurationContent(doc.DocumentElement);

                mergeDataConfigs(docElement, docDataElement);

				//Add plugInBars to toolbars list for taskbars and menus
				if (Strings.LCase(filename).EndsWith(FILENAME_VIEWWIDGETS))
				{
					// Bars are merged only for the view-widgets file, after the regular entries.
					mergeDataBarsConfigs(doc, docData);
				}

				// Only the workspace file is saved; the program-side file is read but left
				// unchanged.
				doc.Save(filename);
			}

			protected virtual void mergeDataConfigs(XmlNode docElement, XmlNode docDataElement)
			{
				ArrayList	nodes       = new ArrayList();
				ArrayList	nodesData   = new ArrayList();

				// Both lists are in document order, which is what lets the loop below pair
				// containers by position.
				nodes       = pGetConfigurationContents(docElement, nodes);
				nodesData   = pGetConfigurationContents(docDataElement, nodesData);

				string		checker		= string.Empty;

				// If the two files do not have the same number of containers, nothing is merged.
				if (nodes.Count != nodesData.Count) 
					return;

				XmlNodeList	childNodes;
				XmlNode		docChildElement;

				for (int i = 0; i <= nodesData.Count - 1; i++)
				{
					docElement		= (XmlNode) nodes[i];
					docDataElement	= (XmlNode) nodesData[i];

					if (docElement != null && docDataElement != null)
					{
						checker			= string.Empty;
				
						childNodes	= docDataElement.ChildNodes;
						for (int j = 0; j <= childNodes.Count - 1; j++)
						{
							docChildElement = childNodes.Item(j);
							
							if (docChildElement.NodeType == XmlNodeType.Element)
							{
								// The key attribute is taken from the first element child that has
								// id (preferred) or name, and is then used for the rest of that
								// container.
								if (Strings.StrComp(checker, string.Empty, CompareMethod.Binary) == 0)
								{
									if (docChildElement.Attributes[ATTRIBUTE_NAME_ID] != null)
										checker = ATTRIBUTE_NAME_ID;
									else if (docChildElement.Attributes[ATTRIBUTE_NAME_NAME] != null)
										checker = ATTRIBUTE_NAME_NAME;
								}

								// Elements lacking the chosen key attribute are skipped.
								if (Strings.StrComp(checker, string.Empty, CompareMethod.Binary) != 0 && docChildElement.Attributes[checker] != null)
								{
									// E.g. a source child view with id "b" is appended only if the
									// target has no view child whose id is "b"; one with id "a"
									// that already exists is left out.
									if (docElement.SelectSingleNode(string.Format("{0}[@{1}='{2}']", docChildElement.Name, checker, docChildElement.Attributes[checker].Value)) == null)
									{
										docChildElement = docElement.OwnerDocument.ImportNode(docChildElement, true);
										docElement.AppendChild(docChildElement);
									}
								}
							}
							else if (docChildElement.NodeType == XmlNodeType.Comment)
							{
								// Comments are appended without checking for an existing copy.
								docChildElement = docElement.OwnerDocument.ImportNode(docChildElement, true);
								docElement.AppendChild(docChildElement);
							}
						}
					}
				}
			}

			protected virtual void generatePlugInSign(string plugInKey, 
													  PlugInBase applicationPlugIn,
													  string appConfigFileName, 
													  string plugInConfigFileName)
			{
				XmlDocument doc             = new XmlDocument();
				XmlNode node                = null;

				doc.XmlResolver             = null;
				
				if (System.IO.File.Exists(appConfigFileName))
				{
					doc.Load(appConfigFileName);

					node        = doc.DocumentElement;
				}

				// A missing file, or one without a root element, starts a new plugIns root.
				if (node == null)
				{
					node        = doc.CreateElement(NODE_NAME_PLUGINS);
					doc.AppendChild(node);
				}

				// Entries are matched by keyName, so this plug-in's entry is added only once.
				XmlNode plugInNode  = node.SelectSingleNode(string.Format("plugIn[@keyName='{0}']", plugInKey));

				if (plugInNode == null)
					plugInNode      = createPlugInConfigNode(this,
															 doc,
															 node);

				// A non-application plug-in records the application under its parents element and
				// also asks the application plug-in to list it in the application's own
				// plugins.config.
				if (!_isApplicationPlugIn)
				{
					//App configuration
					node        = plugInNode[NODE_NAME_PARENTS];

					if (node == null)
					{
						node        = doc.CreateElement(NODE_NAME_PARENTS);
						plugInNode.AppendChild(node);
					}

					XmlNode parentPlugInNode    = node.SelectSingleNode(string.Format("plugIn[@keyName='{0}']", applicationPlugIn.GetKeyName()));

					if (parentPlugInNode == null)
						parentPlugInNode        = createPlugInConfigNode(applicationPlugIn,
																		 doc,
																		 node);

					//Plugin configuration
					applicationPlugIn.addPlugInConfigNode(this);
				}
				// The same document is written to the program directory and to this plug-in's
				// workspace folder.
				doc.Save(appConfigFileName);
				doc.Save(plugInConfigFileName);
			}

			protected XmlNode createPlugInConfigNode(PlugInBase plugIn, XmlDocument doc, XmlNode parent)
			{
				XmlNode		node;
				XmlAttribute attribute;

				// Appended to the parent before its attributes are filled in.
				node = parent.AppendChild(doc.CreateElement(NODE_NAME_PLUGIN));
				
				attribute	= doc.CreateAttribute(PlugInBase.ATTRIBUTE_NAME_NAME);
				attribute.Value = plugIn.GetName();
				node.Attributes.Append(attribute);

				attribute	= doc.CreateAttribute(PlugInBase.ATTRIBUTE_NAME_KEY_NAME);
				attribute.Value = plugIn.GetKeyName();
				node.Attributes.Append(attribute);

				attribute	= doc.CreateAttribute(PlugInBase.ATTRIBUTE_NAME_DISPLAY_NAME);
				attribute.Value = plugIn.GetDisplayName();
				node.Attributes.Append(attribute);

				attribute	= doc.CreateAttribute(PlugInBase.ATTRIBUTE_NAME_VERSION);
				attribute.Value = plugIn.GetVersion();
				node.Attributes.Append(attribute);

				attribute	= doc.CreateAttribute(PlugInBase.ATTRIBUTE_NAME_DATE);
				// Today's date is written with the current culture's default date-time format.
				attribute.Value = Microsoft.VisualBasic.DateAndTime.Today.ToString();
				node.Attributes.Append(attribute);

				return node;
			}

			protected void addPlugInConfigNode(PlugInBase plugIn)
			{
				string plugInKey = GetKeyName();

				if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
					return;

				string appConfigFileName	= string.Format("{0}{1}", PriveVex.Polis.PolisManager.PolisInfo.GetProgramPath(plugInKey), FILENAME_PLUGIN);
				string plugInConfigFileName	= string.Format("{0}{1}", _plugInWorkspacePath, FILENAME_PLUGIN);

				XmlDocument doc;
				XmlNode node = null;

				doc	= new XmlDocument();
				doc.XmlResolver = null;
				if (System.IO.File.Exists(appConfigFileName))
				{
					doc.Load(appConfigFileName);

					node        = doc.DocumentElement;
				}

				if (node == null)
				{
					node        = doc.CreateElement(NODE_NAME_PLUGINS);
					doc.AppendChild(node);
				}

				// Makes sure the application's own entry exists before the child plug-in's entry
				// is added beside it.
				XmlNode pluginNode  = node.SelectSingleNode(string.Format("plugIn[@keyName='{0}']", plugInKey));

				if (pluginNode == null)
					pluginNode      = createPlugInConfigNode(this,
															 doc,
															 node);

				// Looks up the child plug-in by its key and adds it only when it is not listed
				// yet.
				pluginNode      = node.SelectSingleNode(string.Format("plugIn[@keyName='{0}']", plugIn.GetKeyName()));
				if (pluginNode == null)
					pluginNode      = createPlugInConfigNode(plugIn,
															 doc,
															 node);

				// Saves to the application's program directory and to its workspace folder, which
				// Initialize must already have set.
				doc.Save(appConfigFileName);
				doc.Save(plugInConfigFileName);
			}

			protected void addAppConfigurationNode(XmlNode dataNode)
			{
				if (dataNode == null)
					return;

				string			 plugInKey      = GetKeyName();
				string			 appConfigFileName;
				XmlDocument		 doc            = new XmlDocument();
				FileInfo         file;
				XmlNode          node;

				doc.XmlResolver                 = null;

				if (Strings.StrComp(plugInKey, string.Empty, CompareMethod.Binary) == 0)
					return;

				appConfigFileName   = PriveVex.Polis.PolisManager.PolisInfo.GetProgAppConfigFullName(plugInKey);
				file                = new FileInfo(appConfigFileName);

				// Plug-in Configuration Document (in the workspace)
				appConfigFileName   = string.Format("{0}{1}", _plugInWorkspacePath, file.Name);
				doc.Load(appConfigFileName);

				// "//" takes the first element with that name anywhere in the document; if there
				// is none, the section is not merged.
				node                = doc.SelectSingleNode(string.Format("//{0}", dataNode.Name));
				
				if (node == null)
					return;

				mergeDataConfigs(node, dataNode);

				doc.Save(appConfigFileName);
			}

		#endregion

        #region Helpers

            private void pCheckDirectory(string path)
            {
                // An empty or null path is ignored instead of being passed to Directory.
                if (Strings.StrComp(path, string.Empty, CompareMethod.Binary) != 0)
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
            }

            private void pCopyDirectory(string pathString, string dataPath, PriveVex.Common.IO.FileHelper helper)
            {
                if (helper == null)
                    helper = new PriveVex.Common.IO.FileHelper();

                try
                {
                    // Fills the same template with the program data folder and with the workspace
                    // data folder; any exception is swallowed, so a missing source folder does not
                    // stop the copy steps.
                    helper.CopyDirectory(string.Format(pathString, dataPath),
                                         string.Format(pathString, _plugInWorkspaceDataPath),
                                         false,
                                         true);
                }
                catch { }
            }

            private ArrayList pGetConfigurationContents(XmlNode node, ArrayList list)
            {
                XmlNode contentNode;

                for (int i = 0; i <= node.ChildNodes.Count - 1; i++)
                {
                    contentNode = node.ChildNodes[i];
                    if (contentNode.NodeType == XmlNodeType.Element)
                    {
                        // An element child with attributes marks its parent as a list container,
                        // which is recorded once.
                        if (contentNode.Attributes.Count > 0)
                        {
                            if (!list.Contains(node))
                                list.Add(node);
                        }
                        else if (contentNode.ChildNodes.Count == 0)
                        {
                            if (!list.Contains(contentNode))
                                list.Add(contentNode);
                        }
                        else
                        {
                            // Anything else is a grouping element, so the walk continues inside it
                            // with the same list.
                            this.pGetConfigurationContents(contentNode, list);
                        }
                    }
                }
                return list;
            }

            private XmlNode pGetConfigurationContent(XmlNode node)
            {
                // Goes down through config or configuration wrappers whose first child element has
                // at most one attribute, stopping at the first node that is not such a wrapper.
                XmlNode firstChild = node.SelectSingleNode("*");
                if ((Strings.LCase(node.Name).EndsWith(NODE_NAME_CONFIGURATION) | Strings.LCase(node.Name).EndsWith(NODE_NAME_CONFIG)) && firstChild != null && (firstChild.Attributes.Count <= 1 | node.ChildNodes.Count == 0))
                {
                    XmlNode contentNode = this.pGetConfigurationContent(firstChild);
                    if (contentNode != null)
                        return contentNode;
                }
                return node;
            }

			/// <summary>
			/// The widget lookup only decides whether to search; the bar and bar-item paths start
			/// with "//", so they match an element with that id anywhere in the document. BarId is
			/// tried first, then BarItemId, and null means neither was found.
			/// </summary>
			private XmlNode pGetWidgetNode(XmlDocument doc, PlugIns.PlugInsConfigTypeSettings.PlugInsWidgetSettings.PlugInsBarSettings barSettings)
			{
				XmlNode node;
				XmlNode barNode = null;

				node = doc.SelectSingleNode(string.Format("//ViewWidget[@id='{0}']", barSettings.WidgetId));
				if (node == null)
					return null;

				if (Strings.StrComp(barSettings.BarId, string.Empty, CompareMethod.Binary) != 0)
					barNode = node.SelectSingleNode(string.Format("//*[@id='{0}']", barSettings.BarId));

				if (barNode != null)
					return barNode;

				if (Strings.StrComp(barSettings.BarItemId, string.Empty, CompareMethod.Binary) != 0)
					barNode = node.SelectSingleNode(string.Format("//*[@id='{0}']", barSettings.BarItemId));

				if (barNode != null)
					return barNode;

				return null;
			}

        #endregion
	}
}
