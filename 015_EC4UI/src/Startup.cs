/*
 * Starts the EC4 application: Main creates an EntryPoint, whose constructor works out where
 * libraries live, and then calls Run. Setup reads the required framework version from the
 * application settings and picks the application library folder. It also builds the shared
 * framework and database folders for that version under Common Program Files, then registers an
 * AssemblyResolve handler that searches them. Setup problems are collected in m_errorBuilder
 * instead of being thrown, and Run shows them in a message box. Otherwise Run checks the licences
 * and, if enough modules are licensed, hands control to WorkFlowManager. The resolver is
 * registered only when setup succeeds.
 */
namespace EC4_UI
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;
    using System.Configuration;
    using EC4.BaseTypes;
    using Global_Classes.Protection;

    internal class Startup
    {
        #region Constructors (1) 

        public Startup()
        {
        }

        #endregion Constructors

        #region Methods (4) 

        // Private Methods (4) 

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            pInitialize();
        }

        private static void pInitialize()
        {
            // The constructor performs all path setup and registers the resolver, so both are done
            // before Run executes.
            EntryPoint entry = new EntryPoint();
            entry.Run();
        }

        #endregion Methods
    }

    public class EntryPoint
    {
        #region Constructors (1) 

        public EntryPoint()
        {
            // Protection is created before pInitialize registers the resolver, so its assembly
            // cannot be found by that handler.
            prot = new Protection();
            pInitialize();
        }

        #endregion Constructors 

        #region Methods (5) 

        // Private Methods (2) 

        /// <summary>
        /// This method starts the application.
        /// </summary>
        private void pRun(string applicationTaskName)
        {
            bool isCorrectEC4BeamVersion = false;
            bool isCorrectEC4ColumnVersion = true;
            bool isCorrectEC4SlabVersion = true;
            bool isCorrectEC4BeamFireVersion = true;
            bool isCorrectEC4BeamCrackingVersion = true;
            ProtectionNmspc.PROTECTION_RESULTS checkLicenseResult = ProtectionNmspc.PROTECTION_RESULTS.KEY_NOT_FOUND;

            isCorrectEC4BeamVersion = true; // for free licenses

            // The return value becomes the beam flag, and the other module flags and the result
            // code are updated through ref, so the true assigned just above is always replaced.
            isCorrectEC4BeamVersion = CheckLicense.Run(m_RM, ref isCorrectEC4ColumnVersion,
                                                       ref isCorrectEC4SlabVersion, ref isCorrectEC4BeamFireVersion,
                                                       ref isCorrectEC4BeamCrackingVersion, ref checkLicenseResult);

            // Without the beam module the method returns without starting anything and without
            // showing a message.
            if (isCorrectEC4BeamVersion == false)
                return;

            if (isCorrectEC4BeamVersion == true)
            {
                // The workflow starts when at least one of column, slab or fire is also licensed;
                // the cracking flag alone does not count. Initialize receives the task name from
                // Run, which is empty when started from Main.
                if (isCorrectEC4ColumnVersion == true || isCorrectEC4SlabVersion == true || isCorrectEC4BeamFireVersion == true)
                {
                    EC4_UI.Application.WorkFlowManager wfm = new EC4_UI.Application.WorkFlowManager(isCorrectEC4BeamVersion,
                                                                                                       isCorrectEC4ColumnVersion,
                                                                                                       isCorrectEC4SlabVersion,
                                                                                                       isCorrectEC4BeamFireVersion,
                                                                                                       isCorrectEC4BeamCrackingVersion);
                    wfm.Initialize(applicationTaskName);
                    return;
                }
            }

            // Reached only when beam is licensed but column, slab and fire are all false; the
            // result code chooses which resource message is shown.
            if (checkLicenseResult == ProtectionNmspc.PROTECTION_RESULTS.KEY_NOT_FOUND)
            {
                MessageBox.Show(m_RM.GetString("MSG_KEY_MESSAGE"), m_RM.GetString("MSG_KEY_HEADER"));
            }
            else if (checkLicenseResult == ProtectionNmspc.PROTECTION_RESULTS.CC32_IS_NOT_PROTECTED)
            {
                MessageBox.Show(m_RM.GetString("MSG_LICENSE_MESSAGE"), m_RM.GetString("MSG_LICENSE_MESSAGE"));
            }
            else
            {
                MessageBox.Show(m_RM.GetString("MSG_KEY_ERROR"), m_RM.GetString("MSG_KEY_ERROR"));
            }
        }

        private void pInitialize()
        {
            m_errorBuilder = new StringBuilder();
            // The order of this list sets search priority in the resolver: DevExpress, then
            // PriveVex, then System.
            m_libraries = new ArrayList();
            m_libraries.Add("DevExpress");
            m_libraries.Add("PriveVex");
            m_libraries.Add("System");

            // The value names the version folder; for a value X the framework path becomes Common
            // Files\PriveVex\framework\X\bin\.
            string frameworkVersion = System.Configuration.ConfigurationSettings.AppSettings.Get(SETTINGSNAME_FRAMEWORK);

            // An empty setting records an error and stops here, leaving every path empty and no
            // resolver registered.
            if (frameworkVersion == "")
            {
                m_errorBuilder.Append(EXCEPTION_MESSAGE_FRAMEWORK_ATTRIBUTE);
                m_errorBuilder.Append(Environment.NewLine);
                return;
            }
            StringBuilder buffer = new StringBuilder();
            // A bin subfolder of the startup folder is preferred when it exists; the trailing
            // backslash lets file names be appended directly.
            buffer.Append(System.Windows.Forms.Application.StartupPath);
            buffer.Append(@"\bin");
            if (Directory.Exists(buffer.ToString()) == true)
            {
                buffer.Append(@"\");
                m_applicationLibrariesPath = buffer.ToString();
            }
            else
            {
                buffer = new StringBuilder();
                buffer.Append(System.Windows.Forms.Application.StartupPath);
                buffer.Append(@"\");
                m_applicationLibrariesPath = buffer.ToString();
            }

            buffer = new StringBuilder();
            buffer.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
            buffer.Append(@"\PriveVex\framework\");
            buffer.Append(frameworkVersion);
            buffer.Append(@"\bin\");

            m_commonFrameworkLibrariesPath = buffer.ToString();

            // A missing framework folder stops setup, and the version is inserted into the message
            // through its {0} slot.
            if (Directory.Exists(m_commonFrameworkLibrariesPath) == false)
            {
                m_errorBuilder.AppendFormat(EXCEPTION_MESSAGE_FRAMEWORK, frameworkVersion);
                m_errorBuilder.Append(Environment.NewLine);
                return;
            }

            // The database folder is not checked here, because pGetAssemPathFromLibraries tests it
            // on each lookup.
            buffer = new StringBuilder();
            buffer.Append(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles));
            buffer.Append(@"\PriveVex\database\");
            buffer.Append(frameworkVersion);
            buffer.Append(@"\bin\");

            m_commonDatabaseLibrariesPath = buffer.ToString();

            // Registered last, after all three paths are set; the runtime raises this event only
            // when its own probing fails to find an assembly.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(pAssemblyResolveEventHandler);
        }

        /// <summary>
        /// This method is a event handler for AssemblyResolve.
        /// </summary>
        /// <param name="sender">Object that creates the event.</param>
        /// <param name="args">ResolveEventArgs event arguments.</param>
        /// <returns>Assembly</returns>
        private System.Reflection.Assembly pAssemblyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            string filename;
            // A two-letter code such as en, used as a subfolder name for culture-specific
            // libraries.
            string culture = System.Windows.Forms.Application.CurrentCulture.TwoLetterISOLanguageName;

            if (args.Name.IndexOf(",") != -1)
                filename = args.Name.Substring(0, args.Name.IndexOf(",")) + EXTENSION_DLL;
            else
                filename = args.Name + EXTENSION_DLL;

            string path;

            string fromCurrentAssembliesPath = m_applicationLibrariesPath + filename;
            string fromLocaleAssembliesPath = m_applicationLibrariesPath + culture + @"\" + filename;

            // Search order is the application folder, then its culture subfolder, then the
            // framework and database libraries; the first existing file wins.
            if (File.Exists(fromCurrentAssembliesPath) == true)
            {
                path = fromCurrentAssembliesPath;
            }
            else if (File.Exists(fromLocaleAssembliesPath) == true)
            {
                path = fromLocaleAssembliesPath;
            }
            else
            {
                path = pGetAssemPathFromLibraries(filename, culture);
            }
            // An empty path means nothing matched in the shared libraries.
            if (path != "" && File.Exists(path) == true)
                return Assembly.LoadFrom(path);
            string assemblyName = args.Name.IndexOf(",") != -1 ? args.Name.Substring(0, args.Name.IndexOf(",")) : args.Name;
            // A requested name ending in .dll, such as Foo.dll, gets an empty run-only dynamic
            // assembly named with the full requested name instead of null.
            if (assemblyName.EndsWith(EXTENSION_DLL) == true)
            {
                AssemblyName myname = new AssemblyName();
                myname.Name = args.Name;
                return Thread.GetDomain().DefineDynamicAssembly(myname,
                                                                   AssemblyBuilderAccess.Run);
            }
            // Returning null leaves the load failure to the runtime.
            return null;
        }

        private string pGetAssemPathFromLibraries(string filename, string culture)
        {
            string path;

            // Framework folder first, then database folder; a folder that does not exist is
            // skipped.
            if (Directory.Exists(m_commonFrameworkLibrariesPath) == true)
            {
                path = pGetAssemPathFromLibraries(m_commonFrameworkLibrariesPath, filename, culture);
                if (path != "")
                    return path;
            }

            if (Directory.Exists(m_commonDatabaseLibrariesPath) == true)
            {
                path = pGetAssemPathFromLibraries(m_commonDatabaseLibrariesPath, filename, culture);
                if (path != "")
                    return path;
            }

            return "";
        }

        /// <summary>
        /// For a library path P, file F.dll and culture en, checks P+F.dll first, then for each
        /// library L in list order P+L\en\F.dll followed by P+L\F.dll, and returns empty if none
        /// exists.
        /// </summary>
        private string pGetAssemPathFromLibraries(string libraryPath, string filename, string culture)
        {
            StringBuilder buffer = new StringBuilder();

            string path = libraryPath + filename;
            if (File.Exists(path) == true)
                return path;

            string library;
            for (int i = 0; i < m_libraries.Count; i++)
            {
                library = Convert.ToString(m_libraries[i]);

                buffer.Append(libraryPath);
                buffer.Append(library);
                buffer.Append(@"\");
                buffer.Append(culture);
                buffer.Append(@"\");
                buffer.Append(filename);

                path = buffer.ToString();
                if (File.Exists(path))
                    return path;

                // The buffer is cleared between probes, otherwise the next path would be appended
                // to the previous one.
                buffer.Remove(0, buffer.Length);

                buffer.Append(libraryPath);
                buffer.Append(library);
                buffer.Append(@"\");
                buffer.Append(filename);

                path = buffer.ToString();
                if (File.Exists(path))
                    return path;

                buffer.Remove(0, buffer.Length);
            }
            return "";
        }

        public void Run()
        {
            // m_RM is assigned only here, and pRun reads it for its messages, so starting through
            // Run(string) alone leaves it null.
            m_RM = new Resourcer();
            Run(string.Empty);
        }

        public void Run(string applicationTaskName)
        {
            // Any message recorded during constructor setup blocks startup and is shown instead.
            string error = m_errorBuilder.ToString();

            if (error == "")
            {
                pRun(applicationTaskName);
            }
            else
            {
                MessageBox.Show(
                    "Σφάλμα κατά την εκκίνηση της εφαρμογής." + Environment.NewLine +
                    "Σφάλμα : " + error, "Civil.Net Application Framework", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Methods

        #region Data Members (10) 
        /// <summary>
        /// Key of the appSettings entry that holds the framework version.
        /// </summary>
        public const string SETTINGSNAME_FRAMEWORK = "framework";
        public const string SETTINGSNAME_CULTURE = "culture";

        private const string EXTENSION_DLL = ".dll";
        private const string EXTENSION_RESOURCES_DLL = ".resources.dll";
        private Protection prot;
        private Resourcer m_RM;
        /// <summary>
        /// The {0} slot in EXCEPTION_MESSAGE_FRAMEWORK below receives the required version.
        /// </summary>
        private string EXCEPTION_MESSAGE_FRAMEWORK_ATTRIBUTE = "Δεν έχει καθοριστεί η απαιτούμενη έκδοση του CNAF.";
        private string EXCEPTION_MESSAGE_FRAMEWORK = "Δεν έχετε εγκατεστημένη τη σωστή έκδοση του " +
                "Civil.Net Application Framework. " + Environment.NewLine +
                "Απαιτείται η έκδοση [{0}]. " + Environment.NewLine +
                "Παρακαλώ επικοινωνήστε με το τμήμα τεχνικής υποστήριξης.";
        /// <summary>
        /// Created in pInitialize; any content left in it stops Run from starting the application.
        /// </summary>
        private StringBuilder m_errorBuilder = null;
        private ArrayList m_libraries = null;
        /// <summary>
        /// Each path ends with a backslash once set, so file and folder names are appended without
        /// a separator.
        /// </summary>
        private string m_applicationLibrariesPath = "";
        private string m_commonFrameworkLibrariesPath = "";
        private string m_commonDatabaseLibrariesPath = "";
        #endregion Data Members 
    }
}
