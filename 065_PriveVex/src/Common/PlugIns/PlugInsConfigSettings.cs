/*
 * Reads the plug-in list from a configuration node: the constructor takes its plugIns child and
 * builds one PlugInsConfigTypeSettings per plugIn element, keyed by that entry's Name. GetPlugIn
 * and GetPlugIns serve lookups from that dictionary, and GetConfig returns the node unchanged.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;

using PriveVex.Common.Configuration;

namespace PriveVex.Common.PlugIns
{
    /// <summary>
    /// The class to retrieve plugin configurations from a config file like plugins.config.
    /// This is a read only object.
    /// </summary>
    public class PlugInsConfigSettings : IConfigurationSettings
    {
        public const string SECTION_NAME_CONFIG = "plugInsConfiguration";
        public const string NODE_NAME_PLUGINS = "plugIns";
        public const string NODE_NAME_PLUGIN = "plugIn";
        private ListDictionary m_plugInsSettings;
        private System.Xml.XmlNode m_configNode;

        public PlugInsConfigSettings()
		{
			m_plugInsSettings = null;
            m_configNode = null;
        }

        /// <summary>
        /// The constructor that initializes the plugin settings with the config node.
        /// </summary>
        /// <param name="configNode">The plugin configurations node from the config file.</param>
        public PlugInsConfigSettings(System.Xml.XmlNode configNode)
        { 
			m_plugInsSettings = null;
            m_configNode = null;

            m_configNode = configNode;

            m_plugInsSettings = new ListDictionary();

            XmlNode node;
            XmlNode config_plugins = configNode[NODE_NAME_PLUGINS];
            XmlNodeList nodes_plugin = config_plugins.SelectNodes(NODE_NAME_PLUGIN);
            PlugInsConfigTypeSettings pluginConfig;

            for (int i = 0; i <= nodes_plugin.Count - 1; i++)
            {
                node = nodes_plugin[i];
                pluginConfig = new PlugInsConfigTypeSettings(node);
                // When two entries share a name, the first one wins and later ones are dropped.
                if (!m_plugInsSettings.Contains(pluginConfig.Name))
                    m_plugInsSettings.Add(pluginConfig.Name, pluginConfig);
            }
        }

        internal virtual PlugInsConfigTypeSettings GetPlugIn(string name)
        {
            // The ListDictionary indexer returns null for an unknown name.
            return (PlugInsConfigTypeSettings)m_plugInsSettings[name];
        }

        internal virtual ArrayList GetPlugIns()
        {
            // A new list on each call, in insertion order, so callers can change it without
            // affecting the stored entries.
            return new ArrayList(m_plugInsSettings.Values);
        }
        
        #region IConfigurationSettings Members

        public System.Xml.XmlNode GetConfig()
        {
            return m_configNode ;
        }

        public bool IsEmpty()
        {
            // True for an instance made with the parameterless constructor.
            return m_configNode == null;
        }
        #endregion
    }
}
