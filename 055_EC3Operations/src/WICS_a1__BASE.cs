/*
 * Computes a1_ for two cases as a ratio of areas: the axial term Nsd·gammaM0/fy, plus or minus the
 * web area hw·tw and the flange areas blf·tlf and buf·tuf, divided by twice the upper flange area
 * buf·tuf. Both methods are static and keep no state between calls. Each one first passes every
 * input except Nsd to its Limits_Checker check and only then evaluates the formula, so Nsd reaches
 * the arithmetic without any check.
 */
using EC3.BaseTypes;

namespace EC3.Operations
{
    public sealed class WICS_a1__BASE
    {
        static Language_Convertor m_language;

        static WICS_a1__BASE()
        {
            m_language = new Language_Convertor();
        }

        #region Methods

        /// <summary>
        /// Case1 adds all three areas to the axial term, so for positive inputs the result rises
        /// with Nsd and stays positive.
        /// </summary>
        public static double get_a1__Case1(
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

            // Worked example: Nsd*gammaM0/fy = 10000, hw*tw = 6000, blf*tlf = buf*tuf = 4000 gives
            // (10000 + 6000 + 8000) / 8000 = 3.
            double result = (Nsd * gammaM0 / fy + hw * tw + blf * tlf + buf * tuf) / (2 * buf * tuf);

            // A zero buf or tuf would make this double division return infinity or NaN rather than
            // throw.
            return result;
        }


        /// <summary>
        /// With Nsd·gammaM0/fy = 10000, blf·tlf = buf·tuf = 4000 and hw·tw = 6000, Case2 gives
        /// (10000 - 4000 + 4000 - 6000) / 8000 = 0.5.
        /// </summary>
        public static double get_a1__Case2(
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

            // The web and lower flange areas are subtracted here, where Case1 adds them, so the two
            // cases are not interchangeable.
            double result = (Nsd * gammaM0 / fy - blf * tlf + buf * tuf - hw * tw) / (2 * buf * tuf);

            return result;
        }

        #endregion
    }
}
