/*
 * Supplies the configuration base handler with what it needs to read the "defaultSettings"
 * section: a factory producing DefaultSettingsConfiguration from the section node, the section
 * name and the embedded schema.
 */
using System.IO;
using System.Reflection;

using PriveVex.Common.Configuration;

namespace PriveVex.Framework.ApplicationSystem
{
    internal class DefaultSettingsConfigHandler : PriveVex.Common.Configuration.ConfigurationHandlerBase
    {
        
        public DefaultSettingsConfigHandler():base()
        {
        }

        #region overrides
        protected override IConfigurationSettings createSettings(object parent, object input, System.Xml.XmlNode section)
        {
            // No section means no settings object, not an empty one.
            if ((section == null))
            {
                return null;
            }

            return new DefaultSettingsConfiguration(section);
        }

        protected override string getSectionName()
        {
            return "defaultSettings";
        }

        protected override string getXsdFileName()
        {
            return "PriveVex.Framework.ApplicationSystem.DefaultSettingsConfigSchema.xsd";
        }

        protected override Stream getXsdFileStream()
        {
            // The resource is looked up in this assembly by exactly the name above, and a missing
            // resource gives a null stream.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(this.getXsdFileName());
        }
        #endregion
        
    }
}
