using System.Globalization;
using System.Resources;

namespace BasicOperations
{
	/// <summary>
	/// Localized strings of one RESOURCE_TYPE, in the culture of ConfigurationAdapter.Culture.
	/// The tables are the ResourceMan.Resources ones embedded in this assembly: UI_STRINGS reads
	/// ComponentRes, the others MainResources.
	/// </summary>
	public class Resourcer
	{
		private ResourceManager m_ResourceManager;
		private CultureInfo m_CInfo;

		public Resourcer(RESOURCE_TYPE type)
		{
			string baseName;
			switch (type)
			{
				case RESOURCE_TYPE.UI_STRINGS:
					baseName = "ResourceMan.Resources.ComponentRes";
					break;
				case RESOURCE_TYPE.MVP_WNDWS:
					baseName = "ResourceMan.Resources.MVPRes";
					break;
				case RESOURCE_TYPE.UI:
					baseName = "ResourceMan.Resources.UI_NonLocalizable_Resource";
					break;
				case RESOURCE_TYPE.CLIENT:
					baseName = "ResourceMan.Resources.ReportsRes";
					break;
				default:
					baseName = "ResourceMan.Resources.MainResources";
					break;
			}
			m_ResourceManager = new ResourceManager(baseName, typeof(Resourcer).Assembly);
			m_CInfo = new CultureInfo(ConfigurationAdapter.Culture, true);
		}

		/// <summary>The same table, read in the named culture.</summary>
		public Resourcer(RESOURCE_TYPE type, string culture) : this(type)
		{
			m_CInfo = new CultureInfo(culture, true);
		}

		/// <summary>
		/// Null when the key is in no table of the culture or its parents.
		/// </summary>
		public string GetResourceString(string str)
		{
			return m_ResourceManager.GetString(str, m_CInfo);
		}

		/// <summary>
		/// The same lookup in the named culture (e.g. "en") instead of the configured one.
		/// </summary>
		public string GetResourceString(string str, string culture)
		{
			return m_ResourceManager.GetString(str, new CultureInfo(culture, true));
		}
	}
}
