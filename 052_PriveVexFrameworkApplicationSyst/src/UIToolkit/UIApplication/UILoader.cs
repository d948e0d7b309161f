using System;
using System.Windows.Forms;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.Windows.Forms;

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
            Form mainView = (Form)Activator.CreateInstance(Type.GetType(typeName, true));
            appContext.MainForm = mainView;
            // The main view's description names its controller and its widgets.
            ViewWidgetSettings widgets = WidgetBuilder.Settings.GetViewWidgetSettings(mainView.GetType().Name);
            if (widgets != null)
            {
                ctlrViewBase controller = (ctlrViewBase)Activator.CreateInstance(Type.GetType(widgets.Properties["controller"], true));
                controller.BindView((IView)mainView, new WidgetBuilder(mainView, controller, widgets));
            }
        }
    }
}
