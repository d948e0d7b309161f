/*
 * Creates plug-in objects from configuration settings, registers the assemblies they need, and
 * wires them to one application plug-in that acts as their host. Initialize drives the sequence:
 * for each settings entry in order it registers assemblies and then instantiates the plug-in,
 * after which every listed plug-in is initialized against the host. The first plug-in that reports
 * itself as an application plug-in becomes the host, and plug-ins created after it are attached to
 * it. All plug-ins, the host included, are kept in one list.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;

using PriveVex.Common.Configuration;
using PriveVex.Common.Reflection;

namespace PriveVex.Common.PlugIns
{
    public class PlugInsManager
    {
        #region Constructor

        public PlugInsManager(AppConfigurationManager manager)
        {
            m_plugIns = null;
            m_applicationPlugIn = null;
            m_manager = null;

            m_manager = manager;
            m_plugIns = new ArrayList();
        }

        #endregion

        #region Functions

        public void Initialize(PlugInsConfigSettings settings)
        {
            ArrayList arPlugIns = settings.GetPlugIns();
            for (int lsI = 0; lsI <= arPlugIns.Count - 1; lsI++)
            {
                PlugInsConfigTypeSettings typeSettings = (PlugInsConfigTypeSettings)arPlugIns[lsI];

                // An entry's assemblies are registered before that entry's plug-in is
                // instantiated.
                AddPlugInAssemblies(typeSettings);
                AddPlugIn(typeSettings);
            }

            ApplyPlugIns();

            // The host's configuration is added only when more than one plug-in was created; with
            // a single plug-in nothing is added.
            if (m_plugIns.Count > 1)
            {
                m_manager.AddConfiguration(m_applicationPlugIn.GetPlugInAppConfig());
            }
        }

        public PlugInBase AddPlugIn(PlugInsConfigTypeSettings plugInSettings)
        {
            System.Type type = plugInSettings.Type;
            // The configured type needs a public constructor taking the settings object; the
            // overload below instead needs a parameterless constructor.
            PlugInBase plugIn = (PlugInBase)Activator.CreateInstance(type, new object[] { plugInSettings });
            if (plugIn != null)
            {
                // A plug-in created before any host exists is neither host nor attached, but it is
                // still listed and so still initialized in ApplyPlugIns; a second application
                // plug-in is attached like any other.
                if (plugIn.IsApplicationPlugIn() && m_applicationPlugIn == null)
                {
                    m_applicationPlugIn = plugIn;
                }
                else if (m_applicationPlugIn != null)
                {
                    m_applicationPlugIn.AddPlugIn(plugIn);
                }
                m_plugIns.Add(plugIn);
            }

            return plugIn;
        }

        public PlugInBase AddPlugIn(Type plugInType)
        {
            PlugInBase plugIn = (PlugInBase)Activator.CreateInstance(plugInType);
            if (plugIn != null)
            {
                if (plugIn.IsApplicationPlugIn() && m_applicationPlugIn == null)
                {
                    m_applicationPlugIn = plugIn;
                }
                else if (m_applicationPlugIn != null)
                {
                    m_applicationPlugIn.AddPlugIn(plugIn);
                }
                m_plugIns.Add(plugIn);
            }

            return plugIn;
        }

        protected void AddPlugInAssemblies(PlugInsConfigTypeSettings setting)
        {
            string assemblyName = setting.GetAppFileName();
            // Without a file at the path derived from the key name, nothing is loaded or
            // registered, including the configured assembly prefixes.
            if (!File.Exists(assemblyName)) return;

            Assembly assembly = System.Reflection.Assembly.LoadFile(assemblyName);
            ObjectTypeAssemblyCache.AddAssembly(assembly.GetName());

            if (setting.PlugInAssemblies.Count == 0) return;

            for (int lsI = 0; lsI <= setting.PlugInAssemblies.Count - 1; lsI++)
            {
                PlugInsConfigTypeSettings.PlugInAssembly pluginAssembly = (PlugInsConfigTypeSettings.PlugInAssembly)setting.PlugInAssemblies[lsI];

                AssemblyName[] referenceAssemblies = assembly.GetReferencedAssemblies();
                AssemblyName referenceAssembly;
                string name;
                for (int lsJ = 0; lsJ <= referenceAssemblies.Length - 1; lsJ++)
                {
                    referenceAssembly = referenceAssemblies[lsJ];
                    name = referenceAssembly.Name;
                    // Case-insensitive prefix match: a configured name Prive matches a reference
                    // named PriveVex.Core; only the first match for each configured name is
                    // registered.
                    if (name.ToLower().StartsWith(pluginAssembly.Name.ToLower()))
                    {
                        ObjectTypeAssemblyCache.AddAssembly(referenceAssembly);
                        break;
                    }
                }
            }
        }

        public void ApplyPlugIns()
        {
            // Without a host no plug-in is initialized; with one, each listed plug-in, the host
            // itself included, receives the host.
            if (m_applicationPlugIn != null)
            {
                for (int lsI = 0; lsI <= m_plugIns.Count - 1; lsI++)
                {
                    PlugInBase plugIn = (PlugInBase)m_plugIns[lsI];

                    plugIn.Initialize(m_applicationPlugIn);
                }
            }
        }

        public XmlDocument GetPlugInApplicationConfig()
        {
            // Needs a host to have been registered; returns null when the host names no file or
            // the file does not exist.
            if (string.IsNullOrEmpty(m_applicationPlugIn.GetPlugInAppConfigFileName())) return null;
            if (!File.Exists(m_applicationPlugIn.GetPlugInAppConfigFileName())) return null;
            XmlDocument doc = new XmlDocument();
            // Clearing the resolver keeps Load from fetching external DTDs or entities referenced
            // by the file.
            doc.XmlResolver = null;
            doc.Load(m_applicationPlugIn.GetPlugInAppConfigFileName());
            return doc;
        }
        #endregion

        #region Variables & Constnats

        private ArrayList m_plugIns;
        private PlugInBase m_applicationPlugIn;
        private AppConfigurationManager m_manager;
        #endregion
    }
}
