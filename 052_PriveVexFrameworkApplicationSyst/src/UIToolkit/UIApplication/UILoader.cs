using System;
using System.Windows.Forms;
using PriveVex.Framework.ApplicationSystem;

namespace PriveVex.UIToolkit.UIApplication
{
    /// <summary>
    /// Sets up the application's main view: a context without a main form gets the form whose
    /// type the "mainView" application setting names.
    /// </summary>
    public class UILoader
    {
        private const string SETTING_MAINVIEW = "mainView";

        public void Initialize(MyApplicationContext appContext)
        {
            if (appContext.MainForm != null)
            {
                return;
            }
            string typeName = System.Configuration.ConfigurationSettings.AppSettings.Get(SETTING_MAINVIEW);
            if (string.IsNullOrEmpty(typeName))
            {
                return;
            }
            appContext.MainForm = (Form)Activator.CreateInstance(Type.GetType(typeName, true));
        }
    }
}
