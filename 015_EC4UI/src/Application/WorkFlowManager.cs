/*
 * Customises the framework's workflow base class for the EC4 composite application. It supplies
 * the authorization above and the EC4 task inspector, stores the per-module flags passed to its
 * constructor, and copies them onto the workspace once it loads. It also shapes the splash screen
 * and, on closing, offers to save before releasing the module licences. The base class decides
 * when each override runs, and each override calls its base implementation before adding its own
 * steps. The flags are set only in the constructor, so they must be known before the manager is
 * created.
 */
namespace EC4_UI.Application
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using PriveVex.Common;
    using PriveVex.Framework.ApplicationSystem;
    using PriveVex.UIToolkit.UICommon;
    using EC4.BaseTypes;
    using Global_Classes.Protection;


    public class WorkFlowManager : WorkFlowManagerBase
    {
        #region Constructors (1) 

        /// <summary>
        /// Only stores the arguments; no licence or workspace work happens until the base class
        /// calls the overrides.
        /// </summary>
        public WorkFlowManager(bool run, bool isCorrectEC4BeamVersion, bool isCorrectEC4SlabVersion, bool isCorrectEC4ColumnVersion, bool isCorrectEC4BeamFireVersion)
        {
            m_RM = new Resourcer();
            m_Run = run;
            m_IsCorrectEC4BeamVersion = isCorrectEC4BeamVersion;
            m_IsCorrectEC4SlabVersion = isCorrectEC4SlabVersion;
            m_IsCorrectEC4ColumnVersion = isCorrectEC4ColumnVersion;
            m_IsCorrectEC4BeamFireVersion = isCorrectEC4BeamFireVersion;
        }

        #endregion Constructors 

        #region Methods (6) 

        // Protected Methods (6) 

        protected override IAuthorization GetAuthorization()
        {
            return new EC4_UIAuthorization();
        }

        protected override ITaskInspector GetTaskInspector()
        {
            return new EC4TaskInspector();
        }

        protected override bool checkLicense(
            MyApplicationContext appContext,
            ApplicationInfo appInfo,
            LicenseInfo licInfo)
        {
            // The base check still runs, but its result is discarded and this override always
            // returns true.
            base.checkLicense(appContext, appInfo, licInfo);

            return true;
        }


        /// <summary>
        /// Initializes additional process information.
        /// This method is meant to be overriden.
        /// </summary>
        protected override void prepareApplication(ApplicationInfo appInfo)
        {
            base.prepareApplication(appInfo);
        }

        protected override void onWorkspaceLoaded(WorkspaceLoadedEventArgs args)
        {
            base.onWorkspaceLoaded(args);

            // When m_Run is false the workspace keeps its own module flags. The cast through
            // object converts args.Workspace whatever its static type, and it throws
            // InvalidCastException if the loaded workspace is not an EC4_Composite_UI_Workspace.
            if (m_Run == true)
            {
                ((EC4_Composite_UI_Workspace)((object)args.Workspace)).HasBeam = m_IsCorrectEC4BeamVersion;
                ((EC4_Composite_UI_Workspace)((object)args.Workspace)).HasFire = m_IsCorrectEC4BeamFireVersion;
                ((EC4_Composite_UI_Workspace)((object)args.Workspace)).HasSlab = m_IsCorrectEC4SlabVersion;
                ((EC4_Composite_UI_Workspace)((object)args.Workspace)).HasColumn = m_IsCorrectEC4ColumnVersion;
            }
        }

        protected override void preSplashScreenOpen(PreSplashScreenOpenEventArgs args)
        {
            base.preSplashScreenOpen(args);

            // The path is relative, so the bitmap is read from an Images folder under the
            // process's current directory, and the Bitmap constructor throws if the file is
            // missing.
            args.SplashScreen.Image = new Bitmap(System.IO.Path.Combine("Images", "Splash.bmp"));

            // A 600 by 400 rectangle starting at the origin; set as the splash window's Region it
            // clips the window to that area, so anything outside 600x400 is not drawn.
            System.Drawing.Point[] points = new System.Drawing.Point[]
            {
                new Point(0,0),
                new Point(600,0),
                new Point(600,400),
                new Point(0,400),
            };

            System.Drawing.Drawing2D.GraphicsPath g = new System.Drawing.Drawing2D.GraphicsPath();
            g.AddPolygon(points);
            System.Drawing.Region r = new System.Drawing.Region(g);
            args.SplashScreen.Region = r;
        }

        protected override void onApplicationClosing(ApplicationClosingEventArgs args)
        {
            //Εκτέλεση του default methodoy (μη διαγράψετε)
            base.onApplicationClosing(args);

            CompositeCommander myCompositeCommander = new CompositeCommander();

            DialogResult result;

            // Yes saves and cancels the close if saving returns false, Cancel cancels the close,
            // and No closes without saving.
            result = myCompositeCommander.SaveYesNoCancel();

            if (result == DialogResult.Yes)
            {
                if (myCompositeCommander.Save() == false) args.Cancel = true;
            }
            else if (result == DialogResult.Cancel)
            {
                args.Cancel = true;
            }
            // This release step runs whatever was chosen above, including when args.Cancel has
            // just been set.
            string[] codedModules = new String[3] { "EC4_Beam", "EC4_Slab", "EC4_Column" };

            LicenseLibrary.License license = new LicenseLibrary.License();
            string userID = license.GetUserID();
            license.FreeLicense(userID, codedModules);
        }

        protected override CommandLineParserBase readCommandLine()
        {
            // Environment.GetCommandLineArgs includes the executable path as its first element,
            // and any exception from Parse reaches the caller.
            string[] commandArgs = Environment.GetCommandLineArgs();
            ApplicationCommandLineParser parser = new ApplicationCommandLineParser(commandArgs);

            try
            {
                parser.Parse();

                return parser;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion Methods 

        #region Data Members (5) 

        private bool m_IsCorrectEC4BeamVersion;
        private bool m_IsCorrectEC4SlabVersion;
        private bool m_IsCorrectEC4ColumnVersion;
        private bool m_IsCorrectEC4BeamFireVersion;
        private bool m_Run;
        private Resourcer m_RM;
        #endregion Data Members 
    }
}
