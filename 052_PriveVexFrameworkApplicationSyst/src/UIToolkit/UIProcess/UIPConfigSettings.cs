/*
 * Wraps an optional uipConfiguration XML node. At construction it reads the node's preferencePages
 * child into a PreferencePagesSettings object, and it exposes both the node and that object. A
 * null node makes the settings report empty.
 */
using System.Xml;
using PriveVex.Common.Configuration;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// The "uipConfiguration" section. Its preferencePages child lists the preference pages as
    /// &lt;page name="..." type="..."/&gt; elements.
    /// </summary>
    public class UIPConfigSettings : IConfigurationSettings
    {
        private const string NODE_PREFERENCEPAGES = "preferencePages";
        private XmlNode m_configNode;
        private PreferencePagesSettings m_preferencePages;

        public UIPConfigSettings() : this(null)
        {
        }

        public UIPConfigSettings(XmlNode configNode)
        {
            m_configNode = configNode;
            // With no config node the child lookup is skipped and PreferencePagesSettings gets
            // null. XmlNode's string indexer also returns null when there is no preferencePages
            // child.
            m_preferencePages = new PreferencePagesSettings(configNode == null ? null : configNode[NODE_PREFERENCEPAGES]);
        }

        public PreferencePagesSettings GetPreferencePagesSettings()
        {
            return m_preferencePages;
        }

        public XmlNode GetConfig()
        {
            return m_configNode;
        }

        public bool IsEmpty()
        {
            return m_configNode == null;
        }
    }
}
