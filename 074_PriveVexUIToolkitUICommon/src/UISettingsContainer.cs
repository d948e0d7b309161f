/*
 * Holds one process-wide instance, built in the static constructor. That instance loads the UI
 * settings from the "uiSettings" configuration section and links them back to itself. Settings and
 * GetInstance both reach that single instance.
 */
using System;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.Common.Configuration;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Summary description for UISettingsContainer.
	/// </summary>
	public class UISettingsContainer
    {
        private UISettings    m_setting;
        private static UISettingsContainer m_instance;
       
        /// <summary>
        /// Static, so handlers stay attached for the life of the process. The sender passed to them
        /// is the UISettings object.
        /// </summary>
        public 	static event EventHandler AppSettingsChanged;

		public static UISettings Settings 
		{
			get {return m_instance.getSettings();}
		}

        internal UISettingsContainer Container
        {
            get {return m_instance;}
        }

		/// <summary>
		/// Runs once, before the type is first used. If configuration loading fails here, the
		/// failure surfaces as a TypeInitializationException, and every later use of the type
		/// throws as well.
		/// </summary>
		static UISettingsContainer()	    
		{
            m_instance = null;
            m_instance = new UISettingsContainer();
		}

        internal UISettingsContainer()
			: base()
		{
			m_setting = null;
			pInitialize();			
		}

        public void RaiseAppSettingsChanged(System.EventArgs args)
        {
            if (AppSettingsChanged != null)
                AppSettingsChanged(m_setting, args);
        }
 
		public static UISettingsContainer GetInstance()
		{	        
		    return m_instance;
		}

		protected UISettings getSettings() 
		{   
            return m_setting;
		}

		private void pInitialize() 
		{			
            // The cast throws if the section is not a UISettingsConfiguration.
            UISettingsConfiguration uiSettings =(UISettingsConfiguration) ConfigurationCache.GetManager().GetConfigSettings("uiSettings");

			//initialize Settings object from configuration file
			m_setting = uiSettings.GetSettings();

            m_setting.SetSettingsContainer(this);
		}

	}
}
