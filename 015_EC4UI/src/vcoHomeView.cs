/*
 * Supports the home page view. It supplies two resized images for display and opens pages of the
 * help file that matches the interface culture. The view holds the main workspace and its App, and
 * refreshes App whenever the workspace raises NotifyOpenCalled, so help paths follow the current
 * startup directory. When the view completes, the first command-line argument, if there is one, is
 * opened as a job at most once per process. The edit-view overrides for filtering, position,
 * loading and saving do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon;

namespace EC4_UI
{
    public class vcoHomeView : ViewContextObjectBase
    {
        private Image m_BuildingPic;
        private Image m_VELRANEX_LOGO_Pic;

        /// <summary>
        /// Main workspace and its application; both are read again in OnBindViewCompleted, and the
        /// application is refreshed on NotifyOpenCalled.
        /// </summary>
        private EC4_Composite_UI_Workspace r_workspace;
        private EC4_App.EC4CompositeApplication r_App;

        public Image BuildingPic { get { return m_BuildingPic; } }

        public Image VELRANEX_CONTACT_LOGO_Pic { get { return m_VELRANEX_LOGO_Pic; } }

        /// <summary>
        /// Both images load from the Images folder of the startup directory; a missing file makes
        /// the Bitmap constructor throw, so the view cannot be created.
        /// </summary>
        public vcoHomeView()
        {
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            r_App = r_workspace.App;

            m_BuildingPic = new Bitmap(System.IO.Path.Combine(r_App.StartupDirectory, "Images", "Building.bmp"));
            // new Bitmap(image, width, height) draws a scaled copy, here 234 by 863 pixels; the
            // logo below is scaled to 412 by 122.
            m_BuildingPic = new Bitmap(m_BuildingPic, 234, 863);


            m_VELRANEX_LOGO_Pic = new Bitmap(System.IO.Path.Combine(r_App.StartupDirectory, "Images", "VELRANEX_Contact_Logo.bmp"));
            m_VELRANEX_LOGO_Pic = new Bitmap(m_VELRANEX_LOGO_Pic, 412, 122);
        }

        /// <summary>
        /// el and el-GR use the Greek help file; every other culture uses the English one. The
        /// topic string names both the .chm and the page inside it, so its file part must match the
        /// file being opened.
        /// </summary>
        public void OdigosVasikonErgasion()
        {
            // With Topic navigation, ShowHelp treats the last argument as the page to display.
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/OdigosBasikonErgasion.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion.htm");
                    break;
            }
        }

        /// <summary>
        /// Same culture choice as OdigosVasikonErgasion, but opens a different page.
        /// </summary>
        public void OdigosVasikonErgasionColumn()
        {
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/OdigosBasikonErgasion_Ipostiloma.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion_Ipostiloma.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion_Ipostiloma.htm");
                    break;
            }
        }

        /// <summary>
        /// Same culture choice as OdigosVasikonErgasion, but opens a different page.
        /// </summary>
        public void OdigosVasikonErgasionPlaka()
        {
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/OdigosBasikonErgasion_Plaka.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion_Plaka.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/OdigosBasikonErgasion_Plaka.htm");
                    break;
            }
        }


        /// <summary>
        /// Same culture choice as OdigosVasikonErgasion, but opens a different page.
        /// </summary>
        public void LimenoParadeigma()
        {
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/LymenoParadeigma.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigma.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigma.htm");
                    break;
            }
        }

        /// <summary>
        /// Same culture choice as OdigosVasikonErgasion, but opens a different page.
        /// </summary>
        public void LimenoParadeigmaPlaka()
        {
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/LymenoParadeigmaPlaka.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigmaPlaka.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigmaPlaka.htm");
                    break;
            }
        }

        /// <summary>
        /// Same culture choice as OdigosVasikonErgasion, but opens a different page.
        /// </summary>
        public void LimenoParadeigmaColumn()
        {
            HelpNavigator nav1 = HelpNavigator.Topic;

            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam.chm", nav1, "EC4Beam.chm::/LymenoParadeigmaIpostiloma.htm");
                    break;

                case "en":
                case "en-US":
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigmaIpostiloma.htm");
                    break;

                default:
                    Help.ShowHelp(base.ViewManager().GetMainView(), r_App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm", nav1, "EC4Beam - EN.chm::/LymenoParadeigmaIpostiloma.htm");
                    break;
            }
        }


        #region --- base class overrides ---

        public override void Load()
        {
            // Subscribes so that r_App follows the workspace whenever it opens a file.
            r_workspace.NotifyOpenCalled += new EventHandler(r_workspace_NotifyOpenCalled);
        }

        private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
        {
            // The workspace's App can change when a file is opened, so the cached reference is
            // replaced; help paths then use the new App's startup directory.
            r_App = r_workspace.App;
        }

        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            // Unsubscribing with a new delegate still removes the earlier one, because delegate
            // equality compares the target instance and the method.
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
        }

        protected override void OnViewPageChanged(object sender, ViewEventArgs e)
        {
            base.OnViewPageChanged(sender, e);
            // Leaving the page also drops the subscription, just as closing the view does.
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
        }

        /// <summary>
        /// Static, so it is shared by every instance: the command-line file opens once per process,
        /// even if the home view is created again.
        /// </summary>
        private static bool _initialized = false;

        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);

            string[] cmdline = Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the program path at index 0, so index 1 is the first real
            // argument; "EC4_UI.exe job.cmp" opens job.cmp.
            if (cmdline.Length > 1 && !_initialized)
            {
                _initialized = true;
                r_workspace.Open(cmdline[1]);
            }
        }

        public override void OnBindViewCompleted()
        {
            // Reads the workspace and its App again after binding, so the view uses whichever
            // workspace is main at that point.
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            r_App = r_workspace.App;

        }

        public override bool ApplyFilter()
        {
            // Always returns true, so nothing on this view is filtered out.
            return true;
        }

        /// <summary>
        /// Empty: position changes, loading by key and saving do nothing on this view.
        /// </summary>
        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
        }

        public override void Load(object key)
        {
        }

        public override void Save()
        {
        }

        #endregion
    }

}
