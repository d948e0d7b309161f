using System;
using System.Windows.Forms;
using PassiveView.WorkSpace;
using PriveVex.Windows.Forms.SplashScreen;

namespace ApplicationGUI
{
    /// <summary>
    /// The building program's splash screen. It is shown first thing at start-up and closes itself
    /// once the main window (the workspace) is up, as the framework's own start does
    /// (MyApplicationContext waits on Application.Idle for its main form to be visible).
    /// </summary>
    public static class SplashFacade
    {
        private static ctlrSplashScreen m_splash;

        public static void ShowSplashScreen()
        {
            if (m_splash != null)
                return;
            m_splash = new ctlrSplashScreen();
            m_splash.Image = Properties.Resources.splashscreen_expert_2010;
            m_splash.Show();
            Application.Idle += new EventHandler(Application_Idle);
        }

        private static void Application_Idle(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is IWorkSpace && form.Visible)
                {
                    Application.Idle -= new EventHandler(Application_Idle);
                    form.Activate();
                    m_splash.Close();
                    m_splash = null;
                    return;
                }
            }
        }
    }
}
