using System.Collections;
using System.Collections.Specialized;
using System.Xml;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// The preference pages of the UIP configuration: their names in file order and the type
    /// that implements each.
    /// </summary>
    public class PreferencePagesSettings
    {
        private const string ATTRIBUTE_NAME = "name";
        private const string ATTRIBUTE_TYPE = "type";
        private ArrayList m_names = new ArrayList();
        private HybridDictionary m_types = new HybridDictionary();

        public PreferencePagesSettings(XmlNode pagesNode)
        {
            if (pagesNode == null)
            {
                return;
            }
            foreach (XmlNode page in pagesNode.ChildNodes)
            {
                if (page.NodeType != XmlNodeType.Element || page.Attributes[ATTRIBUTE_NAME] == null || page.Attributes[ATTRIBUTE_TYPE] == null)
                {
                    continue;
                }
                string name = page.Attributes[ATTRIBUTE_NAME].Value;
                m_names.Add(name);
                m_types[name] = page.Attributes[ATTRIBUTE_TYPE].Value;
            }
        }

        public ArrayList Names
        {
            get { return m_names; }
        }

        /// <summary>
        /// The type name of the page, or null when no page has that name.
        /// </summary>
        public string GetTypeName(string pageName)
        {
            return (string)m_types[pageName];
        }
    }
}
