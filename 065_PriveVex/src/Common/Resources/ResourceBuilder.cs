/*
 * Builds a ResourceBag from XML configuration, either from a group file plus a library file or
 * from a single configuration node. Create walks the configuration elements in document order. For
 * each ResourceLibrary element, pAdd builds a library object and records where that library's
 * config document lives, as a path or an open Stream. For each ResourceItem element, pAdd
 * registers the item with its parent library in the bag. Create then loads every recorded config
 * document and walks it the same way, so that items declared there are added too. File locations
 * come from Paths/Path entries, which pFindFile and pFindDirectory map from a path id.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using System.IO;
using System.Resources;
using System.Reflection;
/// <summary>
/// Rewrite : 2007.11.22
///   Resource Parameter은 하드 코딩으로 박아버렸음.
///   toolkit resource가 어차피 resoruce ui controll에 종속되어 definition만 다른건데 굳이 다 셋팅할필요는 없을 것으로 판단했음.
/// </summary>
/// <remarks>
/// ResourceBuilder
/// </remarks>
namespace PriveVex.Common.Resources
{
    /// <summary>
    /// ResourceBuilder object
    /// </summary>
    /// <remarks>
    /// ResourceBuilder object
    /// </remarks>
	public class ResourceBuilder : IDisposable
	{
		/// <summary>
		/// Only one source is set, depending on the constructor: this document or
		/// m_resourceGroupNode. Create, pFindFile and pFindDirectory branch on whether this field
		/// is null.
		/// </summary>
		private XmlDocument m_resourceGroupDoc;
		private XmlNode m_resourceGroupNode;
		private XmlDocument m_resourceLibDoc;
		private System.Collections.Specialized.HybridDictionary m_resLibFilename = new System.Collections.Specialized.HybridDictionary();
		/// <summary>
		/// Maps a library id to a config document, given as a file path string or an open manifest
		/// Stream. Create loads each entry and reads its elements for more ResourceItem elements.
		/// </summary>
		private System.Collections.Specialized.HybridDictionary m_resConfigFilename = new System.Collections.Specialized.HybridDictionary();
        private string m_pathId;
        private ResourceBag m_resourceBag;
        /// <summary>
        /// Holds the libraries built so far, keyed by their id attribute. A second ResourceLibrary
        /// element with the same id throws instead of replacing the first.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary m_resourceLibs = new System.Collections.Specialized.HybridDictionary();
		/// <summary>
		/// When set, the embedded case searches this assembly's manifest resources before it falls
		/// back to the entry assembly.
		/// </summary>
		private string m_assemblyName;

        /// <summary>
        /// Construct
        /// </summary>
        /// <param name="resourceGroupFilename">string resourceGroupFilename</param>
        /// <param name="resourceLibFilename">string resourceLibFilename</param>
        /// <remarks>
        /// Construct
        /// </remarks>
        public ResourceBuilder(string resourceGroupFilename, string resourceLibFilename)
		{
			m_resourceGroupDoc = new XmlDocument();
			m_resourceGroupDoc.Load(resourceGroupFilename);
			
			m_resourceLibDoc = new XmlDocument();
			m_resourceLibDoc.Load(resourceLibFilename);

			// The library file is read only for this attribute. Paths and libraries are all taken
			// from the group document.
			XmlNode resourceBag = m_resourceLibDoc.SelectSingleNode(".//uiToolkitConfiguration/ResourceBag");
			//resourceToolkit에는 attribute가 없음.
			if (resourceBag != null && resourceBag.Attributes["assemblyName"] != null)
			{
				m_assemblyName = resourceBag.Attributes["assemblyName"].Value;
			}		
		}

        /// <summary>
        /// Construct
        /// </summary>
        /// <param name="configNode">XmlNode configNode</param>
        /// <remarks>
        /// Construct
        /// </remarks>
        public ResourceBuilder(XmlNode configNode)
		{		
			// The clone becomes the source for both the library walk and the Path lookups, so
			// later changes to the caller's node do not affect this builder.
			m_resourceGroupNode = configNode.Clone();
			if (m_resourceGroupNode != null && m_resourceGroupNode.Attributes["assemblyName"] != null)
			{
				m_assemblyName = m_resourceGroupNode.Attributes["assemblyName"].Value;
			}
		}

        /// <summary>
        /// Create object Method
        /// </summary>
        /// <returns>ResourceBag object</returns>
        /// <remarks>
        /// Create object Method
        /// </remarks>
        public ResourceBag Create()
		{
			// The first pass fills m_resourceLibs and m_resConfigFilename. The loop below depends
			// on those entries being present.
			if (m_resourceGroupDoc != null)
			{
				this.pReadNode(m_resourceGroupDoc.DocumentElement);
			}
			else
			{
				this.pReadNode(m_resourceGroupNode);
			}
			
			XmlDocument tmpResource = new XmlDocument();
			int index ;
			string key;
			// The keys are copied to an array first because pReadNode, called inside the loop, can
			// add entries to m_resConfigFilename. Enumerating the dictionary directly while it
			// changes would throw, and entries added during this loop are not visited in this
			// pass.
			string[] filename = new string[m_resConfigFilename.Keys.Count];
			m_resConfigFilename.Keys.CopyTo(filename, 0);
			for (index = 0 ; index <= filename.Length - 1 ; index++)
			{
				key = filename[index];
				object obj = m_resConfigFilename[key];
				// A null value, such as a manifest stream that was not found in the assembly case,
				// is neither a Stream nor a string and ends in the exception below.
				if (obj is System.IO.Stream)
				{
					System.IO.Stream fs = (System.IO.Stream) obj;
					tmpResource.Load(fs);
					// The Stream is opened by pAdd and is owned and closed here once its document
					// has been loaded.
					fs.Close();
					fs = null;
				}
				else if (obj is string)
				{
					tmpResource.Load(obj.ToString());
				}
				else
				{
					throw new Exception("Invalid resourceLib type.");
				}
				// The same XmlDocument is reused: each Load replaces the previous content before
				// its elements are walked.
				this.pReadNode(tmpResource.DocumentElement);
			}
			// The bag is created lazily by pAdd on the first element visited, so it is null only
			// if no element was ever read.
			return this.m_resourceBag;
		}

		private void pReadNode(XmlNode node)
		{
			// The walk is pre-order, so a ResourceLibrary element is processed before its child
			// ResourceItem elements. Those children rely on the library already being in
			// m_resourceLibs.
			if (node.NodeType == XmlNodeType.Element)
			{
				pAdd(node);

				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.NodeType == XmlNodeType.Element)
					{
						pReadNode(child);
					}
				}
			}
		}

		/// <summary>
		/// Element names other than ResourceLibrary and ResourceItem do nothing here, but pReadNode
		/// still descends into their children.
		/// </summary>
		private void pAdd(XmlNode node)
		{
			if (m_resourceBag == null)
			{
				m_resourceBag = new ResourceBag();
			}
			string nodeName = node.Name;
			switch (nodeName)
			{
				case "ResourceLibrary":
					// The id and resType attributes are required: if either is missing, this
					// throws a NullReferenceException.
					string key = node.Attributes["id"].Value;
					string resType = node.Attributes["resType"].Value;
					string baseName = null;
					if (node.Attributes["baseName"] != null)
					{
						baseName = node.Attributes["baseName"].Value;
					}
					// There is no default branch, so an unrecognised resType creates no library.
					// Items under it then look up null, and ResourceBag.Add ignores them.
					switch (resType)
					{
						case "fileBasedLibrary":
							if (!m_resourceLibs.Contains(key))
							{
								string resPathId = node.Attributes["resPathId"].Value;
								string baseUrl = node.Attributes["baseUrl"].Value;
								if (node.Attributes["configPathId"] != null)
								{
									string configPathId = node.Attributes["configPathId"].Value;
									// filename은 하나인데 config파일이 없는 경우도 있으니까 일단. 2007.11.21
									m_resLibFilename.Add(key, pFindFile(resPathId, baseName + ".resources"));
									// The config path recorded here is what Create loads later to
									// read the items of a file-based library.
									m_resConfigFilename.Add(key, pFindFile(configPathId, baseUrl + ".config"));
								}
								else
								{
									//Add를 하고 있으니까 상관없으니 수정하지 않음. 2007.11.22
									m_resLibFilename.Add(key, baseUrl + ".config");
								}
								//resLib가 파일로된 경우에는 ResourceBag에 resPath, baseUrl을 같이 넘겨줘야함. 그래야 Key경로 찾기 가능
								string resPath = pFindDirectory(resPathId);
								// The library is built from baseName and the resolved directory,
								// not from the file paths found above.
								ResourceFileBasedLibrary resourceLibrary = new ResourceFileBasedLibrary(baseName, resPath);
								m_resourceLibs.Add(key, resourceLibrary);
							}
							else
							{
								throw new ApplicationException("ResourceLibrary has already been added in ResourceBag. LibraryKey : " + key);
							}
							break;
						case "embebbed":
							ResourceEmbeddedLibrary resourceEmbeddedLibrary;
							if (!m_resourceLibs.Contains(key))
							{
								string baseUrl = node.Attributes["baseUrl"].Value;
								string configPathId = string.Empty;
								string configFile = string.Empty;

								resourceEmbeddedLibrary = new ResourceEmbeddedLibrary(baseName);

								if (node.Attributes["configPathId"] != null)
								{
									configPathId = node.Attributes["configPathId"].Value;
									// resource들이 executable에 Embedded되어 있는 구조이기 때문에 
									//ActiveScreen.resx혹인 ActiveScreen.config파일인 임베디드되어 있지 않으면 에러발생.
									configFile = pFindFile(configPathId, baseUrl + ".config");

									// A config file found on disk is preferred. Otherwise the
									// config is looked up as an embedded resource, by file name
									// only.
									if (System.IO.File.Exists(configFile))
									{
										m_resConfigFilename.Add(key, configFile);
									}
									else
									{
										// Only the last backslash segment is used. For example,
										// "..\cfg\Screen.config" gives "Screen.config", and the
										// resource name becomes the namespace plus
										// ".Screen.config".
										string[] tmpArray = Microsoft.VisualBasic.Strings.Split(configFile, "\\");
										string tmpFile = tmpArray[tmpArray.Length - 1];
										System.IO.Stream resourceStream = null;

										// 실행 파일 안에 Embedded된 Resource또는 Config를 읽어온다.
										if (!string.IsNullOrEmpty(m_assemblyName) && PriveVex.Common.AssemblyHelper.AssemblyManager.AssemblyExists(m_assemblyName))
										{	
											Assembly thisAssembly = PriveVex.Common.AssemblyHelper.AssemblyManager.GetAssembly(m_assemblyName);
											string nameSpace;									
											nameSpace = PriveVex.Common.AssemblyHelper.AssemblyManager.GetNamespace(m_assemblyName);									
											resourceStream = thisAssembly.GetManifestResourceStream(nameSpace + "." + tmpFile);
										}
										// The fallback uses the entry assembly with the library's
										// own Namespace. This runs both when no assembly name is
										// configured and when the named assembly lacks the
										// resource.
										if (resourceStream == null)
										{
											Assembly thisAssembly = Assembly.GetEntryAssembly();
											string nameSpace;									
											
											nameSpace = resourceEmbeddedLibrary.Namespace;
											
											resourceStream = thisAssembly.GetManifestResourceStream(nameSpace + "." + tmpFile);
										}						
										if (resourceStream == null)
										{
											// Unlike the assembly case, a missing embedded config
											// fails here, at configuration time.
											throw new ApplicationException(string.Format("ResourceBuilder : ResourceLibraryFile '{0}' not Found", key));
										}
										else
										{
											m_resConfigFilename.Add(key, resourceStream);
										}
									}
								}
								
							}
							else
							{
								throw new ApplicationException("ResourceLibrary has already been added in ResourceBag. LibraryKey : " + key);
							}
							// This runs after the duplicate check has thrown or the library has
							// been built, so a library is registered only once per id.
							m_resourceLibs.Add(key, resourceEmbeddedLibrary);
							break;
						case "assembly":
							ResourceFromAssemblyLibrary resourceAssemblyLibrary;
							if (!m_resourceLibs.Contains(key))
							{
								string assemblyPathId = null;
								string baseUrl = null;
								if (node.Attributes["baseUrl"] != null)
								{
									baseUrl = node.Attributes["baseUrl"].Value;
								}
								if (node.Attributes["assemblyPathId"] != null)
								{
									assemblyPathId = node.Attributes["assemblyPathId"].Value;
								}
								string assemblyName = node.Attributes["assemblyName"].Value;
								string configPathId = string.Empty;
								string configFile = string.Empty;
								Assembly assembly = null;
								try
								{
									// An assembly already known to AssemblyManager is reused.
									// Otherwise it is loaded from the file resolved for
									// assemblyPathId and assemblyName plus ".dll".
									if (!PriveVex.Common.AssemblyHelper.AssemblyManager.AssemblyExists(assemblyName))
									{
										assembly = System.Reflection.Assembly.LoadFrom(pFindFile(assemblyPathId, assemblyName + ".dll"));
									}
									else
									{
										assembly = PriveVex.Common.AssemblyHelper.AssemblyManager.GetAssembly(assemblyName);
									}
								}
								catch (Exception)
								{
									// Any load failure, including an unresolved path, is reported
									// with the assembly name only. The original exception is not
									// attached.
									throw new ApplicationException(string.Format("ResourceBuilder : Error loading assembly '{0}'.", assemblyName));
								}
								resourceAssemblyLibrary = new ResourceFromAssemblyLibrary(baseName, assembly);
								if (node.Attributes["configPathId"] != null)
								{
									configPathId = node.Attributes["configPathId"].Value;
									configFile = pFindFile(configPathId, baseUrl + ".config");
									if (File.Exists(configFile))
									{
										m_resConfigFilename.Add(key, configFile);
									}
									else
									{
										// This splits baseUrl plus ".config", not the resolved
										// configFile. So "sub\Main" yields the resource name
										// Namespace + ".Main.config".
										string[] tmpArray = (baseUrl + ".config").Split('\\');
										string tmpFile = tmpArray[tmpArray.Length - 1];
										m_resConfigFilename.Add(key, assembly.GetManifestResourceStream(resourceAssemblyLibrary.Namespace + "." + tmpFile));
									}
								}
								else
								{
									// With no configPathId, the embedded config name comes from
									// baseName. If no such resource exists, the null stream is
									// stored, and Create later throws "Invalid resourceLib type.".
									m_resConfigFilename.Add(key, assembly.GetManifestResourceStream(resourceAssemblyLibrary.Namespace + "." + baseName + ".config"));
								}
							}
							else
							{
								throw new ApplicationException("ResourceLibrary has already been added in ResourceBag. LibraryKey : " + key);
							}
							m_resourceLibs.Add(key, resourceAssemblyLibrary);
							break;
						case "reader":
							ResourceReaderLibrary resourceReaderLibrary;
							if (!m_resourceLibs.Contains(key))
							{
								string resPathId = node.Attributes["resPathId"].Value;

								// This library reads its whole .resources file in its constructor.
								// It gets no config entry, so its items come only from documents
								// already being walked.
								resourceReaderLibrary = new ResourceReaderLibrary(pFindFile(resPathId, baseName + ".resources"));
							}
							else
							{
								throw new ApplicationException("ResourceLibrary has already been added in ResourceBag. LibraryKey : " + key);
							}
							m_resourceLibs.Add(key, resourceReaderLibrary);
							break;
					}

					break;
				case "ResourceItem":
					string itemKey = node.Attributes["id"].Value;
					//ResourceItem의 Type을 알아본다는 코드가 어디 쓰이는지 찾아볼 수 없었음. 
					object vType = node.Attributes["type"].Value;
					//이미 위에서 added가 되어 확인하고 set한 resourceLib객체를 AddPreLoaded를 통해서 여러 ResourceBag에 add해줌.
					string keyLib = node.ParentNode.Attributes["id"].Value;
					// The library is looked up by the parent element's id. ResourceBag.Add skips
					// the item when that library is null or the item id is already present.
					m_resourceBag.Add(itemKey, ((ResourceBaseLibrary) m_resourceLibs[keyLib]), keyLib);
					break;
			}
		}


		/// <summary>
        /// ResourceBag object
        /// </summary>
        /// <remarks>
        /// ResourceBag object
        /// </remarks>
        public ResourceBag ResourceBag
		{
			// This is null until Create, or the first pAdd call, has run.
			get
			{
				return m_resourceBag;
			}
		}

        /// <summary>
        /// pathid와 file로 Pathid.xml configuration파일과 매핑하여 풀패스 Return
        /// </summary>
        /// <param name="pathid">string pathid(configuration id)</param>
        /// <param name="file">string file name</param>
        /// <returns>string project전체 file path</returns>
        /// <remarks>
        /// pathid와 file로 Pathid.xml configuration파일과 매핑하여 풀패스 Return
        /// </remarks>
        private string pFindFile(string pathid, string file)
		{
			// This returns null when no Path entry has an id equal to pathid.
			string resultStr = null;
			if (m_resourceGroupDoc == null)
			{
				//1, pathid가 있을때
				foreach (XmlNode objNode in m_resourceGroupNode.SelectNodes("/Paths/Path"))
				{
					if (objNode.Attributes["id"].Value == pathid)
					{
						// relative path를 찾음.
						if (System.IO.File.Exists(objNode.Attributes["url"].Value + file))
						{
							// The url and file are joined with no separator added, so a url such
							// as "res\" needs its trailing backslash. Without it, "res" plus
							// "a.config" gives "resa.config".
							resultStr = objNode.Attributes["url"].Value + file;
						}
						else
						{
                            // Debug뿐 아니라 Release에서도 Local PC에 있는 File들을 찾을 수 있도록 설정.
							resultStr = objNode.Attributes["url"].Value + file;
							// This rebuilds the path from its tail, adding one segment each round
							// and testing it under "..\" and then "..\..\". For example,
							// "C:\App\Res\main.config" first tries "..\Res\main.config" and then
							// "..\App\Res\main.config". Relative candidates are resolved against
							// the current directory.
							string[] arrayResultStr = resultStr.Split('\\');
							resultStr = arrayResultStr[arrayResultStr.Length - 1];
							// The loop starts at one, so the bare file name is never tried on its
							// own. If nothing matches, resultStr ends as the full rejoined path,
							// which equals url plus file.
							for (int i = 1 ; i <= arrayResultStr.Length - 1 ; i++)
							{
								resultStr = arrayResultStr[arrayResultStr.Length - 1 - i] + @"\" + resultStr;
								if (System.IO.File.Exists(@"..\" + resultStr))
								{
									resultStr = @"..\" + resultStr;
									break;
								}
								else if (System.IO.File.Exists(@"..\..\" + resultStr))
								{
									resultStr = @"..\..\" + resultStr;
									break;
								}
							}
						}
						// Only the first Path entry with a matching id is used, whether or not a
						// file was found for it.
						break ;
					}
				}
			}
			else
			{
				// Path entries are searched under the document's last child, which normally is its
				// root element.
				if (m_resourceGroupDoc.LastChild != null)
				{
					// pathid.xml파일이 ResourceGrouping이 되어 있으면. 
					foreach (XmlNode objNode in m_resourceGroupDoc.LastChild.SelectNodes(".//Paths/Path"))
					{
						if (objNode.Attributes["id"].Value == pathid)
						{
							// relative path를 찾음.
							if (System.IO.File.Exists(objNode.Attributes["url"].Value + file))
							{
								resultStr = objNode.Attributes["url"].Value + file;
							}
							else
							{
								resultStr = objNode.Attributes["url"].Value + file;
								string[] arrayResultStr = resultStr.Split('\\');
								resultStr = arrayResultStr[arrayResultStr.Length - 1];
								for (int i = 1 ; i <= arrayResultStr.Length - 1 ; i++)
								{
									resultStr = arrayResultStr[arrayResultStr.Length - 1 - i] + @"\" + resultStr;
									if (System.IO.File.Exists(@"..\" + resultStr))
									{
										resultStr = @"..\" + resultStr;
										break;
									}
									else if (System.IO.File.Exists(@"..\..\" + resultStr))
									{
										resultStr = @"..\..\" + resultStr;
										break;
									}
								}
							}
							break ;
						}
					}
				}
			}
			
			return resultStr;
		}

        /// <summary>
        /// Directory를 pathid로 configuration file를 매핑하여 directory reutrn
        /// </summary>
        /// <param name="pathid">string pathid</param>
        /// <returns>string directory path</returns>
        /// <remarks>
        /// Directory를 pathid로 configuration file를 매핑하여 directory reutrn
        /// </remarks>
        private string pFindDirectory(string pathid)
		{
			// This works like pFindFile but tests directories and uses the url alone, with no file
			// appended. It also returns null for an unknown pathid.
			string resultStr = null;
			if (m_resourceGroupDoc == null)
			{
				//1, pathid가 있을때
				foreach (XmlNode objNode in m_resourceGroupNode.SelectNodes("/Paths/Path"))
				{
					if (objNode.Attributes["id"].Value == pathid)
					{
						// relative path를 찾음.
						if (System.IO.Directory.Exists(objNode.Attributes["url"].Value))
						{
							resultStr = objNode.Attributes["url"].Value;
						}
						else
						{
							// Debug뿐 아니라 Release에서도 Local PC에 있는 File들을 찾을 수 있도록 설정.
							resultStr = objNode.Attributes["url"].Value;
							string[] arrayResultStr = resultStr.Split('\\');
							resultStr = arrayResultStr[arrayResultStr.Length - 1];
							for (int i = 1 ; i <= arrayResultStr.Length - 1 ; i++)
							{
								resultStr = arrayResultStr[arrayResultStr.Length - 1 - i] + @"\" + resultStr;
								if (System.IO.Directory.Exists(@"..\" + resultStr))
								{
									resultStr = @"..\" + resultStr;
									break;
								}
								else if (System.IO.Directory.Exists(@"..\..\" + resultStr))
								{
									resultStr = @"..\..\" + resultStr;
									break;
								}
							}
						}
						break ;
					}
				}
			}
			else
			{
				if (m_resourceGroupDoc.LastChild != null)
				{
					// pathid.xml파일이 ResourceGrouping이 되어 있으면. 
					foreach (XmlNode objNode in m_resourceGroupDoc.LastChild.SelectNodes(".//Paths/Path"))
					{
						if (objNode.Attributes["id"].Value == pathid)
						{
							// relative path를 찾음.
							if (System.IO.Directory.Exists(objNode.Attributes["url"].Value))
							{
								resultStr = objNode.Attributes["url"].Value;
							}
							else
							{
								resultStr = objNode.Attributes["url"].Value;
								string[] arrayResultStr = resultStr.Split('\\');
								resultStr = arrayResultStr[arrayResultStr.Length - 1];
								for (int i = 1 ; i <= arrayResultStr.Length - 1 ; i++)
								{
									resultStr = arrayResultStr[arrayResultStr.Length - 1 - i] + @"\" + resultStr;
									if (System.IO.Directory.Exists(@"..\" + resultStr))
									{
										resultStr = @"..\" + resultStr;
										break;
									}
									else if (System.IO.Directory.Exists(@"..\..\" + resultStr))
									{
										resultStr = @"..\..\" + resultStr;
										break;
									}
								}
							}
							break ;
						}
					}
				}
			}
			
			return resultStr;
		}
		#region IDisposable Members

        /// <summary>
        /// Dispose resources
        /// </summary>
        /// <remarks>
        /// Dispose resources
        /// </remarks>
        public void Dispose()
		{
			// This only drops references. The ResourceBag and its libraries are not disposed, so a
			// bag returned by Create stays usable. Create cannot run again afterwards, because the
			// dictionaries are set to null.
			this.m_resourceGroupDoc = null;
			this.m_resourceGroupNode = null;
			this.m_resourceLibDoc = null;
			m_resLibFilename.Clear();
			m_resConfigFilename.Clear();

			this.m_resourceBag = null;
			this.m_resourceLibs.Clear();

			this.m_resLibFilename = null;
			this.m_resConfigFilename = null;
			
		}

		#endregion
	}
}
