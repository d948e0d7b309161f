/*
 * Supplies the configuration base handler with what it needs to read the "wspConfiguration"
 * section: a factory that builds WorkspaceConfigSettings from the section node, the section name
 * and the name of the embedded schema resource.
 */
using PriveVex.Common.Configuration;
using System.IO;
using System.Reflection;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
    internal class WorkspaceConfigHandler : ConfigurationHandlerBase
    {

        public WorkspaceConfigHandler()
            : base() {
        }
        #region overrides

        protected override IConfigurationSettings createSettings(object parent, object input, System.Xml.XmlNode section) {
            // An absent section yields null rather than empty settings.
            if ((section == null)) {
                return null;
            }

            return new WorkspaceConfigSettings(section);
        }

        protected override string getSectionName() {
            return "wspConfiguration";
        }

        protected override string getXsdFileName() {
            return "PriveVex.Framework.ApplicationSystem.WorkspaceConfigSchema.xsd";
        }

        protected override Stream getXsdFileStream() {
            // Returns null when the assembly has no manifest resource of that name.
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(this.getXsdFileName());
        }
        #endregion
    }
}
