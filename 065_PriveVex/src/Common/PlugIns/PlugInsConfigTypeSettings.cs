/*
 * Parses one plug-in entry of an XML configuration into read-only settings: the plug-in type and
 * name, an optional key name, display name and version, a list of bar placements and a list of
 * assembly name prefixes. Each constructor that takes an XmlNode reads its attributes with
 * RemoveNamedItem, which removes them from that node, so a node gives its values only to the first
 * object built from it. Nested widget and bar settings are built from child elements in document
 * order. PlugInsManager later uses GetAppFileName and the assembly names to find and register
 * assemblies.
 */
using System;
using System.Collections;
using System.Xml;

using PriveVex.Common.Reflection;

namespace PriveVex.Common.PlugIns
{
    #region Config Type Settings

    public class PlugInsConfigTypeSettings : ObjectTypeSettings
    {
        #region Constructor

        public PlugInsConfigTypeSettings()
        {
            m_plugInBars = null;
            m_assemblies = null;

            m_plugInBars = new ArrayList();
            m_assemblies = new ArrayList();
        }

        /// <summary>
        /// Passes an empty string as the base's second argument, then runs splitType on fullType
        /// and sets _name directly; both lists start empty.
        /// </summary>
        public PlugInsConfigTypeSettings(string fullType, string name)
            : base(fullType, String.Empty)
        {
            m_plugInBars = null;
            m_assemblies = null;

            splitType(fullType);
            _name = name;

            m_plugInBars = new ArrayList();
            m_assemblies = new ArrayList();
        }

        /// <summary>
        /// Unlike the two-argument form, splitType is not called here and _name is not assigned;
        /// only the base constructor receives fullType.
        /// </summary>
        public PlugInsConfigTypeSettings(string fullType)
            : base(fullType, String.Empty)
        {
            m_plugInBars = null;
            m_assemblies = null;

            m_plugInBars = new ArrayList();
            m_assemblies = new ArrayList();
        }

        /// <summary>
        /// Reads the type and name attributes first, then the optional ones, then the child lists;
        /// RemoveNamedItem removes each attribute from configNode and returns it, or null when it
        /// is absent.
        /// </summary>
        public PlugInsConfigTypeSettings(XmlNode configNode)
        {
            m_plugInBars = null;
            m_assemblies = null;

            m_plugInBars = new ArrayList();
            m_assemblies = new ArrayList();

            XmlNode node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_TYPE);
            string tempType = null;
            // A blank or whitespace-only type attribute leaves tempType null, so splitType
            // receives null rather than the blank text.
            if (node.Value.Trim().Length > 0) tempType = node.Value;
            splitType(tempType);

            node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_NAME);
            // A blank name leaves _name unchanged.
            if (node.Value.Trim().Length > 0) _name = node.Value;

            // A missing or blank keyName keeps m_keyName as String.Empty, and GetAppFileName then
            // passes that empty value on.
            node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_KEY_NAME);
            if (node != null)
            {
                if (node.Value.Trim().Length > 0) m_keyName = node.Value;
            }

            node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_DISPLAY_NAME);
            if (node != null)
            {
                if (node.Value.Trim().Length > 0) m_displayName = node.Value;
            }

            node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_VERSION);
            if (node != null)
            {
                if (node.Value.Trim().Length > 0) m_version = node.Value;
            }

            // The XPath is relative to configNode, so only plugInBar elements under its own
            // plugInBars child are found, in document order; with none, PlugInBars stays an empty
            // list rather than null.
            XmlNodeList nodes = configNode.SelectNodes(NODE_XPATH_PLUGINS);
            if (!(nodes == null || nodes.Count == 0))
            {
                for (int lsI = 0; lsI <= nodes.Count - 1; lsI++)
                {
                    m_plugInBars.Add(new PlugInsWidgetSettings(nodes[lsI]));
                }
            }

            // Each plugInAssembly element becomes one PlugInAssembly; PlugInsManager treats its
            // name as a case-insensitive prefix of referenced assembly names.
            nodes = configNode.SelectNodes(NODE_XPATH_ASSEMBLIES);
            if (!(nodes == null || nodes.Count == 0))
            {
                for (int lsI = 0; lsI <= nodes.Count - 1; lsI++)
                {
                    m_assemblies.Add(new PlugInAssembly(nodes[lsI]));
                }
            }
        }

        #endregion

        #region Variables & Constants

        protected const string ATTRIBUTENAME_KEY_NAME = "keyName";
        protected const string ATTRIBUTENAME_DISPLAY_NAME = "displayName";
        protected const string ATTRIBUTENAME_VERSION = "version";

        protected const string NODE_XPATH_PLUGINS = "plugInBars/plugInBar";
        protected const string NODE_XPATH_ASSEMBLIES = "plugInAssemblies/plugInAssembly";

        /// <summary>
        /// These start as String.Empty and are only replaced by non-blank text, so the getters
        /// never return null.
        /// </summary>
        private string m_keyName = String.Empty;
        private string m_displayName = String.Empty;
        private string m_version = String.Empty;
        private ArrayList m_plugInBars;
        private ArrayList m_assemblies;

        #endregion

        #region Properties

        public string DisplayName
        {
            get { return m_displayName; }
        }

        public string KeyName
        {
            get { return m_keyName; }
        }

        public string Version
        {
            get { return m_version; }
        }

        /// <summary>
        /// Returns the field itself, not a copy, holding PlugInsWidgetSettings items; adding to it
        /// changes this object.
        /// </summary>
        public ArrayList PlugInBars
        {
            get { return m_plugInBars; }
        }

        public ArrayList PlugInAssemblies
        {
            get { return m_assemblies; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Passes m_keyName to PolisInfo.GetProgFullName; PlugInsManager.AddPlugInAssemblies uses
        /// the result as a file path and loads nothing when no file exists there.
        /// </summary>
        public string GetAppFileName()
        {
            return PriveVex.Polis.PolisManager.PolisInfo.GetProgFullName(m_keyName);
        }

        #endregion

        #region Subclasses

        /// <summary>
        /// Pairs a bar placement on the plug-in side with one on the application side, read from
        /// the plugIn and application child elements.
        /// </summary>
        public class PlugInsWidgetSettings
        {
            #region Constructor
            /// <summary>
            /// The parameterless form creates both placements as empty defaults, whereas the XML
            /// form below leaves either one null when its element is missing.
            /// </summary>
            public PlugInsWidgetSettings()
            {
                m_plugInSettings = null;
                m_appSettings = null;
                m_plugInSettings = new PlugInsBarSettings();
                m_appSettings = new PlugInsBarSettings();
            }

            public PlugInsWidgetSettings(XmlNode configNode)
            {
                m_plugInSettings = null;
                m_appSettings = null;

                // The XmlNode indexer returns the first child element named plugIn, or null.
                XmlNode node = configNode[NODENAME_PLUGIN];
                if (node != null) m_plugInSettings = new PlugInsBarSettings(node);

                node = configNode[NODENAME_APPLICATION];
                if (node != null) m_appSettings = new PlugInsBarSettings(node);
            }
            #endregion

            #region Variables & Constants

            protected const string NODENAME_PLUGIN = "plugIn";
            protected const string NODENAME_APPLICATION = "application";

            private PlugInsBarSettings m_plugInSettings;
            private PlugInsBarSettings m_appSettings;

            #endregion

            #region Properties
            public PlugInsBarSettings PlugInBarSettings
            {
                get { return m_plugInSettings; }
            }

            public PlugInsBarSettings AppBarSettings
            {
                get { return m_appSettings; }
            }
            #endregion

            /// <summary>
            /// One bar placement: a widget id, an optional bar id and bar item id, and an item
            /// index where -1 means no index was given.
            /// </summary>
            public class PlugInsBarSettings
            {
                #region Constructor

                public PlugInsBarSettings()
                {
                    m_widgetId = String.Empty;
                    m_barId = String.Empty;
                    m_barItemId = String.Empty;
                    m_barItemIndex = -1;
                }

                public PlugInsBarSettings(XmlNode configNode)
                {
                    m_widgetId = String.Empty;
                    m_barId = String.Empty;
                    m_barItemId = String.Empty;
                    m_barItemIndex = -1;

                    // widgetId is read without a null check, so each element is expected to carry
                    // it; the other three attributes are optional and keep their defaults when
                    // missing or blank.
                    XmlNode node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_WIDGET_ID);
                    if (node.Value.Trim().Length > 0) m_widgetId = node.Value;

                    node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_BAR_ID);
                    if (node != null)
                    {
                        if (node.Value.Trim().Length > 0) m_barId = node.Value;
                    }

                    node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_BAR_ITEM_ID);
                    if (node != null)
                    {
                        if (node.Value.Trim().Length > 0) m_barItemId = node.Value;
                    }

                    node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_BAR_ITEM_INDEX);
                    if (node != null)
                    {
                        // Conversions.ToInteger parses the text, so barItemIndex="3" gives 3; a
                        // blank value keeps -1.
                        if (node.Value.Trim().Length > 0) m_barItemIndex = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(node.Value);
                    }
                }

                #endregion

                #region Variables & Constants

                protected const string ATTRIBUTENAME_WIDGET_ID = "widgetId";
                protected const string ATTRIBUTENAME_BAR_ID = "barId";
                protected const string ATTRIBUTENAME_BAR_ITEM_ID = "barItemId";
                protected const string ATTRIBUTENAME_BAR_ITEM_INDEX = "barItemIndex";

                private string m_widgetId = String.Empty;
                private string m_barId = String.Empty;
                private string m_barItemId = String.Empty;
                private int m_barItemIndex = -1;

                #endregion

                #region Properties

                public string WidgetId
                {
                    get { return m_widgetId; }
                }

                public string BarId
                {
                    get { return m_barId; }
                }

                public string BarItemId
                {
                    get { return m_barItemId; }
                }

                public int BarItemIndex
                {
                    get { return m_barItemIndex; }
                }

                #endregion
            }
        }

        /// <summary>
        /// Holds one assembly name from a plugInAssembly element; the name stays String.Empty when
        /// the attribute is blank.
        /// </summary>
        public class PlugInAssembly
        {
            #region Constructor

            public PlugInAssembly()
            {
                m_name = String.Empty;
            }

            public PlugInAssembly(XmlNode configNode)
            {
                m_name = String.Empty;

                XmlNode node = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_NAME);
                if (node.Value.Trim().Length > 0) m_name = node.Value;
            }

            #endregion

            #region Variables & Constants

            protected const string ATTRIBUTENAME_NAME = "name";
            protected const string EXTENSION_DLL = ".dll";

            private string m_name;

            #endregion

            #region Properties

            public string Name
            {
                get { return m_name; }
            }

            #endregion
        }

        #endregion
    }

    #endregion
}
