/*
 * Computes a2_ for two cases as a ratio of areas: the axial term Nsd·gammaM0/fy combined with the
 * web area hw·tw and the flange areas blf·tlf and buf·tuf, divided by twice the web area hw·tw.
 * Both methods check every input except Nsd through Limits_Checker before evaluating, and keep no
 * state between calls.
 */
using EC3.BaseTypes;

namespace EC3.Operations
{
    public sealed class WICS_a2__BASE
    {
        static Language_Convertor m_language;

        static WICS_a2__BASE()
        {
            m_language = new Language_Convertor();
        }

        #region Methods

        /// <summary>
        /// Case1 subtracts only the upper flange area: with Nsd·gammaM0/fy = 10000, hw·tw = 6000
        /// and blf·tlf = buf·tuf = 4000 it gives (10000 + 6000 + 4000 - 4000) / 12000 = 1.333.
        /// </summary>
        public static double get_a2__Case1(
            double Nsd,
            double gammaM0,
            double fy,
            double hw,
            double tw,
            double blf,
            double buf,
            double tlf,
            double tuf)
        {
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_hw(hw);

            double result = (Nsd * gammaM0 / fy + hw * tw + blf * tlf - buf * tuf) / (2 * hw * tw);

            return result;
        }


        /// <summary>
        /// Case2 swaps the signs of the two flange terms. The same inputs give (10000 - 4000 + 4000
        /// + 6000) / 12000 = 1.333, so the two cases differ only when the flange areas differ.
        /// </summary>
        public static double get_a2__Case2(
            double Nsd,
            double gammaM0,
            double fy,
            double hw,
            double tw,
            double blf,
            double buf,
            double tlf,
            double tuf)
        {
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);

            double result = (Nsd * gammaM0 / fy - blf * tlf + buf * tuf + hw * tw) / (2 * hw * tw);
            
            return result;
        }

        #endregion
    }
}
