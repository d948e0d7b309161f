/*
 * Builds an ApplicationInfo from the child nodes of an XML configuration section made of
 * defaultSetting entries. The constructor first scans for a child whose name attribute is
 * progKeyName and uses its value attribute to create the ApplicationInfo; without that value it
 * stops and leaves the info null. A second pass maps each recognised defaultSetting name onto a
 * property of ApplicationInfo.Properties, normalising some values on the way. All parsing happens
 * once during construction. Callers then read the result through GetApplicationInfo and the raw
 * section node through GetConfig.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Xml;
    using PriveVex.Common;
    using PriveVex.Common.Configuration;
    using PriveVex.Common.IO;
    using PriveVex.Polis.PolisManager;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// Holds the parsed result and the node it came from; after the constructor returns, nothing in
    /// this class changes either field.
    /// </summary>
    public class DefaultSettingsConfiguration : IConfigurationSettings
    {
        public const string SECTION_NAME_CONFIG = "defaultSettings";
        /// <summary>
        /// Stays null when the section has no non-empty progKeyName value.
        /// </summary>
        private ApplicationInfo m_appInfo;
        private XmlNode m_configNode;

        public DefaultSettingsConfiguration(XmlNode configNode)
        {
            this.m_configNode = configNode;
            if (this.m_appInfo == null)
            {
                XmlNode node;
                string settingValue = string.Empty;
                // First pass: the key must be known before ApplicationInfo can be constructed, so
                // the properties pass cannot run until this finds it. Only the first child
                // carrying name="progKeyName" counts, whatever its element name.
                IEnumerator enumerator = configNode.ChildNodes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    node = (XmlNode) enumerator.Current;
                    if ((node.Attributes != null) && ((node.Attributes["name"] != null) && (StringType.StrCmp(node.Attributes["name"].Value, "progKeyName", false) == 0)))
                    {
                        settingValue = this.pGetSettingValue(node);
                        break;
                    }
                }
                // StrCmp treats a null string as empty, so a progKeyName node without a value
                // attribute also ends the constructor here, leaving m_appInfo null while
                // m_configNode is already set.
                if (StringType.StrCmp(settingValue, string.Empty, false) == 0)
                {
                    return;
                }
                this.m_appInfo = new ApplicationInfo(settingValue);
                ApplicationInfo appInfo = this.m_appInfo;
                // Second pass: only children whose element name is exactly defaultSetting
                // (case-sensitive) and that carry a name attribute are used. Other nodes, unknown
                // setting names and the progKeyName entry itself fall through every branch. When a
                // name repeats, the later node wins because each match simply assigns the
                // property.
                IEnumerator enumerator3 = configNode.ChildNodes.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    XmlNode current = (XmlNode) enumerator3.Current;
                    if ((StringType.StrCmp(current.Name, "defaultSetting", false) == 0) && (current.Attributes["name"] != null))
                    {
                        string settingName = current.Attributes["name"].Value;
                        if (StringType.StrCmp(settingName, "progStartupPath", false) == 0)
                        {
                            // A non-blank value is stored as written, untrimmed; a blank one falls
                            // back to the folder the executable started from.
                            if (StringType.StrCmp(this.pGetSettingValue(current).Trim(), "", false) != 0)
                            {
                                appInfo.Properties.ProgStartupPath = this.pGetSettingValue(current);
                                continue;
                            }
                            string startupPath = Application.StartupPath;
                            // A startup folder ending in \bin is passed to FileHelper.DirUp with a
                            // level count of 1 and a backslash separator, and that result is
                            // stored instead; a folder not ending in \bin is stored as is.
                            if (startupPath.EndsWith(@"\bin"))
                            {
                                startupPath = FileHelper.DirUp(startupPath, 1, @"\");
                            }
                            appInfo.Properties.ProgStartupPath = startupPath;
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progDescription", false) == 0)
                        {
                            appInfo.Properties.ProgDescription = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progDisplayName", false) == 0)
                        {
                            appInfo.Properties.ProgDisplayName = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progInfoExtension", false) == 0)
                        {
                            string infoExtension = this.pGetSettingValue(current);
                            // Adds a missing leading dot: "txt" becomes ".txt" and ".txt" is kept.
                            // An empty or absent value is stored unchanged, because StrCmp counts
                            // null as empty and the short-circuit skips StartsWith.
                            if ((StringType.StrCmp(infoExtension, string.Empty, false) != 0) && !infoExtension.StartsWith("."))
                            {
                                infoExtension = "." + infoExtension;
                            }
                            appInfo.Properties.ProgInfoExtension = infoExtension;
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progMainExtension", false) == 0)
                        {
                            string mainExtension = this.pGetSettingValue(current);
                            // Same leading-dot rule as progInfoExtension.
                            if ((StringType.StrCmp(mainExtension, string.Empty, false) != 0) && !mainExtension.StartsWith("."))
                            {
                                mainExtension = "." + mainExtension;
                            }
                            appInfo.Properties.ProgMainExtension = mainExtension;
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progFileVersion", false) == 0)
                        {
                            appInfo.Properties.ProgFileVersion = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progMaxInstances", false) == 0)
                        {
                            // Convert.ToInt32 turns a missing value into 0. It throws
                            // FormatException for non-numeric text such as "two", and that
                            // exception escapes the constructor.
                            appInfo.Properties.ProgMaxInstances = Convert.ToInt32(this.pGetSettingValue(current));
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "progIniFilename", false) == 0)
                        {
                            appInfo.Properties.ProgIniFilename = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "tempPath", false) == 0)
                        {
                            appInfo.Properties.TempPath = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "tempPrefix", false) == 0)
                        {
                            appInfo.Properties.TempPrefix = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "helpFilename", false) == 0)
                        {
                            // Always prefixed with ..\, so "app.chm" becomes "..\app.chm"; a
                            // missing value still yields "..\".
                            appInfo.Properties.ProgHelpFilename = @"..\" + this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "helpPath", false) == 0)
                        {
                            appInfo.Properties.HelpPath = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "workPath", false) == 0)
                        {
                            appInfo.Properties.WorkPath = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "dataPath", false) == 0)
                        {
                            appInfo.Properties.DataPath = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "polisRing", false) == 0)
                        {
                            string polisRingName = this.pGetSettingValue(current);
                            // The ring name is resolved by PolisInfo.GetPolisRing and stored as
                            // its integer value.
                            appInfo.Properties.PolisRing = (int) PolisInfo.GetPolisRing(polisRingName);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "polisCategory", false) == 0)
                        {
                            appInfo.Properties.PolisCategory = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "polisDisplayName", false) == 0)
                        {
                            appInfo.Properties.PolisDisplayName = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "emailErrors", false) == 0)
                        {
                            appInfo.Properties.EmailErrors = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "emailQuestions", false) == 0)
                        {
                            appInfo.Properties.EmailQuestions = this.pGetSettingValue(current);
                            continue;
                        }
                        if (StringType.StrCmp(settingName, "webNewVersions", false) == 0)
                        {
                            appInfo.Properties.WebNewVersions = this.pGetSettingValue(current);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text of the value attribute, or null when the node is null or has no value
        /// attribute; every setting branch reads its value through here.
        /// </summary>
        private string pGetSettingValue(XmlNode node)
        {
            string str = null;
            if ((node != null) && (node.Attributes["value"] != null))
            {
                str = node.Attributes["value"].Value;
            }
            return str;
        }

        /// <summary>
        /// Null when construction stopped at the progKeyName check.
        /// </summary>
        public ApplicationInfo GetApplicationInfo()
        {
            return this.m_appInfo;
        }

        /// <summary>
        /// Returns the node given to the constructor, which is kept even when no ApplicationInfo
        /// was built.
        /// </summary>
        public XmlNode GetConfig()
        {
            return this.m_configNode;
        }

        public bool IsEmpty()
        {
            return (this.m_configNode == null);
        }
    }
}
