/*
 * Configuration section handler for the uiSettings section, built like the application handler. It
 * supplies the section name and embedded XSD resource and wraps the section XML in a
 * UISettingsConfiguration.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using PriveVex.UIToolkit.UICommon.Configuration;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.Common.Configuration;

namespace PriveVex.UIToolkit.UICommon.Configuration
{
	/// <summary>
	/// Reads the application config; which contains UI settings
	/// </summary>
	internal class UISettingsConfigHandler : ConfigurationHandlerBase
	{
		public UISettingsConfigHandler() {}

		protected override IConfigurationSettings createSettings(object parent, object input, XmlNode section)
		{
			// Returns null when the section is missing, so no settings object is built.
			if(section == null)
				return null;

			UISettingsConfiguration settings = new UISettingsConfiguration(section);

			return settings;
		}

		protected override string getSectionName()
		{
			return "uiSettings";
		}

		protected override string getXsdFileName()
		{
			return "PriveVex.UIToolkit.UISettingsConfigSchema.xsd";
		}

		protected override Stream getXsdFileStream()
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(getXsdFileName());
		}
	}
}
