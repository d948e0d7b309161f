namespace PriveVex.Common.Configuration
{
	using PriveVex.Common.PlugIns;

	#region ConfigurationCache Class
	/// <summary>
	/// Defines class for stating configuration between application doaminse.
	/// </summary>
	public class ConfigurationCache
	{
		/// <summary>
		/// Built once by the static constructor. The public constructor can still create separate
		/// instances, each with its own managers.
		/// </summary>
		private static ConfigurationCache m_instance;
		private AppConfigurationManager m_manager;
    		private PriveVex.Common.PlugIns.PlugInsManager m_plugInsManager;  
		static ConfigurationCache()
		{
			m_instance = new  ConfigurationCache();
		}

		public ConfigurationCache()
		{
			m_manager = new PriveVex.Common.Configuration.AppConfigurationManager();
			// The plug-ins manager shares this instance's configuration manager.
			m_plugInsManager = new PriveVex.Common.PlugIns.PlugInsManager( m_manager );
		}
    
		/// <summary>
		/// Static method.
		/// </summary>
		/// <returns>An instance of current class.</returns>
		public static ConfigurationCache GetInstance(){
			return m_instance;
		}

		/// <summary>
		/// Static method.
		/// </summary>
		/// <returns>An instance of an AppConfigurationManager.</returns>
		public static AppConfigurationManager GetManager(){
			return m_instance.m_manager;
		}

  		public static PlugInsManager GetPlugInsManager()
  		{
    			return ConfigurationCache.GetInstance().m_plugInsManager;
  		}

	}
	#endregion

}
