/*
 * Configuration section handler for the appConfiguration section. It gives the base handler the
 * section name and the embedded XSD resource name and stream, and turns the section's XML into
 * ApplicationConfigSettings.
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
	internal class ApplicationConfigHandler : ConfigurationHandlerBase
	{
		public ApplicationConfigHandler() {}

		protected override IConfigurationSettings createSettings(object parent, object input, XmlNode section)
		{
			// A missing section yields no settings object rather than one built from null.
			if(section == null)
				return null;

			ApplicationConfigSettings settings = new ApplicationConfigSettings(section);

			return settings;
		}

		protected override string getSectionName()
		{
			return "appConfiguration";
		}

		protected override string getXsdFileName()
		{
			return "PriveVex.UIToolkit.ApplicationConfigSchema.xsd";
		}

		protected override Stream getXsdFileStream()
		{
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(getXsdFileName());
		}
	}
}
