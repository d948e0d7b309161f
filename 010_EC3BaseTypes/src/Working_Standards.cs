/*
 * Holds the design standard in static fields shared by every instance. Each construction sets the
 * default to GREEK, so Set_Default always yields GREEK, and the current standard stays UNDEFINED
 * until a Set_ method runs.
 */
namespace EC3.BaseTypes
{
	public sealed class Working_Standards
	{
        private static STANDARDS m_standard;
        private static STANDARDS m_default;

        public STANDARDS Current_Standards
        {
            get { return m_standard; }
        }
        public STANDARDS Default_Standards
        {
            get { return m_default; }
        }
		public Working_Standards()
		{
            m_default = BaseTypes.STANDARDS.GREEK;
		}
        public void Set_English()
        {
            m_standard = BaseTypes.STANDARDS.ENGLISH;
        }
        public void Set_Greek()
        {
            m_standard = BaseTypes.STANDARDS.GREEK;
        }
        public void Set_Default()
        {
            m_standard = m_default;
        }
	}
}
