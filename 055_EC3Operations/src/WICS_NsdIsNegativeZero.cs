/*
 * Groups three handler objects, one per moment case, which the static constructor builds once.
 * Each property is an instance member backed by a static field, so every instance reads the same
 * objects, and a set through any instance replaces that handler for all.
 */
namespace EC3.Operations
{
    public sealed class WICS_NsdIsNegativeZero
    {
        static WICS_NsdIsNegativeZero()
        {
            m_MysdIsPositive = new WICSNsdIsNegative_MysdIsPositive();
            m_MysdIsNegative = new WICSNsdIsNegative_MysdIsNegative();
            m_MysdIsZero = new WICSNsdIsNegative_MysdIsZero();
        }

        private static WICSNsdIsNegative_MysdIsPositive m_MysdIsPositive;
        public WICSNsdIsNegative_MysdIsPositive MysdIsPositive
        {
            get { return m_MysdIsPositive; }
            set { m_MysdIsPositive = value; }
        }

        private static WICSNsdIsNegative_MysdIsNegative m_MysdIsNegative;
        public WICSNsdIsNegative_MysdIsNegative MysdIsNegative
        {
            get { return m_MysdIsNegative; }
            set { m_MysdIsNegative = value; }
        }

        private static WICSNsdIsNegative_MysdIsZero m_MysdIsZero;
        public WICSNsdIsNegative_MysdIsZero MysdIsZero
        {
            get { return m_MysdIsZero; }
            set { m_MysdIsZero = value; }
        }
    }
}
