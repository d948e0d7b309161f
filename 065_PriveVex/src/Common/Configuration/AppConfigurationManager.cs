namespace PriveVex.Common.Configuration
{
	using System;
	using System.Configuration;
	using System.Xml;
	using System.Collections.Specialized;
	using System.Reflection;

	#region AppConfigurationManager Class
	/// <summary>
	/// Defines class for Configuration manager.
	/// </summary>
	public class AppConfigurationManager
	{
		public const string DOCELEMENT_NAME = "configuration";

		private XmlNode m_configDocumentNode;
		private HybridDictionary m_sectionSettings;
		private ConfigurationResource m_rsMngr;

		public ConfigurationResource GetResourceMngr()
		{
			return m_rsMngr;
		}

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public AppConfigurationManager()
		{
			m_configDocumentNode = null;
			m_sectionSettings = null;
			m_rsMngr = null;
			m_rsMngr = new ConfigurationResource();
			m_sectionSettings = new HybridDictionary();
		}
		#endregion

		#region Core Methods

		/// <summary>
		/// Adds corresponding configuration node.
		/// </summary>
		/// <param name="docElement">Xml node.</param>
		public void AddConfiguration( XmlNode docElement )
		{
			m_configDocumentNode = docElement;
		}

		/// <summary>
		/// Gets configuration data isolated from Xml section.
		/// </summary>
		/// <param name="name">Name of section.</param>
		/// <returns>Xml node with isolated configuration data.</returns>
		public XmlNode GetConfig( string name )
		{
			// Sections are cached by name after first load. GetConfig and both GetConfigSettings
			// overloads share this cache.
			if( m_sectionSettings.Contains( name ) )
				return ((IConfigurationSettings)m_sectionSettings[ name ] ).GetConfig();
			// Runs the registered section handler. A null result throws when GetConfig is called
			// on it below.
			IConfigurationSettings settings1 = (IConfigurationSettings)System.Configuration.ConfigurationSettings.GetConfig( name );
			m_sectionSettings.Add( name, settings1 );
			return settings1.GetConfig();
		}

		/// <summary>
		/// Gets settings isolated from Xml section.
		/// </summary>
		/// <param name="name">Name of section.</param>
		/// <param name="settingsType">Settings type.</param>
		/// <returns>Configuration settings for current section.</returns>
		public IConfigurationSettings GetConfigSettings( string name, Type settingsType )
		{
			if( m_sectionSettings.Contains( name ) )
				return (IConfigurationSettings)m_sectionSettings[ name ];

			IConfigurationSettings setting2 = null;
			// Without a document node, settings come from the application configuration.
			if( m_configDocumentNode == null )
				setting2 = (IConfigurationSettings)System.Configuration.ConfigurationSettings.GetConfig( name );
			else if ( settingsType.GetConstructors()[ 0 ].GetParameters().Length == 1 ||
				( settingsType.GetConstructors().Length > 1 && settingsType.GetConstructors()[ 1 ].GetParameters().Length == 1 ) )
				setting2 = (IConfigurationSettings)Activator.CreateInstance( settingsType, new object[]{ m_configDocumentNode[ name ] } );
			// Falls back to the parameterless constructor, which throws if the type has none.
			if( setting2 == null )
				setting2 = (IConfigurationSettings)Activator.CreateInstance( settingsType );
			// Null results are not cached, so the next call tries again.
			if( setting2 != null )
				m_sectionSettings.Add( name, setting2 );
			return setting2;
		}

		/// <summary>
		/// Gets settings isolated from Xml section.
		/// </summary>
		/// <param name="name">Name of section.</param>
		/// <returns>Configuration settings for current section.</returns>
		public IConfigurationSettings GetConfigSettings( string name )
		{
			if( m_sectionSettings.Contains( name ) )
				return (IConfigurationSettings)m_sectionSettings[ name ];

			IConfigurationSettings settings1;
			try
			{
				settings1 = (IConfigurationSettings)System.Configuration.ConfigurationSettings.GetConfig( name );
			}
			catch ( System.Exception ex )
			{
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError( ex );
				// Any handler failure is replaced by a generic message naming the section; the
				// original exception is not attached.
				throw new ConfigurationException( "Configuration error", String.Format( "Configuration sectionname '{0}'.", name ) );

			}
			if( settings1 != null)
				m_sectionSettings.Add( name, settings1 );
			return settings1;
		}
		#endregion
	}
	#endregion
}
