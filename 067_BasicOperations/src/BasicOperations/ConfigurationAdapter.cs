/*
 * A static access point for settings. Simple values come from appSettings through
 * ConfigurationManager, with fixed fallbacks when a key is missing or reading throws. The settings
 * adapters are created once, as static fields. The fields are initialized when the class is first
 * used, so the general, color and name adapters each open their own configuration object at that
 * moment. They keep it for the life of the process.
 */
using System;
using System.Configuration;

namespace BasicOperations
{
    /// <summary>
    /// Class that reads the user configuration file
    /// </summary>
    public static class ConfigurationAdapter
    {
        #region Properies

        /// <summary>
        /// Gets the version of the configuration used by this application
        /// </summary>
        public static int AppVersion
        {
            // Fixed at 3 in code; no configuration file value changes it.
            get { return 3; }
        }

        public static string LogFile
        {
            get
            {
                try
                {
                    // Get returns null for an absent key, which maps to the default file name. A
                    // value that is present is returned unchanged, even if it is empty.
                    string val = ConfigurationManager.AppSettings.Get("logFile");
                    if (val == null)
                        return "loglistener.log";
                    else return val;
                }
                catch (Exception)
                {
                    return "loglistener.log";
                }
            }
        }

        /// <summary>
        /// Gets the configuration culture
        /// </summary>
        public static string Culture
        {
            get
            {
                string culture = string.Empty;
                try
                {
                    // An absent key (null) and an empty value are treated alike: both fall back to
                    // the current thread's culture name, as does any exception.
                    culture = ConfigurationManager.AppSettings.Get("culture");
                    //In Case culture is not found then it is obtained from the system
                    if (culture == string.Empty || culture == null)
                    {
                        culture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                    }

                    return culture;
                }
                catch (Exception)
                {
                    culture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
                    return culture;
                }
            }
        }

        /// <summary>
        /// Static initializers run in textual order when the type is initialized. So all six
        /// adapters are built the first time ConfigurationAdapter is used, including when only
        /// LogFile or Culture is read.
        /// </summary>
        public static Configuration.CompositeSettingsAdapter CompositeAdapter = new Configuration.CompositeSettingsAdapter();
        public static Configuration.GeneralSettingsAdapter GeneralAdapter = new Configuration.GeneralSettingsAdapter();
        public static Configuration.ColorSettingsAdapter ColorAdapter = new Configuration.ColorSettingsAdapter();
        public static Configuration.NameSettingsAdapter NameAdapter = new Configuration.NameSettingsAdapter();
        public static Configuration.AnalysisSettingsAdapter AnalysisAdapter = new Configuration.AnalysisSettingsAdapter();
        public static Configuration.ViewOptionsAdapter ViewOptionsAdapter = new Configuration.ViewOptionsAdapter();

        #endregion Properties
    }
}
