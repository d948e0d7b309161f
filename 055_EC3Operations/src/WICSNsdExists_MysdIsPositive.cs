/*
 * Forwards each request to the Case2 routine of a WICS_*_BASE helper, adding one gate: aweld
 * decides which coefficient family is live. When aweld is nonzero, get_a1 to get_a5 compute and
 * get_a1_ to get_a3_ return 0; when aweld is zero the roles swap. get_zanp and get_aw take both
 * families as arguments, so the inactive family arrives there as zeros. get_zanp needs the
 * coefficients and get_c needs zanp, so callers compute the coefficients first, then zanp, then c.
 */
namespace EC3.Operations
{
    public class WICSNsdExists_MysdIsPositive
    {
        static WICSNsdExists_MysdIsPositive() { }

        /// <summary>
        /// The class has no fields, so the result depends only on these thirteen arguments,
        /// including the zeroed coefficients of whichever family aweld switched off.
        /// </summary>
        public double get_zanp(double a1_, double a2_, double a3_,
            double a1, double a2, double a3, double a4, double a5,
            double tuf, double tlf, double hw, double aweld, double d)
        {
            return WICS_zanp_BASE.get_zanp_Case2(a1_, a2_, a3_, a1, a2, a3, a4, a5, tuf, tlf, hw, aweld, d);
        }

        public double get_aw(double a1_, double a2_, double a3_, double a1, double a2, double a3,
            double a4, double a5, double aweld)
        {
            return WICS_aw_BASE.get_aw_Case2(a1_, a2_, a3_, a1, a2, a3, a4, a5, aweld);
        }

        /// <summary>
        /// Example: aweld = 5 calls get_a1_Case2, while aweld = 0 returns 0. Unlike get_a2 and
        /// get_a4, this does not forward aweld to the helper. get_a1 and get_a5 take hw where
        /// get_a2 to get_a4 take d.
        /// </summary>
        public double get_a1(double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf,
            double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return WICS_a1_BASE.get_a1_Case2(Nsd, gammaM0, fy, hw, tw, blf, buf, tlf, tuf);
            }
            else return 0;
        }

        public double get_a2(double Nsd, double gammaM0, double fy, double d,
            double tw, double blf, double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return WICS_a2_BASE.get_a2_Case2(Nsd, gammaM0, fy, d, tw, blf, buf, tlf, tuf, aweld);
            }
            else return 0;
        }

        public double get_a3(double Nsd, double gammaM0, double fy, double d,
            double tw, double blf, double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return WICS_a3_BASE.get_a3_Case2(Nsd, gammaM0, fy, d, tw, blf, buf, tlf, tuf);
            }
            else return 0;
        }

        public double get_a4(double Nsd, double gammaM0, double fy, double d,
            double tw, double blf, double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return WICS_a4_BASE.get_a4_Case2(Nsd, gammaM0, fy, d, tw, blf, buf, tlf, tuf, aweld);
            }
            else return 0;
        }

        public double get_a5(double Nsd, double gammaM0, double fy, double hw, double tw, double blf,
            double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return WICS_a5_BASE.get_a5_Case2(Nsd, gammaM0, fy, hw, tw, blf, buf, tlf, tuf);
            }
            else return 0;
        }

        /// <summary>
        /// Mirror of get_a1: it returns 0 whenever aweld is nonzero and computes only when aweld
        /// equals 0, so for any aweld at most one of get_a1 and get_a1_ is nonzero.
        /// </summary>
        public double get_a1_(double Nsd, double gammaM0, double fy, double hw, double tw, double blf,
            double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return 0;
            }
            else return WICS_a1__BASE.get_a1__Case2(Nsd, gammaM0, fy, hw, tw, blf, buf, tlf, tuf);
        }

        public double get_a2_(double Nsd, double gammaM0, double fy, double hw, double tw, double blf,
            double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return 0;
            }
            else return WICS_a2__BASE.get_a2__Case2(Nsd, gammaM0, fy, hw, tw, blf, buf, tlf, tuf);
        }

        public double get_a3_(double Nsd, double gammaM0, double fy, double hw, double tw, double blf,
            double buf, double tlf, double tuf, double aweld)
        {
            if (aweld != 0)
            {
                return 0;
            }
            else return WICS_a3__BASE.get_a3__Case2(Nsd, gammaM0, fy, hw, tw, blf, buf, tlf, tuf);
        }


        /// <summary>
        /// Takes the zanp returned by get_zanp together with both flanges' c widths and
        /// thicknesses.
        /// </summary>
        public double get_c(double cuf, double clf, double tuf, double tlf,
            double zanp, double hw)
        {
            return WICS_c_BASE.get_c_Case2(cuf, clf, tuf, tlf, zanp, hw);
        }
    }
}
