/*
 * Handles the assemblySettings configuration section. Create first validates the section's XML
 * against an XSD schema embedded in this assembly, then builds an AssemblySettings, which
 * registers the listed assemblies. Messages reported through the validation callback are collected
 * and raised together as one ConfigurationException after the reader finishes. An
 * XmlSchemaException is rewrapped as a ConfigurationException that names the schema.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace PriveVex.Common.AssemblyHelper
{
    public class AssemblySettingsConfigHandler : IConfigurationSectionHandler
    {
        private class XSDIncludeResolver : XmlUrlResolver {

            public static HybridDictionary myHash = new HybridDictionary();

            public XSDIncludeResolver() {}

            public override object GetEntity(Uri absoluteUri, string role, System.Type ofObjectToReturn) {
                Assembly a = Assembly.GetExecutingAssembly();
                Stream stream = null;
                foreach(string name in a.GetManifestResourceNames()) {
                    if(name.ToLower().EndsWith(absoluteUri.Host.ToLower())) {
                        stream = a.GetManifestResourceStream(name);
                        break;
                    }
                }
                return stream;
            }

            public override Uri ResolveUri(Uri baseUri, String relativeUri) {
                string frag = "res://" + Assembly.GetExecutingAssembly().FullName.Split(new char[] {','})[0] + "." + relativeUri;
                return new Uri(frag);
            }
        }
        private const string ApplicationConfigSchemaName = "AssemblySettingsConfigSchema.xsd";
        /// <summary>
        /// Starts as true and becomes false once ValidationCallBack receives any message.
        /// </summary>
        private bool m_isValidDocument;
        /// <summary>
        /// Accumulates callback messages, one per line, for the exception message.
        /// </summary>
        private string m_schemaErrors;
        private bool m_ValidateDocument;

        public AssemblySettingsConfigHandler()
        {
            m_isValidDocument = true;
            m_ValidateDocument = true;
        }

        /// <summary>
        /// Validation runs before AssemblySettings is built, so a section that fails validation
        /// throws before any assembly is registered.
        /// </summary>
        public object Create(object parent, object input, XmlNode section)
        {
            if (m_ValidateDocument)
            {
                ValidateSchema(section);
            }

            return new AssemblySettings(section);
        }

        private void ValidateSchema(XmlNode section)
        {
            StreamReader stream = null;
            XmlValidatingReader reader = null;
            Stream rsrc = null;
            try
            {
                // The section is re-read from its OuterXml text so that validation treats the node
                // as a standalone document.
                reader = new XmlValidatingReader(new XmlTextReader(new StringReader(section.OuterXml)));
                reader.ValidationType = ValidationType.Schema;
                // The schema is embedded under "PriveVex." plus the schema file name.
                rsrc = Assembly.GetExecutingAssembly().GetManifestResourceStream("PriveVex." + ApplicationConfigSchemaName);
                stream = new StreamReader(rsrc);
                reader.Schemas.Add(XmlSchema.Read(new XmlTextReader(stream), new ValidationEventHandler(ValidationCallBack)));
                // Reading through to the end is what drives validation across every node.
                while(reader.Read()) {}

                if (!m_isValidDocument)
                {
                    throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionDocumentNotValidated", m_schemaErrors));
                }
            }
            catch (XmlSchemaException ex)
            {
                // A ConfigurationException thrown above is not an XmlSchemaException, so it passes
                // through this catch unchanged.
                throw new ConfigurationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionLoadingSchemaException", ApplicationConfigSchemaName, ex.Message));
            }
            finally
            {
                // Each object is closed only if it was created, so a failure part way through,
                // such as a missing schema resource, still releases whatever was opened.
                if(reader != null) 
                {
                    reader.Close();
                }
                if(stream != null)
                {
                    stream.Close();
                }
                if(rsrc != null)
                {
                    rsrc.Close();
                }

            }
        }

        /// <summary>
        /// Registered through XmlSchema.Read, it records the failure and appends each message
        /// instead of throwing.
        /// </summary>
        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            m_isValidDocument = false;
            m_schemaErrors = m_schemaErrors + args.Message + Environment.NewLine;
        }
    }
}
