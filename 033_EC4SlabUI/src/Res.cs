using EC4.BaseTypes;

namespace EC4_UI
{
    /// <summary>
    /// Static access to the localized strings of the composite programs
    /// (EC4.BaseTypes.Resource_Files.MainResources), for code that holds no Resourcer of its own.
    /// </summary>
    public static class Res
    {
        private static Resourcer s_Resourcer;

        /// <summary>
        /// Returns the localized string of the given key (null if no resource holds it).
        /// </summary>
        public static string GetString(string key)
        {
            if (s_Resourcer == null)
                s_Resourcer = new Resourcer();
            return s_Resourcer.GetString(key);
        }
    }
}
