/*
 * Picks the flange thickness that goes with the c values, mirroring the get_c_ methods branch for
 * branch: for the same inputs, each method returns the thickness of the flange whose c the
 * matching get_c_ method returns. get_tf_Case1 compares the c/t ratios. Cases 2 and 3 return one
 * fixed flange for a zanp inside the band between tlf / 2 and hw + tlf + tuf / 2, and otherwise
 * defer to get_tf_Case1.
 */
using EC3.BaseTypes;

namespace EC3.Operations
{
    public sealed class WICS_tf_BASE
    {
        static Language_Convertor m_language;

        static WICS_tf_BASE()
        {
            m_language = new Language_Convertor();
        }

        #region Methods

        public static double get_tf_Case1(
                double cuf,
                double clf,
                double tuf,
                double tlf)
        {
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);

            // On equal ratios tuf is returned, matching get_c_Case1, which returns cuf in that
            // case.
            if (clf / tlf > cuf / tuf)
            {
                return tlf;
            }
            else
            {
                return tuf;
            }
        }


        public static double get_tf_Case2(
                double cuf,
                double clf,
                double tuf,
                double tlf,
                double zanp,
                double hw)
        {
            Limits_Checker.check_GLOBAL_buf(cuf);
            Limits_Checker.check_GLOBAL_blf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_hw(hw);

            // A zanp from the lower mid-thickness up to below the upper mid-thickness returns tlf;
            // below tlf / 2 the c/t rule applies, as in get_c_Case2.
            if (zanp >= tlf / 2 && zanp < hw + tlf + tuf / 2)
            {
                return tlf;
            }
            else
            {
                return get_tf_Case1(cuf, clf, tuf, tlf);
            }
        }


        public static double get_tf_Case3(
                double cuf,
                double clf,
                double tuf,
                double tlf,
                double zanp,
                double hw)
        {
            Limits_Checker.check_GLOBAL_buf(cuf);
            Limits_Checker.check_GLOBAL_blf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_hw(hw);

            // Any zanp above tlf / 2 returns tuf, up to the upper limit at hw + tlf + tuf / 2.
            if (zanp > tlf / 2 && zanp <= hw + tlf + tuf / 2)
            {
                return tuf;
            }
            else
            {
                return get_tf_Case1(cuf, clf, tuf, tlf);
            }
        }
        #endregion
    }
}
