/*
 * Closed-form routines for section resistances, slenderness limits and stress ratios. Nearly every
 * method passes its inputs through Limits_Checker and then evaluates one expression, so results
 * depend only on the arguments. Some outputs feed others: epsilon feeds the get_web_comp limits,
 * get_Vpl_*_Rd feeds get_rho_x and get_NVRd, and get_k feeds get_zanp, which feeds
 * RICS_Conventions.get_aw. The only shared state is the static NcRd, Web and Flanges instances.
 * Web and Flanges have public setters, so assigning either one replaces it for every caller.
 */
using EC3.BaseTypes;
using System;

namespace EC3.Operations
{
    public sealed class Compute
    {
        /// <summary>
        /// One instance is created when the type initialises, and NcRd exposes it read-only, so
        /// callers reach the two NcRd_Base formulas without constructing anything.
        /// </summary>
        private static NcRd_Base m_NcRd = new NcRd_Base();

        public static NcRd_Base NcRd
        {
            get { return Compute.m_NcRd; }
        }

        /***************************************************************/
        /***************************************************************/
        /***************************************************************/
        public static double epsilon(double fy)
        {
            // Returns sqrt(235 / fy), for example 1.0 for fy = 235 and about 0.814 for fy = 355.
            // Because fy is a double, 235 is promoted and no integer division occurs.
            Limits_Checker.check_GLOBAL_fy(fy);
            return Math.Sqrt(235 / fy);
        }
        /***************************************************************/
        public static double NplRd(
            double A,
            double fy,
            double gammaM0)
        {
            // Computes A * fy / gammaM0, for example A = 1000, fy = 235, gammaM0 = 1 gives 235000.
            // NcRd.ForSectionClassDifferentThan4 uses the same expression, and get_NVRd returns a
            // caller-supplied NplRd when neither shear is high.
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_fy(fy);

            return A * fy / gammaM0;
        }
        /***************************************************************/
        public static double NuRd(
            double Anet,
            double fu,
            double gammaM2)
        {
            // Computes the net area times fu, scaled by 0.9, for example Anet = 1000, fu = 360,
            // gammaM2 = 1.25 gives 0.9*1000*360/1.25 = 259200.
            Limits_Checker.check_GLOBAL_Anet(Anet);
            Limits_Checker.check_GLOBAL_gammaM2(gammaM2);
            Limits_Checker.check_GLOBAL_fu(fu);

            return (0.9 * Anet * fu) / gammaM2;
        }
        /***************************************************************/

        public static double NnetRd(
            double Anet,
            double fy,
            double gammaM0)
        {
            // Same expression as NplRd, but applied to Anet, so the two differ only in the area
            // passed.
            Limits_Checker.check_GLOBAL_Anet(Anet);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);

            return Anet * fy / gammaM0;
        }
        /***************************************************************/

        public static double Mpl_z_Rd(
            double Wpl_z,
            double fy,
            double gammaM0)
        {
            // Mpl_z_Rd and Mpl_y_Rd share one formula and differ only in which checker validates
            // the modulus.
            Limits_Checker.check_GLOBAL_Wpl_z(Wpl_z);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_fy(fy);

            return Wpl_z * fy / gammaM0;
        }
        /***************************************************************/

        public static double Mpl_y_Rd(
            double Wpl_y,
            double fy,
            double gammaM0)
        {
            Limits_Checker.check_GLOBAL_Wpl_y(Wpl_y);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_fy(fy);

            return Wpl_y * fy / gammaM0;
        }
        /***************************************************************/
        public static double get_Vpl_y_Rd(
            double Av_y,
            double fy,
            double gammaM0)
        {
            // Computes 0.577 * Av * fy / gammaM0, for example Av_y = 1000, fy = 250, gammaM0 = 1
            // gives 577000 * 0.25 = 144250. get_rho_x and get_NVRd compare the design shear
            // against this result.
            Limits_Checker.check_BendingShear_Av_y(Av_y);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            return (0.577 * Av_y * fy / gammaM0); //6.18
        }
        /***************************************************************/
        public static double get_Vpl_z_Rd(
            double Av_z,
            double fy,
            double gammaM0)
        {
            Limits_Checker.check_BendingShear_Av_z(Av_z);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            return (0.577 * Av_z * fy / gammaM0); //6.18
        }

        /***************************************************************/
        public static double get_NVRd(
            double Vzsd,
            double Vpl_z_Rd,
            double Vysd,
            double Vpl_y_Rd,
            double A,
            double rho_y,
            double rho_z,
            double Av_y,
            double Av_z,
            double fy,
            double gammaM0,
            double NplRd)
        {
            // Vzsd, Vysd, rho_y and rho_z are not range-checked. Only the shear magnitudes are
            // used below, so their sign does not matter.
            Limits_Checker.check_BendingShear_Vpl_z_Rd(Vpl_z_Rd);
            Limits_Checker.check_BendingShear_Vpl_y_Rd(Vpl_y_Rd);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_BendingShear_Av_y(Av_y);
            Limits_Checker.check_BendingShear_Av_z(Av_z);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_NplRd(NplRd);
            // Chooses among four cases by whether each shear magnitude reaches half its
            // resistance. If both are high, rho_y*Av_y and rho_z*Av_z are removed from A. If one
            // is high, only that direction's term is removed. If neither is, NplRd comes back
            // unchanged. Example: Vzsd = 60 and Vpl_z_Rd = 100 (high), Vysd = 10 and Vpl_y_Rd =
            // 100 (low) select the z-only branch. With rho_z = (2*60/100 - 1)^2 = 0.04, A = 5000,
            // Av_z = 2000, fy = 250 and gammaM0 = 1, the result is (5000 - 80) * 250 = 1230000.
            if (Math.Abs(Vzsd) >= Vpl_z_Rd / 2 &&
                Math.Abs(Vysd) >= Vpl_y_Rd / 2)
            {
                return (A - rho_y * Av_y - rho_z * Av_z) * fy / gammaM0;
            }
            else
            {
                if (Math.Abs(Vzsd) >= Vpl_z_Rd / 2
                    && Math.Abs(Vysd) < Vpl_y_Rd / 2)
                {
                    return (A - rho_z * Av_z) * fy / gammaM0;
                }
                else
                {
                    if (Math.Abs(Vzsd) < Vpl_z_Rd / 2
                        && Math.Abs(Vysd) >= Vpl_y_Rd / 2)
                    {
                        return (A - rho_y * Av_y) * fy / gammaM0;
                    }
                    else
                    {
                        // The caller's NplRd is returned as given; it is not recomputed from A, fy
                        // and gammaM0.
                        return NplRd;
                    }
                }
            }
        }
        /***************************************************************/
        public static double d_tw(double d, double tw)
        {
            // Gives the ratio compared against the get_web_comp limits, for example d = 170, tw =
            // 10 gives 17.
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_tw(tw);
            return d / tw;
        }
        /***************************************************************/
        public static double get_web_comp1(double epsilon)
        {
            Limits_Checker.check_GLOBAL_epsilon(epsilon);
            // With epsilon = 1 the limit is 42.
            return 42 * epsilon;
        }
        /***************************************************************/
        public static double get_web_comp2(
            double epsilon,
            double psi_wby)
        {
            Limits_Checker.check_GLOBAL_epsilon(epsilon);
            Limits_Checker.check_GLOBAL_psi(psi_wby);
            // The limit grows as psi_wby falls: psi_wby = 1 gives 42 * epsilon, and psi_wby = -1
            // gives 42 * epsilon / 0.34, about 123.5 for epsilon = 1.
            return 42 * epsilon / (0.67 + 0.33 * psi_wby);
        }
        /***************************************************************/
        public static double get_web_comp3(
            double epsilon,
            double psi_wby)
        {
            Limits_Checker.check_GLOBAL_epsilon(epsilon);
            Limits_Checker.check_GLOBAL_psi(psi_wby);
            // Takes Math.Sqrt(-psi_wby), so the result is a real number only for psi_wby at or
            // below zero; Math.Sqrt of a negative returns NaN. For epsilon = 1, psi_wby = -1 gives
            // 62 * 2 * 1 = 124, and psi_wby = 0 gives 0.
            return 62 * epsilon * (1 - psi_wby) * Math.Sqrt(-psi_wby);
        }
        /***************************************************************/
        /***************************************************************/
        /***************************************************************/
        public class NcRd_Base
        {
            /// <summary>
            /// The caller picks one of two axial resistances by calling one method or the other.
            /// This one uses Aeff with gammaM1, for example Aeff = 4000, fy = 250, gammaM1 = 1
            /// gives 1000000. The other uses the gross A with gammaM0, exactly as Compute.NplRd
            /// does.
            /// </summary>
            public double forSectionClass4(
                double Aeff,
                double fy,
                double gammaM1)
            {
                Limits_Checker.check_GLOBAL_gammaM1(gammaM1);
                Limits_Checker.check_GLOBAL_Aeff(Aeff);
                Limits_Checker.check_GLOBAL_fy(fy);

                return Aeff * fy / gammaM1;
            }

            public double ForSectionClassDifferentThan4(
                double A,
                double fy,
                double gammaM0)
            {
                Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
                Limits_Checker.check_GLOBAL_A(A);
                Limits_Checker.check_GLOBAL_fy(fy);
                return A * fy / gammaM0;
            }
        }
    }

    /// <summary>
    /// Geometry and stress-ratio helpers that deduct t in fixed multiples: 3t for d and c, 1.5t for
    /// vi and vi_. get_zG feeds get_vi, and get_d and get_vi feed get_vs.
    /// </summary>
    public sealed class RHS_Conventions
    {
        public static double get_d(double h, double t)
        {
            Limits_Checker.check_GLOBAL_t(t);
            Limits_Checker.check_GLOBAL_h(h);
            // For example, h = 200, t = 10 gives 170; get_c applies the same 3t deduction to b.
            return h - 3 * t;
        }

        public static double get_c(double b, double t)
        {
            Limits_Checker.check_GLOBAL_t(t);
            Limits_Checker.check_GLOBAL_b(b);
            return b - 3 * t;
        }

        public static double get_zG(double h)
        {
            Limits_Checker.check_GLOBAL_h(h);
            return h / 2;
        }

        public static double get_vi(double zG, double t)
        {
            Limits_Checker.check_GLOBAL_t(t);
            Limits_Checker.check_GLOBAL_zG(zG);
            return zG - 1.5 * t;
        }

        public static double get_vs(double d, double vi)
        {
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_vi(vi);
            // When d and vi come from get_d and get_vi for the same h and t, vs = h/2 - 1.5t
            // equals vi. With h = 200, t = 10: zG = 100, vi = 85, d = 170, vs = 85.
            return d - vi;
        }

        public static double get_vi_(double b, double t)
        {
            Limits_Checker.check_GLOBAL_b(b);
            Limits_Checker.check_GLOBAL_t(t);
            return b / 2 - 1.5 * t;
        }

        public static double get_vs_(double c, double vi_)
        {
            Limits_Checker.check_GLOBAL_c(c);
            Limits_Checker.check_GLOBAL_vi_(vi_);
            // Likewise, when c and vi_ come from get_c and get_vi_ for the same b and t, vs_
            // equals vi_.
            return c - vi_;
        }

        public static double get_aw(
            double Nsd,
            double d,
            double t,
            double fy,
            double gammaM0)
        {
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_t(t);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            // The result is 0.5 plus Nsd*gammaM0/(4*d*t*fy), capped at 1 but not floored, so a
            // negative Nsd gives values below 0.5. Example: Nsd = 100000, gammaM0 = 1, d = 200, t
            // = 10, fy = 250 gives 0.5 + 0.05 = 0.55.
            double result = 0.5 + Nsd * gammaM0 / (4 * d * t * fy);
            if (result > 1)
            {
                return 1;
            }
            else
            {
                return result;
            }
        }

        public static double get_af(
            double Nsd,
            double c,
            double t,
            double fy,
            double gammaM0)
        {
            Limits_Checker.check_GLOBAL_c(c);
            Limits_Checker.check_GLOBAL_t(t);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            // Same expression as get_aw but over c and without the cap at 1, so a large Nsd
            // returns values above 1.
            return 0.5 + Nsd * gammaM0 / (4 * c * t * fy);
        }

        public static double get_psi(
            double sigma_sup,
            double sigma_inf)
        {
            Limits_Checker.check_GLOBAL_psi_sigma(sigma_sup, sigma_inf);
            // Divides the smaller-magnitude stress by the larger, so the result lies between -1
            // and 1. For example, sigma_sup = 100, sigma_inf = -50 gives -0.5. Equal magnitudes
            // fall to the else branch and give 1 or -1.
            if (Math.Abs(sigma_sup) > Math.Abs(sigma_inf))
            {
                return sigma_inf / sigma_sup;
            }
            else
            {
                return sigma_sup / sigma_inf;
            }
        }
    }

    /// <summary>
    /// Section helpers built from h, b, tf, tw and r. They cover clear depths and widths, the sign
    /// of the moment, a neutral-axis position and the ratios derived from it, a buckling factor as
    /// a function of psi, and a web-only axial resistance.
    /// </summary>
    public sealed class RICS_Conventions
    {
        private static RICS_Web m_web = new RICS_Web();
        private static RICS_Flanges m_flanges = new RICS_Flanges();
        public static RICS_Web Web
        {
            get { return RICS_Conventions.m_web; }
            set { RICS_Conventions.m_web = value; }
        }
        public static RICS_Flanges Flanges
        {
            get { return RICS_Conventions.m_flanges; }
            set { RICS_Conventions.m_flanges = value; }
        }

        public static double get_rho_x(
            double Vxsd,
            double Vpl_x_Rd,
            AXIS axis)
        {
            // The axis only selects which range check applies to Vpl_x_Rd; any other axis is
            // passed to check_Bending_Axis. The formula is the same for both axes.
            if (axis.Equals(AXIS.YY))
            {
                Limits_Checker.check_BendingShear_Vpl_y_Rd(Vpl_x_Rd);
            }
            else
            {
                if (axis.Equals(AXIS.ZZ))
                {
                    Limits_Checker.check_BendingShear_Vpl_z_Rd(Vpl_x_Rd);
                }

                else
                {
                    Limits_Checker.check_Bending_Axis(axis);
                }
            }

            // For example, Vxsd = 75 and Vpl_x_Rd = 100 give 0.25, and Vxsd = 50 gives 0. Below
            // half the resistance the value rises again (Vxsd = 0 gives 1), and get_NVRd applies
            // rho only in branches where the shear reaches half.
            return Math.Pow(2 * Math.Abs(Vxsd) / Vpl_x_Rd - 1, 2);
        }

        public static double get_zG(double h)
        {
            Limits_Checker.check_GLOBAL_h(h);
            return h / 2;
        }

        public static double get_d(double h, double tf, double r)
        {
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_h(h);
            Limits_Checker.check_GLOBAL_r(r);
            // For example, h = 300, tf = 10, r = 15 gives 300 - 20 - 30 = 250.
            return h - 2 * tf - 2 * r;
        }

        public static double get_c(double b, double tw, double r)
        {
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_b(b);
            Limits_Checker.check_GLOBAL_r(r);
            // For example, b = 150, tw = 6, r = 12 gives 75 - 3 - 12 = 60; c_tf divides this value
            // by tf.
            return b / 2 - tw / 2 - r;
        }

        public static double get_vi(double zG, double tf, double r)
        {
            Limits_Checker.check_GLOBAL_zG(zG);
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_r(r);
            return zG - tf - r;
        }

        public static double get_vs(double d, double vi)
        {
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_vi(vi);
            // When the inputs come from get_d, get_zG and get_vi with the same h, tf and r, vs
            // equals vi. For example, h = 300, tf = 10, r = 15 gives d = 250, vi = 125, vs = 125.
            return d - vi;
        }

        public static double get_hw(double h, double tf)
        {
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_h(h);
            // get_zanp and get_aw take this as hw, and Npl_w_Rd repeats the same h - 2*tf
            // expression inline.
            return h - 2 * tf;
        }

        public static double get_k(double Mysd)
        {
            // Returns the sign of Mysd as 1, -1 or 0. A NaN fails both comparisons and also yields
            // 0, and both get_zanp and get_aw return 0 when k is 0.
            if (Mysd > 0)
            {
                return 1;
            }
            else
            {
                if (Mysd < 0)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        public static double get_zanp(
            double Nsd,
            double k,
            double A,
            double b,
            double tf,
            double tw,
            double fy,
            double gammaM0,
            double hw,
            double h)
        {

            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_b(b);
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_h(h);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_hw(hw);

            // k = 0 returns 0 immediately, and a non-positive Nsd gives mid-height h/2 whatever k
            // is.
            if (k != 0)
            {
                if (Nsd <= 0)
                {
                    return h / 2;
                }
                else
                {
                    // condition1 is -(A - 2*b*tf) * fy / gammaM0, which is negative when A >
                    // 2*b*tf. Since Nsd > 0 here, the first branch needs k = -1 and the last needs
                    // k = 1, each with Nsd above -condition1. With A = 5000, b = 150, tf = 10, fy
                    // = 250 and gammaM0 = 1, condition1 = -500000.
                    double condition1 = -(A - 2 * b * tf) * fy / gammaM0;
                    if (k * Nsd < condition1)
                    {
                        // With the values above, k = -1, Nsd = 600000 and h = 300, this gives 300
                        // - (5000 - 2400)/300 ≈ 291.33.
                        return h - (A + k * Nsd * gammaM0 / fy) / (2 * b);
                    }
                    else
                    {
                        if (k * Nsd >= condition1
                            && k * Nsd <= -condition1)
                        {
                            // Example with the same values, Nsd = 200000, k = 1, tw = 6, hw = 280:
                            // -200000/3000 + 140 + 10 ≈ 83.33.
                            return -k * Nsd * gammaM0 / (2 * tw * fy) + hw / 2 + tf;
                        }
                        else
                        {
                            // For k = 1 and Nsd = 600000 this gives (5000 - 2400)/300 ≈ 8.67,
                            // which is h minus the k = -1 result for the same Nsd.
                            return (A - k * Nsd * gammaM0 / fy) / (2 * b);
                        }
                    }
                }
            }
            else
            {
                return 0;
            }
        }

        public static double get_aw(
            double Nsd,
            double k,
            double tf,
            double hw,
            double d,
            double zanp)
        {
            // Starting at 0 makes k = 0 return 0, and Nsd <= 0 gives 0.5. Any nonzero k other than
            // 1 takes the second formula. The result is capped at 1 but not floored.
            double result = 0;
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_hw(hw);
            if (k != 0)
            {
                if (Nsd <= 0)
                {
                    result = 0.5;
                }
                else
                {
                    if (k == 1)
                    {
                        // Example with zanp = 83.33 from get_zanp, tf = 10, hw = 280, d = 250: (10
                        // + 265 - 83.33)/250 ≈ 0.767.
                        result = (tf + (hw + d) / 2 - zanp) / d;
                    }
                    else
                    {
                        // For the same geometry, (hw - d)/2 = 15, so this is (zanp - 25)/250.
                        result = (zanp - tf - (hw - d) / 2) / d;
                    }
                }
            }
            if (result > 1)
                result = 1;

            return result;
        }

        public static double get_sigma_sup(double fy)
        {
            Limits_Checker.check_GLOBAL_fy(fy);
            return fy;
        }

        public static double get_sigma_inf(
            double Nsd,
            double A,
            double fy)
        {
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_A(A);
            // Nsd = 0 gives -fy, so RICS_Web.get_psi(get_sigma_sup(fy), this) returns -1; Nsd =
            // A*fy gives +fy and a ratio of 1.
            return 2 * Nsd / A - fy;
        }

        public static double get_k_sigma(double psi)
        {
            Limits_Checker.check_GLOBAL_psi(psi);
            // The exact checks for 0, 1 and -1 return the values the neighbouring formulas reach
            // at those points (1.7, about 0.431, and 1.7+5+17.1 = 23.8). For example, psi = 0.5
            // gives 0.578/0.84 ≈ 0.688, and psi = -0.5 gives 1.7 + 2.5 + 4.275 = 8.475. Any psi
            // outside -1 to 1 that passes the check returns 0.
            if (psi == 0)
            {
                return 1.70;
            }
            else
            {
                if (psi == 1)
                {
                    return 0.43;
                }
                else
                {
                    if (psi == -1)
                    {
                        return 23.8;
                    }
                    else
                    {
                        if (0 < psi && psi < 1)
                        {
                            return 0.578 / (0.34 + psi);
                        }
                        else
                        {
                            if (-1 < psi && psi < 0)
                            {
                                return (1.7 - 5 * psi + 17.1 * Math.Pow(psi, 2));
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
            }
        }

        //6.2.10
        public static double Npl_w_Rd(
            double h,
            double tf,
            double tw,
            double fy,
            double gammaM0)
        {
            Limits_Checker.check_GLOBAL_h(h);
            Limits_Checker.check_GLOBAL_tf(tf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);

            // For example, h = 300, tf = 10, tw = 6, fy = 250, gammaM0 = 1 gives 280*6*250 =
            // 420000.
            return (h - 2 * tf) * tw * fy / gammaM0;
        }

        /// <summary>
        /// Get the 'c_tf' relationship
        /// </summary>
        /// <param name="c">In mm</param>
        /// <param name="tf">In mm</param>
        public static double c_tf(double c, double tf)
        {
            Limits_Checker.check_GLOBAL_c(c);
            Limits_Checker.check_GLOBAL_tf(tf);
            // For example, c = 60, tf = 10 gives 6.
            return c / tf;
        }


    }

    public sealed class RICS_Web
    {
        public double get_psi(
            double sigma_sup,
            double sigma_inf)
        {
            Limits_Checker.check_GLOBAL_psi_sigma(sigma_sup, sigma_inf);
            // Unlike RHS_Conventions.get_psi, this divides sigma_inf by sigma_sup however the two
            // magnitudes compare, so the ratio can exceed 1 in size. A zero sigma_sup throws
            // SectionData_Exception before the division.
            if (sigma_sup == 0)
            {
                throw new SectionData_Exception(
                    "'psi' does not exists when sigma_sup == 0"
                    );
            }
            return sigma_inf / sigma_sup;
        }
    }
    public sealed class RICS_Flanges
    {
        public double get_psi(
            double Nsd,
            double A,
            double fy)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_fy(fy);

            // For Nsd >= 0 the result is Nsd / (A*fy), capped at 1; with A = 5000 and fy = 250,
            // Nsd = 250000 gives 0.2. A negative Nsd uses 1/(2 + A*fy/Nsd), so Nsd = -250000 gives
            // 1/(2 - 5) = -1/3. No partial factor enters either branch.
            if (Nsd >= 0)
            {
                double result = Nsd / (A * fy);
                if (result > 1) result = 1;
                return result;
            }
            else
            {
                return 1 / (2 + A * fy / Nsd);
            }
        }
    }
}
