/*
 * Keeps a program-wide configuration under one LocalMachine registry key, with one subkey per
 * registered program, and builds file-system paths from it: the install folder and its fixed
 * "poli" subfolders, the data area, and area and project folders recognised by their extensions.
 * Almost every member is static. The install path, the data path and the list of program subkeys
 * are cached in static fields after their first read. Only the data path can be reread, through
 * forceRefresh, or replaced, through SetDataPath. An area is a folder ending in FAK_X_EXT, and a
 * project is a folder ending in FAK_EXT inside an area. KillProjectItemFile deletes the companion
 * files that a per-program options file lists, and it can first copy them to a temp folder so they
 * can be restored when a later step throws.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PriveVex.Common;
using PriveVex.Common.IO;

namespace PriveVex.Polis.PolisManager
{
    /// <summary>
    /// Only XDATA_DIRNAME, WATCH_DIR_NAME, IsValidXDataDir and GetXDataPropName are instance
    /// members, so an instance is needed only for the XData helpers.
    /// </summary>
    public class PolisInfo
    {
        #region Enumerations

        /// <summary>
        /// The values start at 1, so default(gvXDataStoreLocation), which is 0, is not a named
        /// member.
        /// </summary>
        public enum gvXDataStoreLocation
        {
            gvStoreInProject = 1,
            gvStoreInDataDir = 2
        }

        /// <summary>
        /// Undefined is 0 and Inside through Outside are 1 to 4, which match the texts that
        /// GetPolisRing accepts. RingHidden and RingVisibleCheck are aliases with the same values
        /// as Inside and InnerBound, so they compare equal to them, and ToString may give either
        /// name for those values.
        /// </summary>
        public enum PolisRing
        {
            Undefined,
            Inside,
            InnerBound,
            OuterBound,
            Outside,
            RingHidden = Inside,
            RingVisibleCheck = InnerBound
        }
        /// <summary>
        /// The member names are used as registry value names through ToString in GetPolisAttribute
        /// and SetPolisAttribute, so renaming a member changes which value is read or written.
        /// DataPath is the exception: it is routed to GetDataPath and SetDataPath.
        /// </summary>
        public enum PolisAttribures
        {
            AppPath = 0,
            Assistant = 1,
            DataPath = 2,
            DataStoreLocation = 3,
            DocumentsPath = 4,
            Email = 5,
            ExeName = 6,
            HelpDir = 7,
            LastProject = 8,
            Provider = 9,
            SN = 10,
            User = 11,
            Version = 12,
            LastUserEmail = 13,
            LastUserSerialNumber = 14,
            LastUserCustomerName = 15
        }
        /// <summary>
        /// SetPolisProgramAttribute uses these names through ToString as value names under a
        /// program's subkey, so each name must match the stored value name exactly.
        /// </summary>
        public enum PolisProgramAttribures
        {
            AppPath = 0,
            NET = 1,
            DefaultExt = 2,
            ExeName = 3,
            Provider = 4,
            UserName = 5,
            CustomerName = 6,
            SN = 7,
            Email = 8,
            Version = 9,
            LastStartup = 10,
            LastUserName = 11,
            LastUserCustomerName = 12,
            LastUserSerialNumber = 13,
            LastUserEmail = 14,
            LastUserVersion = 15
        }

        #endregion
        #region Constants
        /// <summary>
        /// This path is relative to HKEY_LOCAL_MACHINE. Each registry member here opens it, and
        /// every registered program is a direct subkey of it.
        /// </summary>
        private const string REG_POLIS_KEY = "SOFTWARE\\PriveVex";
        private const string cnstDATA_EXT = ".zml";
        private const string cnstMEL_ZIP = ".zml";
        private const string cnstFAK_ZIP = ".zfp";
        private const string cnstFAK_EXT = ".fpl";
        private const string cnstFAK_X_EXT = ".fpx";
        private const string cnstFAK_INI_EXT = ".wfp";
        private const string cnstFAK_X_ZIP = ".zxp";
        private const string cnstGROUP_EXT = ".fgr";
        private const string cnstXDATA_EXT = ".ifx";
        private const string cnstXDATA_DIRNAME = "Data";
        private const string cnstWATCH_DIR_NAME = "Bin";
        /// <summary>
        /// Relative folder under a program's install path that holds FILENAME_EXTDEL.
        /// KillProjectItemFile appends this folder to GetProgramPath's result.
        /// </summary>
        private const string PATHNAME_OPTIONS = "\\data\\options\\";
        private const string FILENAME_EXTDEL = "extdel.opt";
        /// <summary>
        /// KillProjectItemFile adds this prefix to each backed-up file's name relative to the
        /// project folder. Its rollback builds the same name to find the copy in the temp folder.
        /// </summary>
        private const string TEMP_DELETED_FILENAME_PREFIX = "backup_";

        /// <summary>
        /// Placeholder in an extdel entry. It is replaced by the project item path after the
        /// program's default extension is stripped.
        /// </summary>
        private const string MASKTEXT_PROJECT = "(project)";

        /// <summary>
        /// If a name built from an extdel entry contains either wildcard, it is expanded with
        /// DirectoryInfo.GetFiles instead of a single existence check.
        /// </summary>
        private const string MASKTEXT_ASTERISK = "*";
        private const string MASKTEXT_FULLSTOP = ".";
        private const string MASKTEXT_QUESTION_MARK = "?";

        #endregion
        #region Class parameters, (Default) Extensions

        #region (Default) Extensions
        /// <summary>
        /// The public static fields start from the private constants, so other code can read the
        /// extensions without an instance. They are writable, and changing one changes every path
        /// built or checked through them in this class.
        /// </summary>
        public class DefaultExtensions
        {
            public static string FAK_EXT = cnstFAK_EXT;
            public static string FAK_X_EXT = cnstFAK_X_EXT;
            public static string FAK_INI_EXT = cnstFAK_INI_EXT;

            public static string FAK_ZIP = cnstFAK_ZIP;
            public static string MEL_ZIP = cnstMEL_ZIP;
            public static string FAK_X_ZIP = cnstFAK_X_ZIP;

            public static string GROUP_EXT = cnstGROUP_EXT;
            public static string XDATA_EXT = cnstXDATA_EXT;
        }
        public static DefaultExtensions Extensions;
        #endregion

        /// <summary>
        /// This field has no initializer and stays null until a caller assigns it. Concatenating
        /// null adds nothing, so IsValidXDataDir would then search for two adjacent backslashes.
        /// </summary>
        public string XDATA_DIRNAME;
        public string WATCH_DIR_NAME;
        #endregion

        #region Class parameters, private part

        private const string POLIS_DELIM = "#";
        /// <summary>
        /// GetRegisteredProgs fills this list once from the root key's subkey names and returns the
        /// same instance to every caller, so a caller that changes the list changes it for all.
        /// Programs added later by RegisterProgram are not appended while the list is non-empty.
        /// </summary>
        private static ArrayList m_regProgs = new ArrayList();

        private static bool m_Ok = false;

        /// <summary>
        /// Supplies the section and key names that CreateProjectItemIniFile writes into project
        /// item ini files.
        /// </summary>
        private static PolisResMgr m_resMgr = new PolisResMgr();

        private const string EXE_POLIS = "wPolis.EXE";
        private const string TUTORIAL_INF = "Tutorial.inf";
        /// <summary>
        /// CreatePolisDefaultArea appends FAK_X_EXT to this folder name so the resulting folder
        /// passes IsValidArea.
        /// </summary>
        private const string DEFAULT_AREA_NAME = "Φάκελοι";

        /// <summary>
        /// Both caches start as null. StringType.StrCmp treats null as an empty string, so the
        /// first call to GetDataPath or GetPolisPath reads the registry.
        /// </summary>
        private static string m_dataPath;
        private static string m_polisPath;
        #endregion

        #region Public properties

        /// <summary>
        /// Checks only that the root key can be opened read-only under LocalMachine; no values are
        /// checked. It queries the registry on each call instead of returning the cached m_Ok.
        /// </summary>
        public static bool Ok
        {
            get
            {
                RegistryKey rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY);
                if (rkey == null)
                {
                    return false;
                }
                rkey.Close();
                m_Ok = true;
                return true;
            }
        }
        #endregion
        #region C-tor

        #endregion

        #region Public functions
        /// <summary>
        /// Compares the trimmed text ordinally, because StrCmp with TextCompare false is binary.
        /// For example, " 3 " trims to "3" and gives OuterBound, while "01" and "one" give
        /// Undefined. A null argument throws on Trim.
        /// </summary>
        public static PolisRing GetPolisRing(string ring)
        {
            string sRing = ring.Trim();
            if (StringType.StrCmp(sRing, "1", false) == 0)
                return PolisRing.Inside;
            if (StringType.StrCmp(sRing, "2", false) == 0)
                return PolisRing.InnerBound;
            if (StringType.StrCmp(sRing, "3", false) == 0)
                return PolisRing.OuterBound;
            if (StringType.StrCmp(sRing, "4", false) == 0)
                return PolisRing.Outside;
            return PolisRing.Undefined;
        }

        #region Registry reading parts

        /// <summary>
        /// Returns the raw ExeName value, untrimmed. The result is an empty string when the program
        /// key or the value is missing, as GetProgAttribute decides.
        /// </summary>
        public static string GetProgExeName(string progKeyName)
        {
            string exeName;
            exeName = GetProgAttribute(progKeyName, "ExeName");
            return exeName;
        }

        /// <summary>
        /// AppPath may hold a file path, and then its directory is used. An ExeName without a full
        /// stop gets ".exe". If that file is absent, a "bin" subfolder is tried and its path is
        /// returned without checking it exists. The "bin" folder is joined to the path whether or
        /// not it ends in a backslash.
        /// </summary>
        public static string GetProgFullName(string progKeyName)
        {
            string exePath;
            string pgPath;
            string pgName;

            pgPath = GetProgAttribute(progKeyName, "AppPath");
            if (!Directory.Exists(pgPath))
            {
                pgPath = Path.GetDirectoryName(pgPath);
            }
            pgName = GetProgAttribute(progKeyName, "ExeName");
            // InStr is 1-based and returns 0 when no full stop is found. For example, "tool"
            // becomes "tool.exe", while "tool.bat", with its stop at position 5, is kept as it is.
            if (Strings.InStr(pgName, MASKTEXT_FULLSTOP, 0) == 0)
                pgName += ".exe";
            exePath = System.IO.Path.Combine(pgPath, pgName);
            if (!File.Exists(exePath))
            {
                pgPath = System.IO.Path.Combine(pgPath, "bin");
                exePath = System.IO.Path.Combine(pgPath, pgName);
            }
            return exePath;
        }

        /// <summary>
        /// Resolves the path of the .config file next to the program's executable, using the same
        /// AppPath handling and "bin" fallback as GetProgFullName. The fallback path is returned
        /// without checking that the file exists.
        /// </summary>
        public static string GetProgAppConfigFullName(string progKeyName)
        {
            string exePath;
            string pgPath;
            string pgName;

            pgPath = GetProgAttribute(progKeyName, "AppPath");
            if (!Directory.Exists(pgPath))
            {
                pgPath = Path.GetDirectoryName(pgPath);
            }
            pgName = GetProgAttribute(progKeyName, "ExeName");
            // ".exe.config" is added when the name has no full stop; a name like "tool.exe"
            // gets ".config", giving "tool.exe.config".
            if (Strings.InStr(pgName, MASKTEXT_FULLSTOP, 0) == 0)
                pgName += ".exe.config";
            else
                pgName += ".config";
            exePath = System.IO.Path.Combine(pgPath, pgName);
            if (!File.Exists(exePath))
            {
                pgPath = System.IO.Path.Combine(pgPath, "bin");
                exePath = System.IO.Path.Combine(pgPath, pgName);
            }
            return exePath;
        }

        /// <summary>
        /// A lone backslash counts as unset. Any other non-empty value is normalized and returned
        /// only if that folder exists, so callers get either an empty string or an existing folder.
        /// </summary>
        public static string GetProgDataPath(string progKeyName)
        {
            string dataPath;
            dataPath = GetProgAttribute(progKeyName, "DataPath").Trim();
            if (StringType.StrCmp(dataPath, "\\", false) == 0)
                dataPath = "";

            if (StringType.StrCmp(dataPath, "", false) != 0)
            {
                dataPath = FileHelper.NormalizePath(dataPath);
                if (!Directory.Exists(dataPath))
                {
                    dataPath = "";
                }
            }

            return dataPath;
        }

        /// <summary>
        /// The leading full stop is removed only when the trimmed value has exactly four characters
        /// and starts with one. For example, ".fpl" becomes "fpl", while "fpl" and ".html", which
        /// has five characters, are returned unchanged. Mid(s, 1, 1) is the first character.
        /// </summary>
        public static string GetProgDefaultExt(string progKeyName)
        {
            string seldExt;
            seldExt = GetProgAttribute(progKeyName, "DefaultExt").Trim();
            if (StringType.StrCmp(seldExt, string.Empty, false) != 0 && StringType.StrCmp(Strings.Mid(seldExt, 1, 1), MASKTEXT_FULLSTOP, false) == 0 & (Strings.Len(seldExt) == 4))
            {
                seldExt = Strings.Right(seldExt, 3);
            }
            return seldExt;
        }

        /// <summary>
        /// An empty AppPath is returned as is, without normalizing. If no folder has the given
        /// path, the last segment is dropped. For example, "C:\P\tool.exe" becomes "C:\P", and a
        /// path to a missing folder loses its last segment in the same way.
        /// </summary>
        public static string GetProgramPath(string progKeyName)
        {
            string prgPath = GetProgAttribute(progKeyName, "AppPath").Trim();
            if (StringType.StrCmp(prgPath, string.Empty, false) == 0)
                return prgPath;
            if (!Directory.Exists(prgPath))
                prgPath = System.IO.Path.GetDirectoryName(prgPath);
            return FileHelper.NormalizePath(prgPath);
        }

        /// <summary>
        /// Returns an empty string when the root or program key is missing. A missing value inside
        /// an existing key also gives an empty string.
        /// </summary>
        public static string GetProgAttribute(string progKeyName, string propertyName)
        {
            string sAttrib = null;

            string sKey = REG_POLIS_KEY;
            RegistryKey rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(sKey);
            if (rkey != null)
            {
                RegistryKey skey = rkey.OpenSubKey(progKeyName);
                if (skey != null)
                {
                    // The string.Empty default makes an absent value come back as "", so ToString
                    // has a non-null object to work on. A numeric value comes back as its decimal
                    // text.
                    sAttrib = skey.GetValue(propertyName, string.Empty).ToString();
                    skey.Close();
                }
                rkey.Close();
            }
            // sAttrib stays null only when the root key or the program key could not be opened.
            if (sAttrib == null)
                sAttrib = "";
            return sAttrib;
        }

        /// <summary>
        /// Reads a value stored directly on the root key, not on a program subkey. The result is an
        /// empty string when the key or the value is absent.
        /// </summary>
        public static string GetPolisAttribute(string propertyName)
        {
            string sAttrib = null;

            string sKey = REG_POLIS_KEY;
            RegistryKey rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(sKey);
            if (rkey != null)
            {
                sAttrib = rkey.GetValue(propertyName, string.Empty).ToString();
                rkey.Close();
            }
            if (sAttrib == null)
                sAttrib = string.Empty;
            return sAttrib;
        }

        /// <summary>
        /// For DataPath the result comes from GetDataPath. That is the cached folder, possibly just
        /// created, not the raw registry text.
        /// </summary>
        public static string GetPolisAttribute(PolisAttribures attribute)
        {
            PolisAttribures gvPolisAttribures = attribute;
            if (gvPolisAttribures == (PolisAttribures.DataPath))
            {
                return PolisInfo.GetDataPath();
            }
            return GetPolisAttribute(attribute.ToString());
        }

        public static void SetPolisAttribute(string propertyName, string value)
        {
            // StrCmp treats null as equal to "", so a null value becomes string.Empty here.
            // RegistryKey.SetValue does not accept a null value.
            if (StringType.StrCmp(value, string.Empty, false) == 0)
                value = string.Empty;
            // If the root key cannot be opened for writing, nothing is stored and no error is
            // reported.
            RegistryKey rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(REG_POLIS_KEY, true);
            if (rkey != null)
            {
                rkey.SetValue(propertyName, value);
                rkey.Close();
            }
        }

        /// <summary>
        /// DataPath goes through SetDataPath, which normalizes the path, creates the folder and
        /// updates the cache. The boolean that SetDataPath returns is discarded here.
        /// </summary>
        public static void SetPolisAttribute(PolisAttribures attribute, string value)
        {
            PolisAttribures gvPolisAttribures = attribute;
            if (gvPolisAttribures == (PolisAttribures.DataPath))
            {
                SetDataPath(value);
            }
            else
            {
                SetPolisAttribute(attribute.ToString(), value);
            }
        }

        /// <summary>
        /// Writes only under a program subkey that already exists. A missing program key is not
        /// created, and nothing reports that the value was not stored. A null value is stored as an
        /// empty string, as in SetPolisAttribute.
        /// </summary>
        public static void SetPolisProgramAttribute(string propertyName, string progKeyName, string value)
        {
            if (StringType.StrCmp(value, string.Empty, false) == 0)
                value = string.Empty;
            RegistryKey rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(REG_POLIS_KEY, true);
            if (rkey != null)
            {
                RegistryKey skey = null;
                skey = rkey.OpenSubKey(progKeyName, true);
                if (skey != null)
                {
                    skey.SetValue(propertyName, value);
                    skey.Close();
                }
                rkey.Close();
            }
        }

        public static void SetPolisProgramAttribute(PolisProgramAttribures attribute, string progKeyName, string value)
        {
            PolisInfo.SetPolisProgramAttribute(attribute.ToString(), progKeyName, value);
        }

        /// <summary>
        /// The registry is read only while the cached list is empty. With no subkeys the list stays
        /// empty, so each later call reads the registry again. Names are added in the order
        /// GetSubKeyNames returns them.
        /// </summary>
        public static ArrayList GetRegisteredProgs()
        {
            if (m_regProgs.Count == 0)
            {
                RegistryKey rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY);
                string regVal;
                int i;
                string[] regPath = rkey.GetSubKeyNames();
                for (i = 0; i < regPath.Length; i++)
                {
                    regVal = regPath[i];
                    m_regProgs.Add(regVal);
                }
                rkey.Close();
            }
            return m_regProgs;
        }

        /// <summary>
        /// ArrayList.Contains uses string equality, so the match is exact and case-sensitive
        /// against the cached subkey names.
        /// </summary>
        public static bool IsRegistered(string progKeyName)
        {
            bool bRes = false;
            ArrayList List = GetRegisteredProgs();
            if (List.Contains(progKeyName))
                return true;
            return bRes;
        }

        /// <summary>
        /// True only when the program subkey's ".Net" value is exactly "1", which is what
        /// RegisterProgram writes. A missing root key, program key or value gives false.
        /// </summary>
        public static bool IsNet(string progKeyName)
        {
            string sAttrib;
            RegistryKey keyPolis;
            RegistryKey keyProgram = null;
            keyProgram = null;
            sAttrib = string.Empty;

            string sKey = REG_POLIS_KEY;

            keyPolis = Registry.LocalMachine;
            keyPolis = keyPolis.OpenSubKey(sKey);
            if (keyPolis != null)
            {
                keyProgram = keyPolis.OpenSubKey(progKeyName);
                if (keyProgram != null)
                {
                    sAttrib = keyProgram.GetValue(".Net", string.Empty).ToString();
                    keyProgram.Close();
                }
                keyPolis.Close();
            }
            if (sAttrib == null)
                sAttrib = "";
            return StringType.StrCmp(sAttrib, "1", false) == 0;
        }

        /// <summary>
        /// AppPath is read only while the cache is empty, and null counts as empty. If no folder
        /// exists at the stored path, an empty string goes to NormalizePath. Callers such as
        /// GetOptPolisDir append subfolder text to the result without adding a separator.
        /// </summary>
        public static string GetPolisPath()
        {
            string sFilename = string.Empty;
            if (StringType.StrCmp(m_polisPath, "", false) == 0)
            {
                RegistryKey rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY);
                sFilename = rkey.GetValue("AppPath").ToString().Trim();

                if (!Directory.Exists(sFilename))
                {
                    sFilename = "";
                }
                sFilename = FileHelper.NormalizePath(sFilename);
                m_polisPath = sFilename;
                rkey.Close();
            }
            return m_polisPath;
        }

        public static string GetLastProject()
        {
            string rc;
            RegistryKey rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(REG_POLIS_KEY);
            rc = "";
            try
            {
                // If LastProject is absent, GetValue returns null and ToString throws. The catch
                // discards that exception, so rc stays an empty string.
                rc = rkey.GetValue("LastProject").ToString().Trim();
            }
            catch (Exception exc)
            {
                System.Exception ex = exc;
            }
            finally
            {
                rkey.Close();
            }
            return rc;
        }

        /// <summary>
        /// Returns null when the root key is missing or any exception is caught, and an empty
        /// string when only the Version value is absent.
        /// </summary>
        public static string GetPolisVersion()
        {
            string returnVersion = null;
            try
            {
                RegistryKey rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY);
                if (rkey != null)
                {
                    string currVersion = rkey.GetValue("Version", string.Empty).ToString();
                    rkey.Close();
                    returnVersion = currVersion;
                }
            }
            catch (Exception exc)
            {
                Exception ex = exc;
            }
            return returnVersion;
        }

        #endregion
        #region Get-path parts
        /// <summary>
        /// Each of these helpers appends a fixed subfolder to GetPolisPath's result and calls
        /// Directory.CreateDirectory on every call. That call does nothing when the folder exists.
        /// If the install path is empty, the folder is created relative to the current directory.
        /// </summary>
        public static string GetOptPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\poli_opt\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        /// <summary>
        /// Same pattern as GetOptPolisDir, for the "poli_sys" folder.
        /// </summary>
        public static string GetSysPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\poli_sys\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        public static string GetManualPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\Manual\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        /// <summary>
        /// Same pattern, for the tutorial folder.
        /// </summary>
        public static string GetTutorialPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\Tutorial\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        public static string GetHelpPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\help\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        /// <summary>
        /// Same pattern, for the "poli_tmp" scratch folder.
        /// </summary>
        public static string GetTempPolisDir()
        {
            string sVal = GetPolisPath() + "poli\\poli_tmp\\";
            Directory.CreateDirectory(sVal);
            return sVal;
        }

        /// <summary>
        /// This template is what CreateProjectIniFile copies for new project ini files. Getting the
        /// name creates the options folder as a side effect, through GetOptPolisDir.
        /// </summary>
        public static string GetPolisDefProject()
        {
            return GetOptPolisDir() + "wfpdef.opt";
        }

        /// <summary>
        /// Both names must be non-empty, or the result is an empty string. The non-short-circuit
        /// &amp; evaluates both tests. For example, area "D:\Work.fpx" with project "Job1" joins
        /// "D:\Work.fpx", "Job1.fpl" and "Job1.wfp" through FileHelper.MakePath.
        /// </summary>
        public static string GetProjectDataFileName(string areaName, string projectName)
        {
            if ((StringType.StrCmp(areaName, "", false) != 0) & (StringType.StrCmp(projectName, "", false) != 0))
            {
                return FileHelper.MakePath(areaName, projectName + DefaultExtensions.FAK_EXT, projectName + DefaultExtensions.FAK_INI_EXT);
            }
            return "";
        }

        /// <summary>
        /// Builds the same area\project.fpl\project.wfp path as GetProjectDataFileName. An empty
        /// string comes back only when the area or the project name is empty.
        /// </summary>
        public static string GetProjectDataFile(string areaName, string projectName)
        {
            string fullProjectDataFileName = "";
            if ((StringType.StrCmp(areaName, "", false) != 0) & (StringType.StrCmp(projectName, "", false) != 0))
            {
                fullProjectDataFileName = FileHelper.MakePath(areaName, projectName + DefaultExtensions.FAK_EXT, projectName + DefaultExtensions.FAK_INI_EXT);
                if (File.Exists(fullProjectDataFileName))
                {
                    return fullProjectDataFileName;
                }
            }
            return fullProjectDataFileName;
        }

        /// <summary>
        /// All parsing of the path into its parts is done by the PolisProjectInfo constructor.
        /// </summary>
        public static PolisProjectInfo ParseProjectPath(String path)
        {
            return new PolisProjectInfo(path);
        }
        #endregion

        #region Project parts
        /// <summary>
        /// Builds the project folder path with PolisProjectInfo.Make and checks only that this
        /// folder exists, not its contents.
        /// </summary>
        public static bool CheckIfProjectExists(string area, string projectName)
        {
            string newFakName;
            PolisProjectInfo pi = new PolisProjectInfo();
            newFakName = pi.Make(area, projectName);
            return Directory.Exists(newFakName);
        }

        /// <summary>
        /// The area folder is placed at the root of the first fixed drive that DriveInfoHelper
        /// reports, with FAK_X_EXT appended to its name. SetDataPath then stores it in the registry
        /// and in the cache. If SetDataPath returns false, an ApplicationException is thrown.
        /// </summary>
        public static string CreatePolisDefaultArea()
        {
            string driveLetter;
            string path = "";

            driveLetter = PriveVex.Common.IO.DriveInfoHelper.FindFirstFixedDrive();
            path = driveLetter + DEFAULT_AREA_NAME + PolisInfo.DefaultExtensions.FAK_X_EXT + "\\";
            if (!Directory.Exists(path))
            {
                bool bRes = PriveVex.Common.IO.FileHelper.CreateDirectory(path);
            }
            if (!SetDataPath(path))
            {
                throw new System.ApplicationException("Πρόβλημα κατά τη δημιουργία και δήλωση της προκαθορισμένης περιοχής φακέλων.");
            }
            return path;
        }

        /// <summary>
        /// The trimmed path is passed through DenormalizePath first. The path is an area when that
        /// folder exists and its extension equals FAK_X_EXT ignoring case; for example, an existing
        /// "D:\Work.FPX" passes. Null gives false.
        /// </summary>
        public static bool IsValidArea(string path)
        {
            if (path != null)
            {
                path = FileHelper.DenormalizePath(path.Trim());
                if (Directory.Exists(path) &&
                    StringType.StrCmp(Path.GetExtension(path).ToUpper(), PolisInfo.DefaultExtensions.FAK_X_EXT.ToUpper(), false) == 0
                    )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The upper-cased path is cut after the first FAK_X_EXT. For example,
        /// "D:\Work.fpx\Job1.fpl" becomes "D:\WORK.FPX\JOB1.FPL", IndexOf(".FPX") is 7, and
        /// Substring(0, 11) is "D:\WORK.FPX". If ".FPX" is absent, IndexOf gives -1 and the cut
        /// keeps "D:\", which fails IsValidArea. The path's own extension must also be FAK_EXT, so
        /// a subfolder inside a project fails.
        /// </summary>
        public static bool IsValidProject(string path)
        {
            if (path != null)
            {
                path = FileHelper.DenormalizePath(path.Trim());
                if (Directory.Exists(path))
                {
                    path = path.ToUpper();
                    string pathToArea = path.Substring(0, path.IndexOf(PolisInfo.DefaultExtensions.FAK_X_EXT.ToUpper()) + PolisInfo.DefaultExtensions.FAK_X_EXT.Length);
                    if (IsValidArea(pathToArea) &&
                        StringType.StrCmp(Path.GetExtension(path).ToUpper(), PolisInfo.DefaultExtensions.FAK_EXT.ToUpper(), false) == 0
                        )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Any trailing full stops in the name that PolisProjectInfo.Make returns are removed; for
        /// example, "D:\Work.fpx\Job1.fpl\X." becomes "...\X".
        /// </summary>
        public static string MakeProjectName(string area, string project, string programKey = "", string projectItem = "", string extension = "")
        {
            string projectName;
            PolisProjectInfo pi = new PolisProjectInfo();
            projectName = pi.Make(area, project, programKey, projectItem, extension);
            return projectName.TrimEnd(".".ToCharArray());
        }

        /// <summary>
        /// Returns null, not an empty string, when the path is not a valid project. Otherwise it
        /// joins the parsed area, project folder and ProjectName with FAK_INI_EXT added.
        /// </summary>
        public static string MakeProjectIniName(string path)
        {
            if (PolisInfo.IsValidProject(path))
            {
                PolisProjectInfo pi = new PolisProjectInfo(path);
                return FileHelper.MakePath(pi.Area, pi.Project, pi.ProjectName + PolisInfo.DefaultExtensions.FAK_INI_EXT);
            }
            return null;
        }

        /// <summary>
        /// Does nothing when the name is empty or null, which StrCmp treats as empty, or when the
        /// file already exists, so an existing ini file is never overwritten. Otherwise it copies
        /// the template from GetPolisDefProject when one exists, or else writes a minimal identity
        /// section.
        /// </summary>
        public static void CreateProjectIniFile(string iniProjectName)
        {
            if (StringType.StrCmp(iniProjectName, string.Empty, false) == 0)
            {
                return;
            }
            if (File.Exists(iniProjectName))
            {
                return;
            }

            String defProjectFile = PolisInfo.GetPolisDefProject();
            StreamWriter objFile = null;
            if (File.Exists(defProjectFile))
            {
                FileInfo fi = new FileInfo(defProjectFile);
                // CopyTo without overwrite is enough here, because the File.Exists check above has
                // already returned when the target exists.
                fi.CopyTo(iniProjectName);
                SetNewProjectIniData(iniProjectName);
            }
            else
            {
                try
                {
                    // StreamWriter(path) writes UTF-8 without a byte-order mark, whereas a copied
                    // template keeps whatever encoding it has.
                    objFile = new StreamWriter(iniProjectName);
                    objFile.WriteLine("[Ταυτότητα]");
                    objFile.WriteLine("Κωδικός φακέλου=");
                    // In a .NET custom format, "/" is the current culture's date separator, so the
                    // written date may use a separator other than a slash. The same format is used
                    // for every date written in this class.
                    objFile.WriteLine("Δημιουργία φακέλου=" + Strings.Format(DateAndTime.Today, "dd/MM/yyyy"));
                    objFile.WriteLine("Τελευταία ενημέρωση=");
                    objFile.WriteLine("Παρατηρήσεις=");
                    objFile.WriteLine("");
                }
                catch (Exception exc)
                {
                    Exception exIniFile = exc;
                    // The writer is closed in the finally block before the exception reaches the
                    // caller.
                    throw exIniFile;
                }
                finally
                {
                    if (objFile != null)
                    {
                        objFile.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Updates only the creation date in the identity section of the copied template and then
        /// flushes it to the file. An empty or blank name is skipped.
        /// </summary>
        private static void SetNewProjectIniData(String iniProjectName)
        {
            if (iniProjectName.Trim().Length == 0)
                return;

            IniManager m = new IniManager(iniProjectName);
            IniManager t = m;
            t.SetSection("Ταυτότητα");
            t.PutString("Δημιουργία φακέλου", Strings.Format(DateAndTime.Today, "dd/MM/yyyy"));
            t.IniFlushCache();
            t = null;
        }

        /// <summary>
        /// For a new file, the method writes the identity section and the information section. Both
        /// version keys get properties.Version, and the created and modified dates are today. For
        /// an existing file, only the modified date and the information section's owner and project
        /// entries are rewritten, so the other identity values are kept. Guids are written in the
        /// default ToString format.
        /// </summary>
        public static void CreateProjectItemIniFile(
              string iniProjectItemName
            , ApplicationProperties properties
            , Guid ownerKey, string ownerDisplayName
            , Guid projectKey, string projectDisplayName
            )
        {
            if (StringType.StrCmp(iniProjectItemName, string.Empty, false) == 0)
            {
                return;
            }

            IniManager m = new IniManager(iniProjectItemName);
            IniManager t;

            if (!File.Exists(iniProjectItemName))
            {
                IniManager t1 = m;
                t1.SetSection(m_resMgr.RES_SECTION_IDENTITY);
                t1.PutValue(m_resMgr.RES_NAME_COMPANY, properties.CompanyName);
                t1.PutValue(m_resMgr.RES_NAME_PROGRAM, properties.ProgDisplayName);
                t1.PutValue(m_resMgr.RES_NAME_DESCRIPTION, properties.ProgDescription);
                t1.PutValue(m_resMgr.RES_NAME_MAIN_VERSION, properties.Version);
                t1.PutValue(m_resMgr.RES_NAME_SECONDARY_VERSION, properties.Version);
                t1.PutValue(m_resMgr.RES_NAME_CREATED, Strings.Format(DateAndTime.Today, "dd/MM/yyyy"));
                t1.PutValue(m_resMgr.RES_NAME_MODIFIED, Strings.Format(DateAndTime.Today, "dd/MM/yyyy"));
                // The currency symbol is taken from the current thread's culture when the file is
                // created and is not changed by later calls.
                t1.PutValue(m_resMgr.RES_NAME_CURRENCY, Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol);
                t1.SetSection(m_resMgr.RES_SECTION_INFORMATION);

                t1.PutValue(m_resMgr.RES_NAME_OWNER_ΚΕΥ, ownerKey.ToString());
                t1.PutValue(m_resMgr.RES_NAME_OWNER, ownerDisplayName);
                t1.PutValue(m_resMgr.RES_NAME_PROJECT_ΚΕΥ, projectKey.ToString());
                t1.PutValue(m_resMgr.RES_NAME_PROJECT, projectDisplayName);
                t1.IniFlushCache();
                t1 = null;
            }
            else
            {
                t = m;
                t.SetSection(m_resMgr.RES_SECTION_IDENTITY);
                t.PutString(m_resMgr.RES_NAME_MODIFIED, Strings.Format(DateAndTime.Today, "dd/MM/yyyy"));
                t.SetSection(m_resMgr.RES_SECTION_INFORMATION);
                t.PutValue(m_resMgr.RES_NAME_OWNER_ΚΕΥ, ownerKey.ToString());
                t.PutValue(m_resMgr.RES_NAME_OWNER, ownerDisplayName);
                t.PutValue(m_resMgr.RES_NAME_PROJECT_ΚΕΥ, projectKey.ToString());
                t.PutValue(m_resMgr.RES_NAME_PROJECT, projectDisplayName);
                t.IniFlushCache();
                t = null;
            }
            return;
        }

        /// <summary>
        /// With an empty tempPath no backup is made, so every matched file is deleted directly.
        /// </summary>
        public static void KillProjectItemFile(string programKey, string projectFileName)
        {
            KillProjectItemFile(programKey, projectFileName, "");
            return;
        }

        public static void KillProjectItemFile(string programKey, string projectFileName, string tempPath)
        {
            // The extension list is read from the options folder under the program's install path.
            // Without this file the method returns and deletes nothing.
            string extPath = GetProgramPath(programKey) + PATHNAME_OPTIONS;
            string fnameExtDel = extPath + FILENAME_EXTDEL;
            if (!File.Exists(fnameExtDel))
            {
                return;
            }
            string defaultExt = GetProgDefaultExt(programKey);

            bool fMakeBackup = false;
            // A backup is made only when tempPath names an existing folder. Otherwise deletions
            // happen as each entry is read and cannot be undone here.
            if (StringType.StrCmp(tempPath, string.Empty, false) != 0 && Directory.Exists(tempPath))
            {
                fMakeBackup = true;
            }

            ArrayList arrBackupFiles = null;
            if (fMakeBackup)
            {
                arrBackupFiles = new ArrayList();
            }

            FileInfo fi = new FileInfo(projectFileName);
            string projectPath = FileHelper.NormalizePath(fi.DirectoryName);
            tempPath = FileHelper.NormalizePath(tempPath);
            // The default extension and the full stop before it are stripped, case-sensitively.
            // For example, with DefaultExt "abc", "D:\W.fpx\J.fpl\Item.abc" becomes
            // "D:\W.fpx\J.fpl\Item", and every entry is built on that base.
            if (StringType.StrCmp(defaultExt, string.Empty, false) != 0 && projectFileName.EndsWith(defaultExt))
            {
                projectFileName = projectFileName.Substring(0, projectFileName.Length - defaultExt.Length);
                // The full stop before the extension, if any, is removed as well.
                if (projectFileName.EndsWith(MASKTEXT_FULLSTOP))
                    projectFileName = projectFileName.Substring(0, projectFileName.Length - 1);
            }

            StreamReader extdel = null;
            try
            {
                extdel = new StreamReader(fnameExtDel);
                string fileEntry;
                string fnameToDelete;
                // Peek returns -1 at the end of the stream, which ends the loop.
                while (extdel.Peek() > 0)
                {
                    fileEntry = extdel.ReadLine();
                    if (StringType.StrCmp(fileEntry, string.Empty, false) != 0)
                    {
                        // An entry with a full stop is a mask, and one without is a bare
                        // extension. For example, "bak" gives "...\Item.bak", "(project).*" gives
                        // "...\Item.*", and "x.log", which has no placeholder, gives
                        // "...\Item.x.log".
                        if (Strings.InStr(1, fileEntry, MASKTEXT_FULLSTOP, CompareMethod.Text) > 0)
                        {
                            //'The entry with a mask format
                            if (Strings.InStr(1, fileEntry, MASKTEXT_PROJECT, CompareMethod.Text) > 0)
                            {
                                fnameToDelete = Strings.Replace(fileEntry, MASKTEXT_PROJECT, projectFileName, 1, -1, CompareMethod.Binary);
                            }
                            else
                            {
                                fnameToDelete = projectFileName + MASKTEXT_FULLSTOP + fileEntry;
                            }

                            // The wildcard test runs on the substituted name, so a wildcard coming
                            // from either the entry or the project path triggers a folder search.
                            // The single | evaluates both tests.
                            if (Strings.InStr(fnameToDelete, MASKTEXT_ASTERISK, CompareMethod.Binary) > 0 |
                                Strings.InStr(fnameToDelete, MASKTEXT_QUESTION_MARK, CompareMethod.Binary) > 0)
                            {
                                DirectoryInfo dir = new DirectoryInfo(projectPath);
                                // The project folder prefix is removed so the mask is relative to
                                // that folder; for example, "D:\W.fpx\J.fpl\Item.*" becomes
                                // "Item.*". GetFiles searches only the top level of the folder,
                                // and this removal needs the prefix to match exactly, including
                                // case.
                                string maskEntry = Strings.Replace(fnameToDelete, projectPath, "", 1, -1, CompareMethod.Binary);
                                foreach (FileInfo maskedFileInfo in dir.GetFiles(maskEntry))
                                {
                                    if (!fMakeBackup)
                                    {
                                        maskedFileInfo.Delete();
                                    }
                                    else
                                    {
                                        arrBackupFiles.Add(maskedFileInfo.FullName);
                                    }
                                }
                            }
                            else if (File.Exists(fnameToDelete))
                            {
                                if (!fMakeBackup)
                                {
                                    File.Delete(fnameToDelete);
                                }
                                else
                                {
                                    arrBackupFiles.Add(fnameToDelete);
                                }
                            }
                        }
                        else
                        {
                            //'The entry is a single file name - with an extension
                            fnameToDelete = projectFileName + MASKTEXT_FULLSTOP + fileEntry;
                            if (File.Exists(fnameToDelete))
                            {
                                if (!fMakeBackup)
                                {
                                    File.Delete(fnameToDelete);
                                }
                                else
                                {
                                    arrBackupFiles.Add(fnameToDelete);
                                }
                            }
                        }
                    }
                }

                // Every collected file is copied before any is deleted. If a copy throws, all
                // originals are still in place when the catch below runs and rethrows.
                if (fMakeBackup)
                {
                    foreach (string backupFile in arrBackupFiles)
                    {
                        string backupName = Strings.Replace(backupFile, projectPath, "", 1, -1, CompareMethod.Binary);
                        // For example, tempPath "C:\T\" and the relative name "Item.bak" give
                        // "C:\T\backup_Item.bak". Copying with overwrite replaces a copy of the
                        // same name left by an earlier call.
                        backupName = tempPath + TEMP_DELETED_FILENAME_PREFIX + backupName;
                        File.Copy(backupFile, backupName, true);
                    }
                    foreach (string backupFile in arrBackupFiles)
                    {
                        File.Delete(backupFile);
                    }
                    try
                    {
                        // The recursive call has no tempPath, so it deletes, without a backup, the
                        // same-named companions under the temp folder, such as "C:\T\Item.bak".
                        // Names it builds from bare extensions carry no backup_ prefix. Any
                        // exception it throws is discarded.
                        KillProjectItemFile(programKey, Strings.Replace(projectFileName, projectPath, tempPath, 1, -1, CompareMethod.Binary));
                    }
                    catch (Exception exc)
                    {
                        Exception ex = exc;
                    }
                }
            }
            catch (Exception exc)
            {
                Exception ex = exc;

                try
                {
                    // Rolls back by copying from the temp folder to each collected path. It looks
                    // for the same relative name under the temp folder, with the "backup_"
                    // prefix. With no backup, arrBackupFiles is null and the foreach throws, which
                    // the inner catch swallows.
                    foreach (string backupFile in arrBackupFiles)
                    {
                        string origFileName = tempPath + TEMP_DELETED_FILENAME_PREFIX + Strings.Replace(backupFile, projectPath, "", 1, -1, CompareMethod.Binary);
                        if (File.Exists(origFileName))
                        {
                            File.Copy(origFileName, backupFile, true);
                        }
                    }
                }
                catch (Exception exc2)
                {
                    Exception ex2 = exc2;
                }

                // The exception from the main block is rethrown after the restore attempt. The
                // reader is closed in finally on every path.
                throw ex;
            }
            finally
            {
                if (extdel != null)
                {
                    extdel.Close();
                }
            }
        }

        /// <summary>
        /// The return value says whether the scan ran, not whether the folder is empty: it is false
        /// for a missing folder or any I/O error. hasProjects is set when any direct subfolder
        /// holds at least one file of its own, and hasIniFile when the folder holds a *.wfp file.
        /// Both flags are only ever set to true, so callers must start them as false.
        /// </summary>
        public static Boolean CheckIfEmptyProject(string path, ref bool hasProjects, ref bool hasIniFile)
        {
            path = FileHelper.NormalizePath(path);
            if (!Directory.Exists(path))
            {
                return false;
            }
            bool bRes = false;
            try
            {
                string[] arrProjectDirectories;
                string[] arrIniFiles;
                arrProjectDirectories = Directory.GetDirectories(path);
                foreach (string foundDir in arrProjectDirectories)
                {
                    string[] arrFiles;
                    arrFiles = Directory.GetFiles(foundDir);
                    if (arrFiles.Length > 0)
                    {
                        hasProjects = true;
                        break;
                    }
                }
                // In .NET, a search pattern whose extension has exactly three characters also
                // matches longer extensions that start with them, so "*.wfp" also finds "x.wfpx".
                arrIniFiles = Directory.GetFiles(path, MASKTEXT_ASTERISK + PolisInfo.DefaultExtensions.FAK_INI_EXT);
                if (arrIniFiles.Length > 0)
                {
                    hasIniFile = true;
                }
                bRes = true;
            }
            catch (Exception exc)
            {
                Exception ex = exc;
            }
            return bRes;
        }

        /// <summary>
        /// Creates the area\project.fpl folder and returns its normalized path. The result is null
        /// when either name is blank after trimming. A null area or project throws on Trim.
        /// </summary>
        public static string CreateNewProject(string area, string project)
        {
            string newProjectName = null;

            if (StringType.StrCmp(area.Trim(), "", false) != 0 & (StringType.StrCmp(project.Trim(), "", false) != 0))
            {
                string projectPath = FileHelper.MakePath(area, project + PolisInfo.DefaultExtensions.FAK_EXT);
                PriveVex.Common.IO.FileHelper.CreateDirectory(projectPath);
                return FileHelper.NormalizePath(projectPath);
            }
            return newProjectName;
        }

        /// <summary>
        /// After the project folder, this overload also creates a program-key subfolder inside it
        /// and returns that subfolder's normalized path rather than the project's.
        /// </summary>
        public static string CreateNewProject(string area, string project, string programKey)
        {
            string newProjectName = null;
            if (StringType.StrCmp(area.Trim(), "", false) != 0 & StringType.StrCmp(project.Trim(), "", false) != 0)
            {
                string projectPath = FileHelper.MakePath(area, project + PolisInfo.DefaultExtensions.FAK_EXT);

                PriveVex.Common.IO.FileHelper.CreateDirectory(projectPath);

                projectPath = FileHelper.MakePath(area, project + PolisInfo.DefaultExtensions.FAK_EXT, programKey);
                PriveVex.Common.IO.FileHelper.CreateDirectory(projectPath);

                return FileHelper.NormalizePath(projectPath);
            }
            return newProjectName;
        }

        /// <summary>
        /// Creates only the area part that PolisProjectInfo parses from the path. The result is the
        /// normalized area path, or an empty string when CreateDirectory reports failure.
        /// </summary>
        public static string CreateNewArea(string path)
        {
            bool bRes;
            PolisProjectInfo pi = new PolisProjectInfo(path);
            bRes = PriveVex.Common.IO.FileHelper.CreateDirectory(pi.Area);
            if (bRes)
            {
                return FileHelper.NormalizePath(pi.Area);
            }
            return "";
        }
        #endregion

        #region XData parts

        /// <summary>
        /// This is a case-sensitive substring test that needs the name between backslashes. With
        /// XDATA_DIRNAME set to "Data", "C:\P\Data\x.ifx" passes, while "C:\P\data\x" and
        /// "C:\P\Data" do not.
        /// </summary>
        public bool IsValidXDataDir(string sFilename)
        {
            if (Strings.InStr(sFilename, "\\" + XDATA_DIRNAME + "\\", CompareMethod.Binary) > 0)
            {
                return true;
            }
            return false;
        }

        public string GetXDataPropName(string sFullPathName)
        {
            string PropName = null;
            return PropName;
        }
        #endregion

        /// <summary>
        /// Uses the cache when it is set and creates the folder when it is missing. The two out
        /// values are discarded.
        /// </summary>
        public static string GetDataPath()
        {
            bool b1 = false, b2 = false;
            string ss = "";
            bool b = false;
            return GetDataPath(b1, b2, ref b, ref ss);
        }

        public static string GetDataPath(bool forceRefresh, bool dontCreateIfNotExists, ref bool checkedAccessErrorOut, ref string originalPathOut)
        {
            string STR_PATH = "";
            // The registry is read when the cache is empty, with null counting as empty, or when
            // forceRefresh is set. The single | evaluates both tests.
            if (StringType.StrCmp(m_dataPath, string.Empty, false) == 0 | forceRefresh)
            {
                RegistryKey rkey;
                rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY);
                // A missing root key throws here, whereas most readers in this class return an
                // empty string in that case.
                if (rkey == null)
                {
                    throw new ApplicationException(
                        string.Format("Registry key {0} is missing!", REG_POLIS_KEY)
                    );
                }
                // The DataPath value must exist, because GetValue returns null for an absent value
                // and ToString needs an object. CheckRegistryValues writes this value when it is
                // absent.
                STR_PATH = rkey.GetValue("DataPath").ToString().Trim();
                rkey.Close();
                // An empty value or a lone backslash skips all checks: the method returns an empty
                // string and leaves the cache and both out values unchanged.
                if (StringType.StrCmp(STR_PATH, string.Empty, false) != 0 & StringType.StrCmp(STR_PATH, "\\", false) != 0)
                {
                    // "\\\\" in C# source is two backslashes, as in a UNC path such as
                    // \\server\share. An existing UNC folder is cached and returned without
                    // normalizing. If it is not found, CheckNetPathRoot decides. When that returns
                    // false, the result is an empty string with checkedAccessErrorOut false and
                    // nothing cached. When it returns true, the path goes on through the local
                    // handling below.
                    if (Strings.InStr(STR_PATH, "\\\\", CompareMethod.Binary) > 0)
                    {
                        if (Directory.Exists(STR_PATH))
                        {
                            checkedAccessErrorOut = true;
                            originalPathOut = STR_PATH;
                            m_dataPath = STR_PATH;
                            return STR_PATH;
                        }
                        else
                        {
                            bool pathIsValid = FileHelper.CheckNetPathRoot(STR_PATH);
                            if (!pathIsValid)
                            {
                                checkedAccessErrorOut = false;
                                originalPathOut = STR_PATH;
                                return "";
                            }
                        }
                    }
                    // originalPathOut keeps the trimmed registry text before normalizing, so
                    // callers can report exactly what was stored.
                    checkedAccessErrorOut = true;
                    originalPathOut = STR_PATH;
                    // When dontCreateIfNotExists is true, nothing is cached, and the raw trimmed
                    // text is returned at the end even if no such folder exists.
                    if (!dontCreateIfNotExists)
                    {
                        STR_PATH = FileHelper.NormalizePath(STR_PATH);
                        if (!Directory.Exists(STR_PATH))
                        {
                            // The folder is created and then checked again. The cache is set only
                            // when the folder now exists; otherwise the result is an empty string.
                            FileHelper.CreateDirectory(STR_PATH);
                            if (Directory.Exists(STR_PATH))
                            {
                                m_dataPath = STR_PATH;
                                return STR_PATH;
                            }
                            else
                                return "";
                        }
                        else
                        {
                            m_dataPath = STR_PATH;
                            return STR_PATH;
                        }
                    }
                }
            }
            else
                return m_dataPath;
            return STR_PATH;
        }

        public static bool SetDataPath(string path)
        {
            return SetDataPath(path, false);
        }

        /// <summary>
        /// A path that is empty after trimming writes nothing to the registry but clears the cache
        /// and returns true, so the next GetDataPath call reads the registry again. With noChecks
        /// set, the registry is updated even when the folder could not be created. A null path
        /// throws on Trim.
        /// </summary>
        public static bool SetDataPath(string path, bool noChecks)
        {
            path = path.Trim();
            if (StringType.StrCmp(path, "", false) != 0)
            {
                path = FileHelper.NormalizePath(path);
                if (!Directory.Exists(path))
                {
                    FileHelper.CreateDirectory(path);
                    if (!noChecks && !Directory.Exists(path))
                    {
                        return false;
                    }
                }
                RegistryKey rkey = Registry.LocalMachine;
                rkey = rkey.OpenSubKey(REG_POLIS_KEY, true);
                if (rkey == null)
                {
                    throw new ApplicationException(
                        string.Format("Registry key {0} is missing!", REG_POLIS_KEY)
                    );
                }
                try
                {
                    // Writes only on change to avoid a needless registry write; an absent
                    // DataPath counts as empty.
                    if (StringType.StrCmp(path, rkey.GetValue("DataPath", string.Empty).ToString(), false) != 0)
                    {
                        rkey.SetValue("DataPath", path);
                    }
                }
                catch (Exception exc)
                {
                    Exception ex = exc;
                    // The key is closed in the finally block before the exception reaches the
                    // caller.
                    throw ex;
                }
                finally
                {
                    rkey.Close();
                }
            }
            // The cache takes the normalized path, which is what GetDataPath returns until a
            // forced refresh.
            m_dataPath = path;
            return true;
        }

        /// <summary>
        /// One leading full stop is stripped from the extension, so ".fpl" and "fpl" both store
        /// "fpl". The program subkey is opened or created. Its default value gets the display name,
        /// and ".Net" is set to "1" so IsNet returns true. The result is true on every path that
        /// does not throw.
        /// </summary>
        public static bool RegisterProgram(string progKeyName, string progName, string progPath, string progExeName, string progExt)
        {
            RegistryKey rkeyPolisK;
            RegistryKey rkeyPolisKDep;

            rkeyPolisK = Registry.LocalMachine;
            rkeyPolisK = rkeyPolisK.OpenSubKey(REG_POLIS_KEY, true);

            if (rkeyPolisK != null)
            {
                string ext;
                if (progExt.StartsWith(MASKTEXT_FULLSTOP))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(progExt);
                    sb.Remove(0, 1);
                    ext = sb.ToString();
                }
                else
                {
                    ext = progExt;
                }

                rkeyPolisKDep = rkeyPolisK.OpenSubKey(progKeyName, true);
                if (rkeyPolisKDep == null)
                {
                    rkeyPolisKDep = rkeyPolisK.CreateSubKey(progKeyName);
                }
                rkeyPolisKDep.SetValue("", progName);
                rkeyPolisKDep.SetValue("AppPath", progPath);
                rkeyPolisKDep.SetValue("ExeName", progExeName);
                rkeyPolisKDep.SetValue("DefaultExt", ext);
                rkeyPolisKDep.SetValue(".Net", "1");

                rkeyPolisKDep.Close();
            }
            rkeyPolisK.Close();
            return true;
        }

        /// <summary>
        /// Returns the key name, the display name from the default value, AppPath, ExeName and
        /// DefaultExt. The result is null when the program subkey is absent. Each of those registry
        /// values must exist, since ToString is called on each GetValue result.
        /// </summary>
        public static NameValueCollection GetRegisteredProgram(string progKeyName)
        {
            NameValueCollection nvColl = new NameValueCollection();
            RegistryKey rkeyPolisK;
            RegistryKey rkeyPolisKDep;

            rkeyPolisK = Registry.LocalMachine;
            rkeyPolisK = rkeyPolisK.OpenSubKey(REG_POLIS_KEY, true);

            if (rkeyPolisK != null)
            {
                rkeyPolisKDep = rkeyPolisK.OpenSubKey(progKeyName, true);
                if (rkeyPolisKDep != null)
                {
                    nvColl.Add("progKeyName", progKeyName);
                    string name, appPath, exeName, defaultExt;
                    name = rkeyPolisKDep.GetValue("").ToString();
                    nvColl.Add("progName", name);
                    appPath = rkeyPolisKDep.GetValue("AppPath").ToString();
                    nvColl.Add("AppPath", appPath);
                    exeName = rkeyPolisKDep.GetValue("ExeName").ToString();
                    nvColl.Add("ExeName", exeName);
                    defaultExt = rkeyPolisKDep.GetValue("DefaultExt").ToString();
                    nvColl.Add("DefaultExt", defaultExt);
                    rkeyPolisKDep.Close();
                }
                else
                {
                    return null;
                }
            }
            rkeyPolisK.Close();
            return nvColl;
        }

        /// <summary>
        /// Stores entryValue under the key named progKeyName, in the given section of wPolis.ini in
        /// the install folder, and flushes it. Nothing is written when the install path is empty.
        /// </summary>
        public static void PutIniEntry(string progKeyName, string sectionName, string entryValue)
        {
            IniManager iniProg;
            string sIniFilename;
            if (StringType.StrCmp(GetPolisPath(), "", false) == 0)
            {
                return;
            }
            sIniFilename = GetPolisPath() + "wPolis.ini";
            iniProg = new IniManager(sIniFilename, sectionName);
            iniProg.PutString(progKeyName, entryValue);
            iniProg.IniFlushCache();
        }

        /// <summary>
        /// Creates the root key if it cannot be opened for writing. Each expected value is added as
        /// an empty string only when absent, and existing values are left as they are. Provider and
        /// the LastUser members of PolisAttribures are not created here, so reading them can still
        /// fall back to the empty-string default.
        /// </summary>
        public static void CheckRegistryValues()
        {
            RegistryKey rkey;
            string keyName = REG_POLIS_KEY;
            rkey = Registry.LocalMachine;
            rkey = rkey.OpenSubKey(keyName, true);
            if (rkey == null)
            {
                rkey = Registry.LocalMachine.CreateSubKey(keyName);
            }

            if (rkey.GetValue("AppPath") == null)
            {
                rkey.SetValue("AppPath", string.Empty);
            }
            if (rkey.GetValue("Assistant") == null)
            {
                rkey.SetValue("Assistant", string.Empty);
            }
            // A missing DataPath gets the default area. CreatePolisDefaultArea already stores it
            // through SetDataPath, and the write below stores the same text again. If the area
            // cannot be made, the exception is discarded and an empty string is stored.
            if (rkey.GetValue("DataPath") == null)
            {
                string defArea = "";
                try
                {
                    defArea = CreatePolisDefaultArea();
                }
                catch (Exception exc)
                {
                    Exception ex = exc;
                }
                rkey.SetValue("DataPath", defArea);
            }
            if (rkey.GetValue("DataStoreLocation") == null)
            {
                rkey.SetValue("DataStoreLocation", string.Empty);
            }
            if (rkey.GetValue("DefaultExt") == null)
            {
                rkey.SetValue("DefaultExt", string.Empty);
            }
            if (rkey.GetValue("DocumentsPath") == null)
            {
                rkey.SetValue("DocumentsPath", string.Empty);
            }
            if (rkey.GetValue("Email") == null)
            {
                rkey.SetValue("Email", string.Empty);
            }
            if (rkey.GetValue("ExeName") == null)
            {
                rkey.SetValue("ExeName", string.Empty);
            }
            if (rkey.GetValue("HelpDir") == null)
            {
                rkey.SetValue("HelpDir", string.Empty);
            }
            if (rkey.GetValue("LastProject") == null)
            {
                rkey.SetValue("LastProject", string.Empty);
            }
            if (rkey.GetValue("SN") == null)
            {
                rkey.SetValue("SN", string.Empty);
            }
            if (rkey.GetValue("User") == null)
            {
                rkey.SetValue("User", string.Empty);
            }
            if (rkey.GetValue("Version") == null)
            {
                rkey.SetValue("Version", string.Empty);
            }
        }

        #endregion Public functions

    }  //End of PolisInfo


}  //End of PolisManager
