/*
 * Wraps job-level yes/no questions shown in message boxes, and applies a change of user-interface
 * language to configuration files and the registry. The save prompts first check whether the
 * construction has any sections and skip the dialog when it has none. ArrangeLocalizationsStuff
 * compares the initial, current and requested cultures; on a change it deletes the stored layout
 * files, copies the requested culture's config over the default one, and writes a UILang value to
 * four INI files and to a current-user registry key. IniFile is a thin wrapper over the Win32
 * private-profile functions for one file path.
 */
namespace CyteRen.Classes
{
    using System;
    using System.Text;
    using BuildingApp;
    using BasicOperations;
    using Classes;
    using System.Windows.Forms;
    using static BasicOperations.ConfigurationAdapter;
    using BuildingKernel;
    using PassiveView.Tools;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.IO;

    using Microsoft.Win32;

    internal static class SupervisorHelperClass
    {
        /// <summary>
        /// Returns true only when the construction has at least one section and the user answers
        /// Yes; with no sections it returns false without showing a dialog.
        /// </summary>
        internal static bool SaveCurrentJob(Construction construction, Resourcer rm)
        {
            bool cond = false;

            
            if (construction.Sections.Count > 0)
            {
                cond = true;
            }

            if (!cond)
                return false;

            String msg = rm.GetResourceString("MSG_ASK_SAVE");
            DialogResult dgr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            return (dgr == DialogResult.Yes);

        }
        /// <summary>
        /// With no sections it returns EXIT without asking; otherwise Yes gives SAVE, No gives
        /// EXIT, and Cancel or closing the box gives CANCEL.
        /// </summary>
        internal static ASK_RES AskSaveCancel(Construction construction, Resourcer rm)
        {
            bool cond = false;
            if (construction.Sections.Count > 0)
            {
                cond = true;
            }

            if (!cond)
                return ASK_RES.EXIT;



            String msg = rm.GetResourceString("MSG_ASK_SAVE");
            DialogResult dgr = MessageBox.Show(msg, "", MessageBoxButtons.YesNoCancel);
            if (dgr == DialogResult.Yes)
            {
                return ASK_RES.SAVE;
            }
            if (dgr == DialogResult.No)
            {
                return ASK_RES.EXIT;
            }
            return ASK_RES.CANCEL;

        }
        internal static bool GenerateChecksResults(Resourcer rm)
        {
            String msg = rm.GetResourceString("MSG_ASK_GEN_CHECKSRESULTS");
            DialogResult dgr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            return (dgr == DialogResult.Yes);

        }

        internal static bool RemoveExistentResults(Resourcer rm)
        {
            String msg = rm.GetResourceString("MSG_ASK_REMOVE_ALL_PREVRES");
            DialogResult dgr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            return (dgr == DialogResult.Yes);

        }

        /// <summary>
        /// This to be called when nemw_job is about to be created and application exits
        /// and at start of load
        /// </summary>
        internal static bool ArrangeLocalizationsStuff(string m_initial_culture, string m_requested_culture)
        {
            // Returns true only when all three cultures are equal; every other case returns false
            // after deleting the layout files. Example: initial "en", current "en" and requested
            // "el" deletes the layouts, copies the el config, writes UILang 0 to all four files
            // and the registry, and returns false. Initial "en", current "fr" and requested "en"
            // only deletes the layouts and returns false.
            string cur_culture = ConfigurationAdapter.Culture;

            if ((m_initial_culture == cur_culture) && (m_initial_culture == m_requested_culture))
                           // No archange is requested!!
            {
                return true;
            }

                // Delete any previous UI file...
                string file_target_name = DirectoriesManager.Instance.Layout_target_parent;
                // File.Delete raises no error when the file is already absent, so a repeated
                // change does not fail here.
                System.IO.File.Delete(file_target_name);
                string file_target_name_ch = DirectoriesManager.Instance.Layout_target_child;
                System.IO.File.Delete(file_target_name_ch);

                if (m_requested_culture != m_initial_culture)
                {
                    // Replace config file...
                    string config_name_target = DirectoriesManager.Instance.GetExeConfig("");
                    // The config for the requested culture replaces the default-named config, and
                    // the true argument allows overwriting an existing file.
                    string config_name_source = DirectoriesManager.Instance.GetExeConfig(m_requested_culture);
                    File.Copy(config_name_source, config_name_target, true);

                    int uilang = 1; // English
                    // Any culture other than "el" keeps 1, so "fr" writes the same value as
                    // English to these two files.
                    if (m_requested_culture == "el")
                    {
                        uilang = 0;
                    }


                    ////// Changes Lang for ini files for both Garnoren and Connections
                    string ini_file_name = DirectoriesManager.Instance.GetInstantIniFileName();
                    string ini_file_name_conn = DirectoriesManager.Instance.GetInstantIniConnectionsFileName();
                    IniFile ini = new IniFile(ini_file_name);
                    ini.IniWriteValue("Configuration", "UILang", uilang.ToString());
                    // Same for connections...

                    IniFile ini_conn = new IniFile(ini_file_name_conn);
                    ini_conn.IniWriteValue("Configuration", "UILang", uilang.ToString());


                    // Key Wizard
                    int kw_UILang = 1;
                    // The key wizard files use their own codes: "el" gives 0, "fr" gives 4, and
                    // "en" or any other culture keeps 1.
                    if (m_requested_culture == "el")
                    {
                        kw_UILang = 0;
                    }
                    else if (m_requested_culture == "en")
                    {
                        kw_UILang = 1;
                    }
                    else if (m_requested_culture == "fr")
                    {
                        kw_UILang = 4;
                    }

                    string ini_file_name_kw = DirectoriesManager.Instance.GetKeyWizardIniFileName();
                    string ini_file_name_conn_kw = DirectoriesManager.Instance.GetKeyWizardIniConnectionsFileName();
                    IniFile ini_kw = new IniFile(ini_file_name_kw);

                    ini_kw.IniWriteValue("Configuration", "UILang", kw_UILang.ToString());
                    // Same for connections...

                    IniFile ini_conn_kw = new IniFile(ini_file_name_conn_kw);
                    ini_conn_kw.IniWriteValue("Configuration", "UILang", kw_UILang.ToString());

                    ///// End Arranging Key WIZ

                    RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\VELRANEX\\KeyWizard");
                    key.SetValue("UILang", kw_UILang, RegistryValueKind.DWord);
                    key.Close();

                    return false; // Informs Call that re_culture has been used and you should NOT do it again!!
                }
                return false;

        }

        internal static void InformAboutLangChange(Resourcer resourcer)
        {
            String msg = resourcer.GetResourceString("MSG_LANG_CHANGE_ON_NEXT_LOAD");
            DialogResult dgr= System.Windows.Forms.MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.OK);
        }

    }

    /// <summary>
    /// Each call goes straight to the Win32 functions with the stored path; nothing is cached
    /// between calls.
    /// </summary>
    public class IniFile
    {
        public string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
                 string key, string def, StringBuilder retVal,
            int size, string filePath);

        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        /// <PARAM name="INIPath"></PARAM>
        public IniFile(string INIPath)
        {
            path = INIPath;
        }
        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        public void IniWriteValue(string Section, string Key, string Value)
        {
                // WritePrivateProfileString creates the file, section and key when they are
                // missing; its result is not checked here.
                WritePrivateProfileString(Section, Key, Value, this.path);          
        }



        /// <summary>
        /// Read Data Value From the Ini File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// <PARAM name="Key"></PARAM>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            // A missing key yields the empty default, and a value longer than the 255-character
            // buffer comes back cut short.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, this.path);
            return temp.ToString();

        }
    }
}
