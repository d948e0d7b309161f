using System.Reflection;
using System.Resources;
using System.Globalization;
using PriveVex.Framework.ApplicationSystem;

namespace EC4.BaseTypes
{
	/// <summary>
	/// An instance of resourcer is to be used whenever localized strings
	///  and other resources are needed
	/// </summary>
	public class Resourcer
	{
		/// <summary>
		/// Both fields are set only in the constructor.
		/// </summary>
		private ResourceManager m_ResourceManager;
		private CultureInfo m_CInfo;

		public ResourceManager Resources {get{return m_ResourceManager;}}
		/// <summary>
		/// Sole constructor
		/// </summary>
		public Resourcer()
		{
			//get resources manager
			m_ResourceManager = new ResourceManager("EC4.BaseTypes.Resource_Files.MainResources", 
				Assembly.GetExecutingAssembly());

			// An empty or absent "culture" setting falls back to the Windows Forms current
			// culture. A name that CultureInfo does not recognise throws here, so the Resourcer
			// cannot be built.
			string userString = System.Configuration.ConfigurationSettings.AppSettings.Get("culture");
			if (userString != string.Empty && userString != null)
			{
				// The true argument lets the user's Control Panel overrides apply to this culture.
				m_CInfo = new CultureInfo(userString, true);
			}
			else
			{
				m_CInfo = System.Windows.Forms.Application.CurrentCulture;
			}
		}

		/// <summary>
		/// Returns a localized string according to the resourcer locale if a string exists there.
		///  Otherwise returns the default localized string.
		///  If a message resource for the given locale doesn't exist it returns the 
		///  default localization by default
		/// </summary>
		/// <param name="str">Key for the resource file</param>
		/// <returns>Localized string</returns>
		public string GetString(string str)
		{
			// The application context culture takes precedence over m_CInfo whenever an instance
			// exists. m_CInfo is used only when there is none.
			MyApplicationContext mc = PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance;
			if (mc != null)
			{
				// ResourceManager falls back to the neutral resources when the culture has no
				// entry. It returns null if the key is missing everywhere.
				return m_ResourceManager.GetString(str, mc.ApplicationInfo.ApplicationCulture);
			}
			else
			{
				return m_ResourceManager.GetString(str, m_CInfo);
			}
		}
		
	}
}
