/*
 * Turns a "wspConfiguration" section into three lookups: workspace type settings by name, a list
 * of names marked for start-up in document order, and a table from name to display name. Each
 * workspace element is parsed by WorkspaceTypeSettings, which strips the attributes it reads from
 * the element, so the node held for GetConfig no longer carries them.
 */
using CTCC = PriveVex.Common.Configuration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using System.Collections;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
    public class WorkspaceConfigSettings : CTCC.IConfigurationSettings
    {

        #region Constructors

        public WorkspaceConfigSettings(XmlNode configNode) {

            m_workspacesConfigSettings = null;
			m_startupWorkspaceNames = null;
			m_startupWorkspaceDisplayNames = null;
			m_configNode = null;			

			m_configNode = configNode;
            m_workspacesConfigSettings = new System.Collections.Specialized.HybridDictionary();
            m_startupWorkspaceNames = new System.Collections.ArrayList();
			m_startupWorkspaceDisplayNames = new Hashtable();

            string type;
            WorkspaceTypeSettings workspaceTypeSettings;
            XmlElement workspace;

            // The string indexer finds the first child element named "workspaces"; without one,
            // all three lookups stay empty.
            if ((configNode[NodeWorkspacesXPath] != null)) {
                foreach (XmlElement workspaceElement in configNode.SelectNodes(NodeWorkspaceXPath)) {
                    workspace = workspaceElement;
                    workspaceTypeSettings = new WorkspaceTypeSettings(workspace);

                    if (workspaceTypeSettings != null) {
                        type = workspaceTypeSettings.Name;
                        // HybridDictionary.Add throws ArgumentException on a repeated name, so
                        // workspace names must be unique within the section; the display-name
                        // Hashtable below follows the same rule.
                        m_workspacesConfigSettings.Add(type, workspaceTypeSettings);
                        if (workspaceTypeSettings.StartupMode) {
                            m_startupWorkspaceNames.Add(type);
                        }

                        // StrCmp treats a null string as empty, so a missing or empty displayName
                        // is skipped and GetDisplayName returns string.Empty for that name.
                        if (!(StringType.StrCmp(workspaceTypeSettings.DisplayName, string.Empty, false) == 0)) {
                            m_startupWorkspaceDisplayNames.Add(type, workspaceTypeSettings.DisplayName);
                        }
                    }
                }
            }
        }

        #endregion

        #region  Methods

        internal virtual WorkspaceTypeSettings GetWorkspaceTypeSettings(string name) {
            // An unknown name yields null from the dictionary indexer.
            return (WorkspaceTypeSettings)m_workspacesConfigSettings[name];
        }

        internal virtual ArrayList GetStartupWorkspaceNames() {
            // Returns the live list, so changes the caller makes show up in later calls.
            return m_startupWorkspaceNames;
        }

        internal virtual string GetDisplayName(string name) {
            if (m_startupWorkspaceDisplayNames.ContainsKey(name)) {
                return StringType.FromObject(m_startupWorkspaceDisplayNames[name]);
            }
            return string.Empty;
        }

        public XmlNode GetConfig() {

            return m_configNode;
        }

        public bool IsEmpty() {
            return (m_configNode == null);
        }

        #endregion

        #region Data Members
        public const string SECTION_NAME_CONFIG = "wspConfiguration";
           
        private System.Collections.Specialized.HybridDictionary m_workspacesConfigSettings;
        private System.Collections.ArrayList m_startupWorkspaceNames;

        private System.Collections.Hashtable m_startupWorkspaceDisplayNames;
        private XmlNode m_configNode;

        private const string NodeWorkspacesXPath = "workspaces";
        private const string NodeWorkspaceXPath = "workspaces/workspace";

        #endregion

    }
}
