/*
 * Loads the report page settings from an XML file under the general options folder, or creates
 * defaults and writes them to that file when it does not exist yet, then keeps one cached settings
 * object for the rest of the process. CreateReportSettings builds a single shared factory on first
 * use, and that factory builds the settings only once. While the file is read or written, the
 * factory keeps the ReportSettings XML element. Its handler for the settings' change event writes
 * every property back into that element and saves the owning document to the same file, so changes
 * persist as soon as the event is raised.
 */
using System;

namespace PriveVex.Reports.Common
{
    /// <summary>
    /// Holds one settings object and the XML element it maps to, so reading, defaulting and saving
    /// all go through the same instance state.
    /// </summary>
    public class ReportSettingsFactory
    {
        #region Const
        private const string NODE_SETTINGS = "Settings";
        private const string NODE_REPORTSETTINGS = "ReportSettings";
        #endregion

        #region GlobalVariables
        
        /// <summary>
        /// Static but assigned in the constructor, so it stays empty until the first factory
        /// instance is built through CreateReportSettings.
        /// </summary>
        private static string FILENAME_REPORTSETTINGS = "";
        /// <summary>
        /// Created lazily by CreateReportSettings; every later call reuses it and so reuses its
        /// cached settings.
        /// </summary>
        private static ReportSettingsFactory m_instance;
        /// <summary>
        /// Null until pCreateSettings first runs; once set, the file is never read again and the
        /// same object is returned to all callers.
        /// </summary>
        private ReportSettingsInfo m_settings;
        /// <summary>
        /// Points either into the document loaded from disk or into the freshly built one; its
        /// OwnerDocument is the document that pReportSettingsChanged saves.
        /// </summary>
        private System.Xml.XmlNode m_reportSettingsNode;

        #endregion
        #region Constructors

        public ReportSettingsFactory()
        {
            FILENAME_REPORTSETTINGS = PriveVex.Common.IO.PathResolver.PriveVexGeneralOptionsPath + "ReportSettings.config";
        }
        #endregion

        #region Methods
        /// <summary>
        /// Repeated calls return the same ReportSettingsInfo reference, so a change made by one
        /// caller is seen by all of them and saved once through the change event.
        /// </summary>
        public static ReportSettingsInfo CreateReportSettings()
        {
            if (m_instance == null)
            {
                m_instance = new ReportSettingsFactory();
            }
            return m_instance.pCreateSettings();
        }

        private ReportSettingsInfo pCreateSettings()
        {
            // This guard also means the change handler is attached only once, so each change
            // triggers a single save.
            if (m_settings == null)
            {
                System.Xml.XmlDocument doc = null;
                if (System.IO.File.Exists(FILENAME_REPORTSETTINGS))
                {
                    doc = new System.Xml.XmlDocument();
                    doc.Load(FILENAME_REPORTSETTINGS);
                    // The returned value is ignored because pCreateUserSettings stores its result
                    // in m_settings itself.
                    pCreateUserSettings(doc);
                }
                else
                {
                    // Defaults must be built before pCreateSettingsDocument, because
                    // pWriteSettings reads m_settings to fill in the attribute values.
                    pCreateDefaultSettings();
                    // The options folders are created before Save; Save cannot write into a
                    // directory that does not exist.
                    pCreateRequiredFolders();
                    doc = pCreateSettingsDocument();
                    doc.Save(FILENAME_REPORTSETTINGS);
                }
                // Wires persistence: from here on, raising ReportSettingsChanged rewrites
                // m_reportSettingsNode and saves it to FILENAME_REPORTSETTINGS.
                m_settings.ReportSettingsChanged+=new EventHandler(pReportSettingsChanged);
            }
            return m_settings;
        }


        /// <summary>
        /// Expects a root Settings element with a ReportSettings child carrying all sixteen
        /// attributes, and returns null if either element is absent. A missing attribute makes the
        /// indexer return null, so reading its Value throws NullReferenceException.
        /// </summary>
        private ReportSettingsInfo pCreateUserSettings(System.Xml.XmlDocument doc)
        {
            System.Xml.XmlNode settingsNode = doc[NODE_SETTINGS];
            if (settingsNode != null)
            {
                System.Xml.XmlNode generalSettings = settingsNode[NODE_REPORTSETTINGS];
                if (generalSettings != null)
                {
                    // The loaded element is kept so that later saves overwrite this document in
                    // place instead of building a new one.
                    m_reportSettingsNode= generalSettings;
                    string name = generalSettings.Attributes["name"].Value;
                    m_settings = new ReportSettingsInfo(name);
                    // Flags are stored as integers: "1" becomes 1 and then true, and "0" becomes
                    // false. Any nonzero number also reads as true, while a non-numeric text
                    // throws FormatException.
                    m_settings.ShowTitle = Convert.ToBoolean(Convert.ToInt32(generalSettings.Attributes["showTitle"].Value));
                    m_settings.TitlePosition = ReportSettingsInfo.PositionFromString(generalSettings.Attributes["titlePosition"].Value);
                    m_settings.ShowDate = Convert.ToBoolean(Convert.ToInt32(generalSettings.Attributes["showDate"].Value));
                    m_settings.DatePosition = ReportSettingsInfo.PositionFromString(generalSettings.Attributes["datePosition"].Value);
                    m_settings.Landscape = Convert.ToBoolean(Convert.ToInt32(generalSettings.Attributes["landscape"].Value));
                    m_settings.ShowPageCounter = Convert.ToBoolean(Convert.ToInt32(generalSettings.Attributes["showPageCounter"].Value));
                    m_settings.PageCounterPostion = ReportSettingsInfo.PositionFromString(generalSettings.Attributes["pageCounterPostion"].Value);
                    m_settings.RowCounter = Convert.ToBoolean(Convert.ToInt32(generalSettings.Attributes["rowCounter"].Value));
                    m_settings.LeftMargin = Convert.ToInt32(generalSettings.Attributes["leftMargin"].Value);
                    m_settings.RightMargin = Convert.ToInt32(generalSettings.Attributes["rightMargin"].Value);
                    m_settings.BottomMargin = Convert.ToInt32(generalSettings.Attributes["bottomMargin"].Value);
                    m_settings.TopMargin = Convert.ToInt32(generalSettings.Attributes["topMargin"].Value);
                    // Paper kind stays a plain string, for example "A4", and is not parsed here.
                    m_settings.PaperKind = generalSettings.Attributes["paperKind"].Value;
                    m_settings.CustomHeight = Convert.ToInt32(generalSettings.Attributes["customHeight"].Value);
                    m_settings.CustomWidth = Convert.ToInt32(generalSettings.Attributes["customWidth"].Value);
                    return m_settings;
                }
            }
            return null;
        }
        private ReportSettingsInfo pCreateDefaultSettings()
        {
            // These values are written to disk the first time no settings file exists; margins are
            // 25 on every side except the bottom, which is 35.
            m_settings = new ReportSettingsInfo("DefaultSettings");
            m_settings.ShowTitle = true;
            m_settings.TitlePosition = ReportSettingsInfo.Position.PageHeader;
            m_settings.ShowDate = true;
            m_settings.DatePosition = ReportSettingsInfo.Position.BottomMargin;
            m_settings.Landscape = false;
            m_settings.ShowPageCounter = true;
            m_settings.PageCounterPostion = ReportSettingsInfo.Position.BottomMargin;
            m_settings.RowCounter = false;
            m_settings.LeftMargin = 25;
            m_settings.RightMargin = 25;
            m_settings.BottomMargin = 35;
            m_settings.TopMargin = 25;
            m_settings.PaperKind = "A4";
            // Custom sizes of 0 are written as "0" and read back as 0.
            m_settings.CustomHeight = 0;
            m_settings.CustomWidth = 0;
            return m_settings;
        }
        private System.Xml.XmlDocument pCreateSettingsDocument()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            //create the xml Declaration
            pCreateDeclarationXmlNode(doc);
            //Create the node Settings
            System.Xml.XmlNode settingsNode = doc.CreateElement(NODE_SETTINGS);
            doc.AppendChild(settingsNode);

            // The element is created under Settings to match the path that pCreateUserSettings
            // reads back: Settings, then ReportSettings.
            System.Xml.XmlNode generalSettingsNode = doc.CreateElement(NODE_REPORTSETTINGS);
            settingsNode.AppendChild(generalSettingsNode);
            // Stored before the attributes are filled, so the change handler later updates this
            // same element.
            m_reportSettingsNode = generalSettingsNode;
            //create the atributes of the node generalSettingsNode 
            pPrepareSettingsNode(doc, generalSettingsNode);
            //add the values of the atributes
            pWriteSettings(generalSettingsNode);
            return doc;
        }
        private System.Xml.XmlDeclaration pCreateDeclarationXmlNode(System.Xml.XmlDocument doc)
        {
            // Declares XML 1.0, UTF-8, standalone "yes", and is appended before the root element
            // so it comes first in the saved file.
            System.Xml.XmlDeclaration pi = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            doc.AppendChild(pi);
            return pi;
        }
        private void pPrepareSettingsNode(System.Xml.XmlDocument doc, System.Xml.XmlNode settingsNode)
        {
            System.Xml.XmlAttribute atribute;
            string[] atributes;
            string str;
            int i;
            // These sixteen names must match the keys used in pWriteSettings and
            // pCreateUserSettings exactly, including the spelling "pageCounterPostion".
            // pWriteSettings assigns only to attributes that already exist.
            string[] names = new string[16] { "name", "showTitle", "titlePosition", "showDate", "datePosition", "landscape", "showPageCounter", "pageCounterPostion", "rowCounter", "leftMargin", "rightMargin", "bottomMargin", "topMargin", "paperKind", "customHeight", "customWidth" };
            atributes = names;
            for (i = 0; i < atributes.Length; i++)
            {
                str = atributes[i];
                atribute = doc.CreateAttribute(str);
                settingsNode.Attributes.Append(atribute);
            }
        }

        /// <summary>
        /// Overwrites every attribute of the given node from m_settings; the node must already
        /// carry all sixteen attributes, or the indexer returns null and the assignment throws.
        /// </summary>
        private void pWriteSettings(System.Xml.XmlNode settingsNode)
        {
            ReportSettingsInfo settings = m_settings;
            settingsNode.Attributes["name"].Value = settings.Name;
            // Converts booleans to 1 or 0, so true is saved as "1"; this is the form that
            // pCreateUserSettings parses back.
            settingsNode.Attributes["showTitle"].Value = Convert.ToInt32(settings.ShowTitle).ToString();
            // Positions are saved by their enum name and parsed back through PositionFromString.
            settingsNode.Attributes["titlePosition"].Value = settings.TitlePosition.ToString();
            settingsNode.Attributes["showDate"].Value = Convert.ToInt32(settings.ShowDate).ToString();
            settingsNode.Attributes["datePosition"].Value = settings.DatePosition.ToString();
            settingsNode.Attributes["landscape"].Value = Convert.ToInt32(settings.Landscape).ToString();
            settingsNode.Attributes["showPageCounter"].Value = Convert.ToInt32(settings.ShowPageCounter).ToString();
            settingsNode.Attributes["pageCounterPostion"].Value = settings.PageCounterPostion.ToString();
            settingsNode.Attributes["rowCounter"].Value = Convert.ToInt32(settings.RowCounter).ToString();
            settingsNode.Attributes["leftMargin"].Value = settings.LeftMargin.ToString();
            settingsNode.Attributes["rightMargin"].Value = settings.RightMargin.ToString();
            settingsNode.Attributes["bottomMargin"].Value = settings.BottomMargin.ToString();
            settingsNode.Attributes["topMargin"].Value = settings.TopMargin.ToString();
            settingsNode.Attributes["paperKind"].Value = settings.PaperKind;
            settingsNode.Attributes["customHeight"].Value = settings.CustomHeight.ToString();
            settingsNode.Attributes["customWidth"].Value = settings.CustomWidth.ToString();
        }
        private void pCreateRequiredFolders()
        {
            if (!System.IO.Directory.Exists(PriveVex.Common.IO.PathResolver.PriveVexOptionsPath))
            {
                System.IO.Directory.CreateDirectory(PriveVex.Common.IO.PathResolver.PriveVexOptionsPath);
            }
            if (!System.IO.Directory.Exists(PriveVex.Common.IO.PathResolver.PriveVexGeneralOptionsPath))
            {
                System.IO.Directory.CreateDirectory(PriveVex.Common.IO.PathResolver.PriveVexGeneralOptionsPath);
            }
        }
        /// <summary>
        /// Runs on every ReportSettingsChanged event and rewrites the whole element rather than
        /// only the value that changed.
        /// </summary>
        private void pReportSettingsChanged(object sender, EventArgs args)
        {
            pWriteSettings(m_reportSettingsNode);
            // Saves through the element's own document, so loaded and newly created settings both
            // go back to the same file path.
            m_reportSettingsNode.OwnerDocument.Save(FILENAME_REPORTSETTINGS);
        }
        #endregion
    }
}
