/*
 * Holds three handler objects, one per moment case, built once in the static constructor. The
 * instance properties read and write static fields, so all instances share these objects, and
 * assigning through any instance swaps the handler for every caller.
 */
namespace EC3.Operations
{
    public sealed class WICS_NsdIsPositive
    {
        static WICS_NsdIsPositive()
        {
            m_MysdIsPositive = new WICSNsdIsPositive_MysdIsPositive();
            m_MysdIsNegative = new WICSNsdIsPositive_MysdIsNegative();
            m_MysdIsZero = new WICSNsdIsPositive_MysdIsZero();
        }

        private static WICSNsdIsPositive_MysdIsPositive m_MysdIsPositive;
        public WICSNsdIsPositive_MysdIsPositive MysdIsPositive
        {
            get { return m_MysdIsPositive; }
            set { m_MysdIsPositive = value; }
        }

        private static WICSNsdIsPositive_MysdIsNegative m_MysdIsNegative;
        public WICSNsdIsPositive_MysdIsNegative MysdIsNegative
        {
            get { return m_MysdIsNegative; }
            set { m_MysdIsNegative = value; }
        }

        private static WICSNsdIsPositive_MysdIsZero m_MysdIsZero;
        public WICSNsdIsPositive_MysdIsZero MysdIsZero
        {
            get { return m_MysdIsZero; }
            set { m_MysdIsZero = value; }
        }
    }
}
