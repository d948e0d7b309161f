using System.Xml;
using System.Xml.XPath;

namespace PriveVex.Data.DbHelper
{
    /// <summary>
    /// Holds the record viewer, query and translator lists read from the application
    /// configuration, and whether the data is opened in safe mode.
    /// </summary>
    public class QueryTransfer
    {
        private static bool s_safeMode;
        private static XmlNode s_dataQueryViewersXmlNode;
        private static XmlNode s_dataQueriesXmlNode;
        private static XPathNavigator s_dataTranslatorsXmlNode;

        public static bool SafeMode
        {
            get { return s_safeMode; }
            set { s_safeMode = value; }
        }

        public static void SetDataQueryViewersXmlNode(XmlNode node)
        {
            s_dataQueryViewersXmlNode = node;
        }

        public static void SetDataQueriesXmlNode(XmlNode node)
        {
            s_dataQueriesXmlNode = node;
        }

        public static void SetDataTranslatorsXmlNode(XPathNavigator navigator)
        {
            s_dataTranslatorsXmlNode = navigator;
        }
    }
}
