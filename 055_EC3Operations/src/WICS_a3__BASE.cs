/*
 * Computes a3_ for two cases: the axial term Nsd·gammaM0/fy combined with the web area and both
 * flange areas, divided by twice the lower flange area blf·tlf. Each method runs every input
 * except Nsd through Limits_Checker first, then returns the ratio with no shared state.
 */
using EC3.BaseTypes;

namespace EC3.Operations
{
    public sealed class WICS_a3__BASE
    {
        static Language_Convertor m_language;

        static WICS_a3__BASE()
        {
            m_language = new Language_Convertor();
        }

        #region Methods

        /// <summary>
        /// With Nsd·gammaM0/fy = 10000, hw·tw = 6000, blf·tlf = 4000 and buf·tuf = 2000, Case1
        /// gives (10000 - 6000 + 4000 - 2000) / 8000 = 0.75.
        /// </summary>
        public static double get_a3__Case1(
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

            // The numerator matches a1_ Case2 with the flanges swapped.
            double result = (Nsd * gammaM0 / fy - hw * tw + blf * tlf - buf * tuf) / (2 * tlf * blf);

            return result;
        }


        /// <summary>
        /// The same inputs give (10000 + 4000 + 2000 + 6000) / 8000 = 2.75 in Case2. A zero blf or
        /// tlf would make the double division return infinity or NaN rather than throw.
        /// </summary>
        public static double get_a3__Case2(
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

            // Every term is added here, as in a1_ Case1.
            double result = (Nsd * gammaM0 / fy + blf * tlf + buf * tuf + hw * tw) / (2 * tlf * blf);

            return result;
        }

        #endregion
    }
}
