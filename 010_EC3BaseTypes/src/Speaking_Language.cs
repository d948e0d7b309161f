/*
 * Holds the interface language in static fields, so every instance reads and changes the same
 * setting. Each construction sets the default to ENGLISH, and the current language stays UNDEFINED
 * until a Set_ method runs.
 */
namespace EC3.BaseTypes
{
	public sealed class Speaking_Language
	{
        private static LANGUAGE m_language;
        private static LANGUAGE m_default;

        public LANGUAGE Current_Language
        {
            get { return m_language; }
        }
        public LANGUAGE Default_Language
        {
            get { return m_default; }
        }
		public Speaking_Language()
		{
            m_default = BaseTypes.LANGUAGE.ENGLISH;
		}
        public void Set_English()
        {
            m_language = BaseTypes.LANGUAGE.ENGLISH;
        }
        public void Set_Greek()
        {
            m_language = BaseTypes.LANGUAGE.GREEK;
        }
        public void Set_Default()
        {
            m_language = m_default;
        }
	}
}
