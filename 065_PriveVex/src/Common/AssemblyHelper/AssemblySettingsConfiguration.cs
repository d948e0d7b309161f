/*
 * Loads the assemblySettings section through the configuration system once and caches the
 * AssemblySettings it yields. Building that object also registers the section's assemblies with
 * AssemblyManager.
 */
using System;
using System.Configuration;

namespace PriveVex.Common.AssemblyHelper
{
    public class AssemblySettingsConfiguration
    {
        private static AssemblySettings m_currentConfig = null; 		
        private const string AssemblySettingsConfigurationSectionName = "assemblySettings";
        public static AssemblySettings Config
        {
            get 
            {
                // The cache is set only on success. A load failure is rethrown as
                // ApplicationException wrapping the cause, a missing section throws
                // ConfigurationException, and either way the next read tries again.
                if (m_currentConfig == null)
                {
                    try
                    {
                        m_currentConfig = (AssemblySettings)ConfigurationSettings.GetConfig(AssemblySettingsConfigurationSectionName);
                    }
                    catch (Exception ex)
                    {
                        throw new ApplicationException(AssemblyResource.ResourceManager.FormatMessage("RES_ExceptionLoadAssemblySettingsConfig", ex.Message), ex); 
                    }

                    if (m_currentConfig == null)
                    {
                        throw new ConfigurationException(AssemblyResource.ResourceManager["RES_ExceptionAssemblySettingsConfigNotFound"]);
                    }
                }
                return m_currentConfig;
            }
        }
    }
}
