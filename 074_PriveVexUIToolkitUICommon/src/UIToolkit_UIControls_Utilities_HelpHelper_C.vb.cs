/*
 * Wraps a HelpProvider and opens help through Help.ShowHelp with different navigators. The
 * provider's HelpNamespace is set only when the chosen file exists. The static ApplicationHelpFile
 * holds the application-wide help path and fills it in lazily. When the stored path is missing, it
 * tries the resolved path, then the path with relative prefixes removed under PriveVexHelpPath. It
 * writes back the first candidate that exists.
 */
using System;
using System.Windows.Forms;
using PriveVex.Common.IO;
using Microsoft.VisualBasic;
using System.IO;

namespace PriveVex.UIToolkit.UICommon
{
    public class HelpHelper
    {
        #region Private Members

        private HelpProvider m_hp;
        #endregion

		//============================================================
		//  Public Members
		//============================================================
		#region Public Members
        protected static string _applicationHelpFile;
        public static string ApplicationHelpFile
        {
            get 
            {
                // Fallbacks run only while the stored path is missing; once a candidate is written
                // back, later reads return straight away.
                if (!File.Exists(_applicationHelpFile))
                {
                    string strPath = _applicationHelpFile;
                    if (!File.Exists(strPath))
                        strPath = PathResolver.Resolve(strPath);
                    if (!File.Exists(strPath))
                    {
                        // Every "..\" and ".\" is removed, then the help folder is prefixed, so
                        // "..\help\app.chm" becomes PriveVexHelpPath followed by "help\app.chm".
                        strPath = Strings.Replace(strPath, @"..\", "", 1, -1, CompareMethod.Binary);
                        strPath = Strings.Replace(strPath, @".\", "", 1, -1, CompareMethod.Binary);
                        strPath = string.Format("{0}{1}", PathResolver.PriveVexHelpPath, strPath);
                    }
                    // If no candidate exists, the stored value is returned unchanged, even though
                    // that file does not exist.
                    if (File.Exists(strPath))
                        _applicationHelpFile = strPath;
                }
                return _applicationHelpFile;
            }
            set { _applicationHelpFile = value; }
        }
        #endregion

        //============================================================
        //  Constructors
        //============================================================
        #region Constructors

        public HelpHelper(string filename)
        {
            this.m_hp = new System.Windows.Forms.HelpProvider();
            // A missing file leaves HelpNamespace at its default, and the show methods below pass
            // that value on as it is.
            if(File.Exists(filename))
                m_hp.HelpNamespace = filename;
        }

        public HelpHelper()
        {
            this.m_hp = new System.Windows.Forms.HelpProvider();
            // The getter is called twice here, so its fallback search can run twice when no file
            // is found.
            if (File.Exists(ApplicationHelpFile))
                m_hp.HelpNamespace = ApplicationHelpFile;
        }
		#endregion
		
		#region Exposed Methods

        public void ShowHelp(Control owner)
        {
            Help.ShowHelp(owner, m_hp.HelpNamespace);
        }

        public void ShowHelpIndex(Control owner)
        {
            Help.ShowHelpIndex(owner, m_hp.HelpNamespace);
        }

        public void ShowHelpSearch(Control owner)
        {
            // HelpNavigator.Find with an empty parameter opens the help file's search page rather
            // than a topic.
            Help.ShowHelp(owner, m_hp.HelpNamespace, HelpNavigator.Find, "");
        }

        public void SearchHelp(Control owner, string keyword)
        {
            Help.ShowHelp(owner, m_hp.HelpNamespace, HelpNavigator.KeywordIndex, keyword);
        }

        public void ShowTopic(Control owner, string keyword)
        {
            // The keyword is a topic path inside the help file, such as the "html\orders.htm" that
            // HelpFileAdapter builds.
            Help.ShowHelp(owner, m_hp.HelpNamespace, HelpNavigator.Topic, keyword);
        }
		#endregion
    }
}
