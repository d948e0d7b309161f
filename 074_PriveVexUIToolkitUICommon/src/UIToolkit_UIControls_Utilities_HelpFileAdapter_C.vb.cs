/*
 * Opens a help topic named by a request string. The static ReadFile forwards to one shared
 * instance, starting from the application help file. The request may end in "/helpfile:" followed
 * by a file name; such a file in the help folder replaces the application help file. After both
 * paths are resolved, the last segment of the topic path is shown from the "html" folder of that
 * help file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using PriveVex.Common.IO;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.UIToolkit.UICommon
{
    public sealed class HelpFileAdapter
    {
        #region Private Members

        /// <summary>
        /// Created once by the static constructor; every ReadFile call goes through it.
        /// </summary>
        private static HelpFileAdapter m_instance;
        #endregion

        #region Public Member

        public static void ReadFile(string helpFile, Control ownerWindow)
        {
            m_instance.pReadHelpFile(HelpHelper.ApplicationHelpFile, helpFile, ownerWindow);
        }
        #endregion

        //============================================================
        //  Constructors
        //============================================================
        #region Constructors


        static HelpFileAdapter()
        {
            HelpFileAdapter.m_instance = new HelpFileAdapter();
        }

        public HelpFileAdapter()
        {
        }
        #endregion

        #region Hidden Members

        private void pReadHelpFile(
            string appHelpFile,
            string helpFile,
            Control ownerWindow
        )
        {
            // For example, "Views\Orders.htm /helpfile: Sales.chm" is lowercased and split. The
            // topic becomes "views\orders.htm" after RTrim, and the trimmed tail "sales.chm" is
            // appended to PriveVexHelpPath with no separator added.
            string[] Parts = Strings.Split(Strings.LCase(helpFile), "/helpfile:", -1, CompareMethod.Binary);
            helpFile = Strings.RTrim(Parts[0]);
            if (Parts.Length > 1 
                && (!string.IsNullOrEmpty(Parts[1]) 
                    && (Strings.Trim(Parts[1]) != string.Empty)))
            {
                System.Text.StringBuilder filepath = new System.Text.StringBuilder();
                filepath.Append(PathResolver.PriveVexHelpPath);
                filepath.Append(Strings.Trim(Parts[1]));
                // The named file replaces the application help file only if it exists; otherwise
                // the default stays.
                if (System.IO.File.Exists(filepath.ToString()))
                    appHelpFile = filepath.ToString();
            }
            // Resolving happens only when the path is non-empty.
            if (!string.IsNullOrEmpty(appHelpFile))
                appHelpFile = PathResolver.Resolve(appHelpFile);
            helpFile = PathResolver.Resolve(helpFile);

            // When either path is empty or the help file is missing, nothing is shown and no error
            // is raised.
            if ((!string.IsNullOrEmpty(appHelpFile) && (!string.IsNullOrEmpty(helpFile) && System.IO.File.Exists(appHelpFile))))
            {
                string htmlfile;
                string filename;
                HelpHelper hh = new HelpHelper(appHelpFile);
                Parts = Strings.Split(helpFile, "/helpfile:", -1, CompareMethod.Binary);
                helpFile = Parts[0];
                // Keeps only the last backslash-separated segment, so "views\orders.htm" becomes
                // topic "html\orders.htm".
                Parts = Strings.Split(helpFile, "\\", -1, CompareMethod.Binary);
                filename = Parts[Parts.Length - 1];
                htmlfile = string.Format("html\\{0}",filename);
                hh.ShowTopic(ownerWindow,htmlfile);
            }
        }




        #endregion
    }
}
