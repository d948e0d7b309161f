/*
 * Loads the application's lists of translators, viewers, editors, components, queries and reports
 * into a table keyed by ApplicationSettings. The constructor picks a resource assembly, then for
 * each list calls ReadXPathSettings or ReadXmlSettings with a file named by the config element's
 * file attribute or by a default path. A file on disk wins; if it is absent, the same file name is
 * looked up as an embedded resource. QueryViewers and DataQueries are stored as XmlNode copies and
 * all the others as XPath navigators, so callers must use the matching getter.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Specialized;
using System.Reflection;
using Microsoft.VisualBasic;
using PriveVex.Common;
using PriveVex.Common.IO;
using PriveVex.Common.AssemblyHelper;
using PriveVex.Common.Configuration;
using PriveVex.UIToolkit.UICommon.Configuration;

namespace PriveVex.UIToolkit.UICommon.Configuration.Settings
{
    // Holds the application's configuration lists.
    // Each list is read from its file; if the file doesnt exist, it is read from the resources of the data assembly.

    public class ApplicationConfigSettings : IConfigurationSettings
    {		
        /// <summary>
        /// The names double as child element names in the section and as keys in the settings
        /// table.
        /// </summary>
        public enum ApplicationSettings
        {
            Translators,
            QueryViewers,
            ListEditors,
            ListComponents,
            TemplateViewers,
            FilerViews,
            DataQueries,
            ViewComponents,
			Reports
        };      

        public const string SECTION_NAME_CONFIG = "appConfiguration";
		/// <summary>
		/// Default paths, resolved through PathResolver.ResolveData; the part after the last
		/// backslash also forms the embedded resource name.
		/// </summary>
		public const string FILE_TRANSLATORS = @"..\data\app_translators.config";
		public const string FILE_QUERYVIEWERS = @"..\data\app_queryviewers.config";
		public const string FILE_LISTEDITORS = @"..\data\app_listeditors.config";
		public const string FILE_LISTCOMPONENTS = @"..\data\app_listcomponents.config";
		public const string FILE_TEMPLATEVIEWER = @"..\data\app_templateviewers.config";
		public const string FILE_FILERVIEWS = @"..\data\app_filerviews.config";
		public const string FILE_DATAQUERIES = @"..\data\app_queries.config";
		public const string FILE_VIEWCOMPONENTS = @"..\data\app_viewcomponents.config";
		public const string FILE_REPORTS = @"..\data\app_reports.config";

		/// <summary>
		/// Assembly searched for embedded defaults when the section has no assemblyName attribute.
		/// </summary>
		public const string DEFAULT_ASSEMBLYNAME = "Data";
		public const string ATTRIBUTE_ASSEMBLYNAME = "assemblyName";
		public const string ATTRIBUTE_FILENAME = "file";

        /// <summary>
        /// Keys are ApplicationSettings values; the stored value is an XmlNode or an
        /// XPathNavigator, depending on which reader loaded it.
        /// </summary>
        HybridDictionary m_applicationConfigSettings = null;
        private XmlNode m_configNode = null;

        public ApplicationConfigSettings() : this(null)
        {
        }

        public ApplicationConfigSettings(XmlNode configNode)
        {
            m_applicationConfigSettings = new HybridDictionary();
            // Set to null here and not assigned anywhere else in this class, so GetConfig returns
            // null and IsEmpty returns true.
            m_configNode = null;
			Assembly assem = null;
			string assemName;
			if (configNode != null && configNode.Attributes[ATTRIBUTE_ASSEMBLYNAME] != null) 
			{
				assemName = configNode.Attributes[ATTRIBUTE_ASSEMBLYNAME].Value;
			}
			else
			{
				assemName = DEFAULT_ASSEMBLYNAME;
			}

			string assemNamespace = null;
			// If the assembly is not known, assem and assemNamespace stay null and lists without a
			// file on disk are not loaded.
			if (AssemblyManager.AssemblyExists(assemName))
			{
				assem = AssemblyManager.GetAssembly(assemName);
				assemNamespace = AssemblyManager.GetNamespace(assemName);
			}

			XmlNode node = null;
			if (configNode != null)
				node = configNode[ApplicationSettings.Translators.ToString()];
			ReadXPathSettings(node, ApplicationSettings.Translators, FILE_TRANSLATORS, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.QueryViewers.ToString()];
            // QueryViewers is read as an XmlNode, unlike most of the lists.
            ReadXmlSettings(node, ApplicationSettings.QueryViewers, FILE_QUERYVIEWERS,  assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.ListEditors.ToString()];
			ReadXPathSettings(node, ApplicationSettings.ListEditors, FILE_LISTEDITORS, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.ListComponents.ToString()];
			ReadXPathSettings(node, ApplicationSettings.ListComponents, FILE_LISTCOMPONENTS,  assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.FilerViews.ToString()];
			ReadXPathSettings(node, ApplicationSettings.FilerViews, FILE_FILERVIEWS, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.TemplateViewers.ToString()];
			ReadXPathSettings(node, ApplicationSettings.TemplateViewers, FILE_TEMPLATEVIEWER, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.DataQueries.ToString()];
			ReadXmlSettings(node, ApplicationSettings.DataQueries, FILE_DATAQUERIES, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.ViewComponents.ToString()];
			ReadXPathSettings(node, ApplicationSettings.ViewComponents, FILE_VIEWCOMPONENTS, assem, assemNamespace);

			if (configNode != null)
				node = configNode[ApplicationSettings.Reports.ToString()];
			ReadXPathSettings(node, ApplicationSettings.Reports, FILE_REPORTS, assem, assemNamespace);
		}

        /// <summary>
        /// Resolves the file name and keeps its last path segment for the resource name. For
        /// example, ..\data\app_queries.config gives the resource name assemNamespace +
        /// ".app_queries.config". Because Add throws on an existing key, each list can be read only
        /// once per instance.
        /// </summary>
        public void ReadXmlSettings(XmlNode node, ApplicationSettings nodeName, string defaultValue, Assembly assem, string assemNamespace)
        {
			XmlDocument settingsXml;
            string filePart;

            string fileName = string.Empty;
			filePart = string.Empty;
			string[] fileParts = null;
			settingsXml = null;
			Stream stream = null;

			if(node != null && node.Attributes[ATTRIBUTE_FILENAME] != null)
			{
				fileName = PathResolver.ResolveData(node.Attributes[ATTRIBUTE_FILENAME].Value);
				fileParts = node.Attributes[ATTRIBUTE_FILENAME].Value.Split(@"\".ToCharArray());
			}
			else
			{
				fileName = PathResolver.ResolveData(defaultValue);
				fileParts = defaultValue.Split(@"\".ToCharArray());
			}
			filePart = fileParts[fileParts.Length -1];		

			settingsXml = null;
			stream = null;

			if (System.IO.File.Exists(fileName))
			{
				if (settingsXml == null)
				{
					settingsXml = new XmlDocument();
					// With no resolver, external resources referenced by the file are not fetched.
					settingsXml.XmlResolver = null;
				}

				settingsXml.Load(fileName);
				// Stores a deep copy of the root element. If neither the file nor the resource
				// exists, nothing is stored and the getters return null for this list.
				m_applicationConfigSettings.Add(nodeName, settingsXml.DocumentElement.CloneNode(true));
				return;
			}
			else
			{
				if (assem != null)
				{
					stream = assem.GetManifestResourceStream(assemNamespace + "."+filePart);
					if (stream != null)
					{
						if (settingsXml == null)
						{
							settingsXml = new XmlDocument();
							settingsXml.XmlResolver = null;
						}
						
						settingsXml.Load(stream);
						m_applicationConfigSettings.Add(nodeName, settingsXml.DocumentElement.CloneNode(true));
						// The stream is closed once the document is loaded, because the stored
						// copy no longer needs it.
						stream.Close();
						stream = null;
						return;
					}
				}
			}
		}


		/// <summary>
		/// Uses the same lookup order and resource naming as ReadXmlSettings, but stores the list
		/// as a navigator over a read-only XPathDocument.
		/// </summary>
		public void ReadXPathSettings(XmlNode node, ApplicationSettings nodeName, string defaultValue, Assembly assem, string assemNamespace)
		{
			string filePart;

			string fileName = string.Empty;
			filePart = string.Empty;
			string[] fileParts = null;
			XPathDocument docs = null;
			Stream stream = null;

			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are parsed, so internal entity definitions apply, while the null resolver keeps
			// external ones from being loaded.
			readerSettings.DtdProcessing = DtdProcessing.Parse;
			readerSettings.XmlResolver = null;

			if(node !=null && node.Attributes[ATTRIBUTE_FILENAME] != null)
			{
				fileName = PathResolver.ResolveData(node.Attributes[ATTRIBUTE_FILENAME].Value);
				fileParts = node.Attributes[ATTRIBUTE_FILENAME].Value.Split(@"\".ToCharArray());
			}
			else
			{
				fileName = PathResolver.ResolveData(defaultValue);
				fileParts = defaultValue.Split(@"\".ToCharArray());
			}
			filePart = fileParts[fileParts.Length -1];		


			docs = null;
			stream = null;

			if (System.IO.File.Exists(fileName))
			{
				using (XmlReader reader = XmlReader.Create(fileName, readerSettings))
				{
					docs = new XPathDocument(reader);
				}
				// The navigator keeps the document reachable after docs is cleared.
				m_applicationConfigSettings.Add(nodeName, docs.CreateNavigator());
				docs = null;
			}
			else
			{
				if (assem != null)
				{
					stream = assem.GetManifestResourceStream(assemNamespace + "."+filePart);
					if (stream != null)
					{
						using (XmlReader reader = XmlReader.Create(stream, readerSettings))
						{
							docs = new XPathDocument(reader);
						}
						m_applicationConfigSettings.Add(nodeName, docs.CreateNavigator());
						stream.Close();
						stream = null;
						docs = null;
					}
				}
			}
		}


        public XmlNode GetNode(string name)
        {
            // Looks up by the string itself; the entries the constructor adds are keyed by
            // ApplicationSettings values, which a string key does not equal.
            return (XmlNode) m_applicationConfigSettings[name];
        }

        public void ResetNode(string name)
        {
            m_applicationConfigSettings.Remove(name);
        }

        public XPathNavigator GetNavSettings(ApplicationSettings settingsName)
        {
            if (m_applicationConfigSettings.Contains(settingsName))
            {
                // Returns a clone so the caller can move the navigator without changing the stored
                // position.
                return ((XPathNavigator) m_applicationConfigSettings[settingsName]).Clone();
            }
			else
			{
				return null;
			}
        }

        public XmlNode GetXmlSettings(ApplicationSettings settingsName)
        {
            if (m_applicationConfigSettings.Contains(settingsName))
            {
                // Clone makes a deep copy, so callers can edit the result. Use this only for
                // QueryViewers and DataQueries; other keys hold navigators and the cast would
                // throw InvalidCastException.
                return ((XmlNode) m_applicationConfigSettings[settingsName]).Clone();
            }
			else
			{
				return null;
			}
        }

        public XmlNode GetConfig()
        {
            return m_configNode;
        }

        public bool IsEmpty()
        {
            return (m_configNode == null);
        }
    }
}
