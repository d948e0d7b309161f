/*
 * Hands out application settings as XML. The constructor fetches the ApplicationConfigSettings
 * section named appConfiguration once. Both methods forward a settings kind to that object,
 * returning either an XmlNode or an XPathNavigator.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using PriveVex.Common;
using PriveVex.ExceptionManagement;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.Common.Configuration;
using System.Xml;
using System.Xml.XPath;

namespace PriveVex.UIToolkit.UICommon
{
	public class ApplicationSettingsFactory
	{
		private ApplicationConfigSettings m_settings;
		
		#region Constructors
        public ApplicationSettingsFactory()
        {
            // The cast fails with InvalidCastException if the cache returns another type. A null
            // result makes both methods throw NullReferenceException later.
            this.m_settings = ((ApplicationConfigSettings)(ConfigurationCache.GetManager().GetConfigSettings("appConfiguration", typeof(ApplicationConfigSettings))));
        }
		#endregion
		
		#region Exposed Methods


        public System.Xml.XmlNode CreateXmlNodeSettings(ApplicationConfigSettings.ApplicationSettings settingsKind)
        {
            return m_settings.GetXmlSettings(settingsKind);
        }


        public System.Xml.XPath.XPathNavigator CreateNavSettings(ApplicationConfigSettings.ApplicationSettings settingsKind)
        {
            return m_settings.GetNavSettings(settingsKind);
        }
		#endregion
		
		#region Hidden Methods
		#endregion

    }
}
