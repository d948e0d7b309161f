using System.Text;
using System.Resources;
using System.Globalization;
using System.Reflection;

namespace CheckLicense
{
    public class Resourcer
    {

        /// <summary>
        /// Contains all the strings of the interface in the needed language.
        /// </summary>
        private ResourceManager m_ResourceManager;

        /// <summary>
        /// Holds the language string.
        /// </summary>
        private CultureInfo m_CInfo;

        private ResourceManager Resources
        {
            get { return m_ResourceManager; }
        }

        public Resourcer()
        {
            m_ResourceManager = new ResourceManager("ResCheckLicense.CheckLicense",
                Assembly.GetAssembly(typeof(ResCheckLicense.ResourceCheckLicense)));
            m_CInfo = new CultureInfo("en-US", true);
        }

        public Resourcer(string culture)
        {
            m_ResourceManager = new ResourceManager("ResCheckLicense.CheckLicense",
                Assembly.GetAssembly(typeof(ResCheckLicense.ResourceCheckLicense)));
            m_CInfo = new CultureInfo(culture, true);
        }

        /// <summary>
        /// Gets the resource string of the associated key.
        /// </summary>
        /// <param name="str">The resource string key.</param>
        /// <returns>The description of the key.</returns>
        public string GetResourceString(string str)
        {
           
            string ret = m_ResourceManager.GetString(str, m_CInfo);
            return ret;
        }
    }
}
