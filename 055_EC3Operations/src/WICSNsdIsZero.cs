/*
 * Three field-free handler classes. The first two call different zanp and aw helper cases, and
 * they answer c and tf from opposite flanges: the first returns clf and tlf, the second cuf and
 * tuf. The third passes both flanges' c and t values to the Case1 helpers.
 */
namespace EC3.Operations
{
    public sealed class WICSNsdIsZero_MysdIsPositive
    {
        static WICSNsdIsZero_MysdIsPositive() { }

        public double get_zanp(double buf, double blf, double tuf, double tlf,
            double hw, double tw, double A, double h)
        {
            return WICS_zanp_BASE.get_zanp_Case3(buf, blf, tuf, tlf, hw, tw, A, h);
        }

        /// <summary>
        /// Takes zanp as an input, so get_zanp must run first with the same section values.
        /// </summary>
        public double get_aw(double buf, double blf, double tuf, double tlf, double aweld, double zanp,
            double A, double hw, double tw, double d)
        {
            return WICS_aw_BASE.get_aw_Case4(buf, blf, tuf, tlf, aweld, zanp, A, hw, tw, d);
        }

        /// <summary>
        /// Returns its argument unchanged, so the caller supplies clf here and tlf to get_tf.
        /// </summary>
        public double get_c(double clf)
        {
            return clf;
        }

        public double get_tf(double tlf)
        {
            return tlf;
        }
    }

    public sealed class WICSNsdIsZero_MysdIsNegative
    {
        static WICSNsdIsZero_MysdIsNegative() { }

        public double get_zanp(double buf, double blf, double tuf, double tlf,
            double hw, double tw, double A, double h)
        {
            return WICS_zanp_BASE.get_zanp_Case4(buf, blf, tuf, tlf, hw, tw, A, h);
        }

        public double get_aw(double buf, double blf, double tuf, double tlf, double aweld, double zanp,
            double A, double hw, double tw, double d)
        {
            return WICS_aw_BASE.get_aw_Case5(buf, blf, tuf, tlf, aweld, zanp, A, hw, tw, d);
        }

        public double get_c(double cuf)
        {
            return cuf;
        }

        public double get_tf(double tuf)
        {
            return tuf;
        }
    }

    public sealed class WICSNsdIsZero_MysdIsZero
    {
        static WICSNsdIsZero_MysdIsZero() { }
        public double get_c(double cuf, double clf, double tuf, double tlf)
        {
            return WICS_c_BASE.get_c_Case1(cuf, clf, tuf, tlf);
        }
        public double get_tf(double cuf, double clf, double tuf, double tlf)
        {
            return WICS_tf_BASE.get_tf_Case1(cuf, clf, tuf, tlf);
        }
    }
}
