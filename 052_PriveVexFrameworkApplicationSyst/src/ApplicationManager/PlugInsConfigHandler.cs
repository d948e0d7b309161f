/*
 * Supplies the configuration base handler with what it needs to read the "plugInsConfiguration"
 * section: a settings factory, the section name and the schema embedded as a resource.
 */
using PriveVex.Common.Configuration;
using System.IO;
using System.Reflection;
using CTCCP = PriveVex.Common.PlugIns;
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
    internal class PlugInsConfigHandler : ConfigurationHandlerBase
    {

        public PlugInsConfigHandler()
            : base() {
        }
        #region overrides

        protected override IConfigurationSettings createSettings(object parent, object input, System.Xml.XmlNode section) {
            // An absent section produces no settings object.
            if ((section == null)) {
                return null;
            }

            return new CTCCP.PlugInsConfigSettings(section);
        }

        protected override string getSectionName() {
            return "plugInsConfiguration";
        }

        protected override string getXsdFileName() {
            return "PriveVex.Framework.ApplicationSystem.PlugInsConfigSchema.xsd";
        }

        protected override Stream getXsdFileStream() {
            // The stream comes from a manifest resource of this assembly with exactly the name
            // above; GetManifestResourceStream returns null when no such resource exists.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(this.getXsdFileName());
        }
        #endregion
    }
}
