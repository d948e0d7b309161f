namespace PriveVex.UIToolkit.UICommon.Configuration
{
	using System.IO;
	using System.Xml;
	using System.Reflection;

	using PriveVex.Common.Configuration;
	using PriveVex.UIToolkit.UICommon.Configuration.Settings;

	/// <summary>
	/// UIToolkit configuration handler.
	/// </summary>
	internal class UIToolkitConfigHandler : ConfigurationHandlerBase
	{
		private const string XSD_FILENAME = "PriveVex.UIToolkit.UIToolkitConfigSchema.xsd";

		/// <summary>
		/// constructor 
		/// </summary>
		public UIToolkitConfigHandler()
		{
		}

		/// <summary>
		/// creates the UIToolkitConfigSettings object using the given config node
		/// </summary>
		/// <param name="parent">config stuff</param>
		/// <param name="input">config stuff</param>
		/// <param name="section">section node from config file</param>
		/// <returns>returns the UIToolkitConfigSettings object</returns>
		protected override IConfigurationSettings createSettings(object parent, object input, System.Xml.XmlNode section)
		{
			// When the section is missing, null is returned and no settings object is built.
			if(section == null)	
				return null;

			return new UIToolkitConfigSettings(section);
		}

		protected override string getSectionName()
		{
			return UIToolkitConfigSettings.SECTION_NAME_CONFIG;
		}
		
		protected override string getXsdFileName()
		{
			return UIToolkitConfigHandler.XSD_FILENAME;
		}

		/// <summary>
		/// The schema is read from a manifest resource whose name must match XSD_FILENAME exactly;
		/// if the resource is not found, the stream is null.
		/// </summary>
		protected override Stream getXsdFileStream()
		{
			// get the embeded xsd file...
			return Assembly.GetExecutingAssembly().GetManifestResourceStream(getXsdFileName());
		}
	}
}
