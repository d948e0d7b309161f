/*
 * Reads the version of the program that started the process when constructed, and builds a
 * standalone "Application" XML element that carries a caller-supplied key and that version.
 * Building the element also stores the key, so ProgKey returns null until GetVersionXmlNode has
 * run.
 */
using System;
using System.Xml;

namespace PriveVex.Common
{
    /// <summary>
    /// Version checker
    /// </summary>
    public class VersionChecker
    {
        #region Définition of constants
        public const string ELEMENT_APPLICATION = "Application";
        public const string ATTRIBUTE_APPLICATION_KEY = "key";
        public const string ATTRIBUTE_APPLICATION_VERSION = "version";
        #endregion

        #region Variables
        private string m_key;
        private string m_version;
        #endregion

        #region Properties
        public string ProgKey
        {
            get { return this.m_key; }
        }
        public string ProgVersion
        {
            get { return this.m_version; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Construct the version checker standard xml node.
        /// </summary>
        /// <param name="progKey">Key of the calling program.</param>
        /// <returns>Xml node</returns>
        public XmlNode GetVersionXmlNode(string progKey)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode appNode = xmlDoc.CreateElement(ELEMENT_APPLICATION);
            XmlAttribute appAttr = xmlDoc.CreateAttribute(ATTRIBUTE_APPLICATION_KEY);
            appAttr.Value = progKey;
            appNode.Attributes.Append(appAttr);

            appAttr = xmlDoc.CreateAttribute(ATTRIBUTE_APPLICATION_VERSION);
            // The version is the value pInit stored at construction, so every node built by this
            // instance carries the same version.
            appAttr.Value = this.m_version;
            appNode.Attributes.Append(appAttr);

            // The element becomes the root of a new private document, so another document must
            // import it with ImportNode before appending it.
            xmlDoc.AppendChild(appNode);

            this.m_key = progKey;

            return appNode;
        }
        #endregion

        public VersionChecker()
        {
            pInit();
        }
        private void pInit()
        {
            System.Reflection.Assembly asmEntry = System.Reflection.Assembly.GetEntryAssembly();
            string[] s = Microsoft.VisualBasic.Strings.Split(asmEntry.FullName, ", ");
            this.m_version = s[1].Replace("Version=", "");
        }
    }
}
