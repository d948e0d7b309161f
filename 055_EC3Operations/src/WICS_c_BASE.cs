/*
 * Picks the governing flange c value. get_c_Case1 returns the c of the flange with the larger c/t
 * ratio. get_c_Case2 and get_c_Case3 compare zanp with the band from tlf / 2 to hw + tlf + tuf /
 * 2: inside it they return one fixed flange, and outside it they fall back to get_c_Case1, so its
 * rule and its checks apply there too.
 */
using EC3.BaseTypes;

namespace EC3.Operations
{
    public sealed class WICS_c_BASE
    {
        static Language_Convertor m_language;

        static WICS_c_BASE()
        {
            m_language = new Language_Convertor();
        }

        #region Methods

        public static double get_c_Case1(
            double cuf,
            double clf,
            double tuf,
            double tlf)
        {
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);

            // Ties go to the upper flange: with clf = 100, tlf = 10, cuf = 120 and tuf = 12, both
            // ratios are 10, so cuf is returned.
            if (clf / tlf > cuf / tuf)
            {
                return clf;
            }
            else
            {
                return cuf;
            }
        }


        public static double get_c_Case2(
                double cuf,
                double clf,
                double tuf,
                double tlf,
                double zanp,
                double hw)
        {
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_hw(hw);

            // Case2 treats the band as [tlf / 2, hw + tlf + tuf / 2), closed at the bottom, and
            // returns clf inside it. zanp itself is not passed to Limits_Checker.
            if (zanp < tlf / 2)
            {
                return get_c_Case1(cuf, clf, tuf, tlf);
            }
            else if (tlf / 2 <= zanp && zanp < hw + tlf + tuf / 2)
            {
                return clf;
            }
            else
            {
                return get_c_Case1(cuf, clf, tuf, tlf);
            }
        }


        public static double get_c_Case3(
                double cuf,
                double clf,
                double tuf,
                double tlf,
                double zanp,
                double hw)
        {
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_hw(hw);

            // Case3 flips the boundaries to (tlf / 2, hw + tlf + tuf / 2] and returns cuf, so a
            // zanp exactly at tlf / 2 goes to get_c_Case1 here but returns clf in get_c_Case2.
            if (zanp <= tlf / 2)
            {
                return get_c_Case1(cuf, clf, tuf, tlf);
            }
            else if (tlf / 2 < zanp && zanp <= hw + tlf + tuf / 2)
            {
                return cuf;
            }
            else
            {
                return get_c_Case1(cuf, clf, tuf, tlf);
            }
        }
        #endregion
    }
}
