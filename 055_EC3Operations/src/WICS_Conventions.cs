/*
 * Static formulas for a welded I-section whose two flanges may differ in width (buf, blf) and
 * thickness (tuf, tlf), with a web hw by tw and weld size aweld. Nearly every method passes its
 * inputs to Limits_Checker before computing. Geometry values feed the flange stress formulas,
 * whose upper and lower stresses feed get_psi or get_psi_f and then the k_sigma quadratics.
 * get_yanp, get_as, get_ai and get_af split |Nsd| into the same ascending bands, so a yanp from
 * get_yanp fits the band formula that later reads it. The class also holds two shared handler
 * objects.
 */
namespace EC3.Operations
{
    using System;
    using System.Linq;
    using EC3.BaseTypes;

    public sealed class WICS_Conventions
    {
        /// <summary>
        /// Runs once before the class is first used, so both handlers exist before any caller reads
        /// them. The public setters can later replace either handler for every caller.
        /// </summary>
        static WICS_Conventions()
        {
            m_NsdIsPositive = new WICS_NsdIsPositive();
            m_NsdIsNegativeorZero = new WICS_NsdIsNegativeZero();
        }

        private static WICS_NsdIsPositive m_NsdIsPositive;
        public static WICS_NsdIsPositive NsdIsPositive
        {
            get { return m_NsdIsPositive; }
            set { m_NsdIsPositive = value; }
        }

        private static WICS_NsdIsNegativeZero m_NsdIsNegativeorZero;
        public static WICS_NsdIsNegativeZero NsdIsNegativeOrZero
        {
            get { return m_NsdIsNegativeorZero; }
            set { m_NsdIsNegativeorZero = value; }
        }

        /// <summary>
        /// Drops the moment's sign, so bending always adds to Nsd/A. Example: Mzsd = 1e6, buf =
        /// 200, Iz = 1e7, Nsd = 1e5 and A = 1e4 give 1e6·200/2e7 + 10 = 20.
        /// </summary>
        public static double get_sigma_sup_uf(double Mzsd, double Nsd, double A, double buf, double Iz)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            return (Math.Abs(Mzsd) * buf / (2.0 * Iz)) + Nsd / A;
        }

        /// <summary>
        /// Uses the lever arm buf/2 − cuf instead of buf/2. With the numbers above and cuf = 88.93,
        /// the bending term is 1e6·11.07/1e7 ≈ 1.11, for a total of about 11.11.
        /// </summary>
        public static double get_sigma_inf_uf(double Mzsd, double Nsd, double A, double buf, double cuf, double Iz)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            Limits_Checker.check_GLOBAL_cuf(cuf);
            return (Math.Abs(Mzsd) * (buf / 2.0 - cuf) / Iz) + Nsd / A;
        }

        /// <summary>
        /// Divides the smaller stress by the larger and caps the result at 1, with no lower bound.
        /// Example: 20 and 11.11 give 0.555. For −20 and −10 the ratio is −20/−10 = 2, which is
        /// capped to 1.
        /// </summary>
        public static double get_psi_f(double sigma_sup_f, double sigma_inf_f)
        {
            double setValue = Math.Min(sigma_sup_f, sigma_inf_f) / Math.Max(sigma_sup_f, sigma_inf_f);
            return setValue > 1 ? 1 : setValue;
        }

        /// <summary>
        /// Same quadratic as get_k_sigma_f's general branch, but without its range check or fixed
        /// values. Example: psi_f = 0.555 gives 0.57 − 0.117 + 0.022 ≈ 0.475.
        /// </summary>
        public static double get_k_sigma_ulf(double psi_f)
        {
            return 0.57 - (0.21 * psi_f) + (0.07 * Math.Pow(psi_f, 2));
        }

        /// <summary>
        /// Same formula as get_sigma_sup_uf but with blf; get_sigma_inf_lf mirrors get_sigma_inf_uf
        /// using blf and clf.
        /// </summary>
        public static double get_sigma_sup_lf(double Mzsd, double Nsd, double A, double blf, double Iz)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            return (Math.Abs(Mzsd) * blf / (2.0 * Iz)) + Nsd / A;
        }

        public static double get_sigma_inf_lf(double Mzsd, double Nsd, double A, double blf, double clf, double Iz)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            Limits_Checker.check_GLOBAL_clf(clf);
            return (Math.Abs(Mzsd) * (blf / 2.0 - clf) / Iz) + Nsd / A;
        }

        /// <summary>
        /// Picks a factor by |Nsd| band. Up to the full-height web strip (hw + tuf +
        /// tlf)·tw·fy/gammaM0 it is 1. Up to web plus both flanges cut to the narrower width it is
        /// 1, unless yanp reaches tw/2 + 1.414·aweld with Nsd ≤ 0. Up to NplRd it is 1 when Nsd
        /// &gt; 0. Beyond NplRd it is 0.
        /// </summary>
        public static double get_as(double Nsd, double hw, double tuf, double tlf, double tw, double fy, double gammaM0, double buf, double blf, double yanp, double aweld, double NplRd)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            Limits_Checker.check_GLOBAL_NplRd(NplRd);

            double getValue;
            if (Math.Abs(Nsd) <= (hw + tuf + tlf) * tw * fy / gammaM0)
            {
                getValue = 1;
            }
            else if (Math.Abs(Nsd) <= ((hw * tw) + ((tuf + tlf) * Math.Min(buf, blf))) * fy / gammaM0)
            {
                if (yanp < (tw / 2.0 + 1.414 * aweld))
                {
                    getValue = 1;
                }
                else
                {
                    if (Nsd > 0)
                    {
                        getValue = 1;
                    }
                    else
                    {
                        // Distance from yanp to buf/2, over buf/2 minus tw/2 and the weld term.
                        // Example: buf = 200, tw = 8, aweld = 5 and yanp = 20 give 80/88.93 ≈
                        // 0.90. No clamp is applied here; get_af clamps its own result.
                        getValue = (buf / 2.0 - yanp) / (buf / 2.0 - tw / 2.0 - 1.414 * aweld);
                    }
                }
            }
            else if (Math.Abs(Nsd) <= NplRd)
            {
                if (Nsd > 0)
                {
                    getValue = 1;
                }
                else
                {
                    // Measures against the wider width, matching get_yanp's third band, which has
                    // already used up the whole narrower flange.
                    getValue = (Math.Max(buf, blf) / 2.0 - yanp) / (Math.Max(buf, blf) / 2.0 - tw / 2.0 - 1.414 * aweld);
                }
            }
            else
            {
                getValue = 0;
            }
            return getValue;
        }

        /// <summary>
        /// Identical to get_as except that the second band's ratio uses blf instead of buf.
        /// </summary>
        public static double get_ai(double Nsd, double hw, double tuf, double tlf, double tw, double fy, double gammaM0, double buf, double blf, double yanp, double aweld, double NplRd)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            Limits_Checker.check_GLOBAL_NplRd(NplRd);

            double getValue;
            if (Math.Abs(Nsd) <= (hw + tuf + tlf) * tw * fy / gammaM0)
            {
                getValue = 1;
            }
            else if (Math.Abs(Nsd) <= ((hw * tw) + ((tuf + tlf) * Math.Min(buf, blf))) * fy / gammaM0)
            {
                if (yanp < (tw / 2.0 + 1.414 * aweld))
                {
                    getValue = 1;
                }
                else
                {
                    if (Nsd > 0)
                    {
                        getValue = 1;
                    }
                    else
                    {
                        getValue = (blf / 2.0 - yanp) / (blf / 2.0 - tw / 2.0 - 1.414 * aweld);
                    }
                }
            }
            else if (Math.Abs(Nsd) <= NplRd)
            {
                if (Nsd > 0)
                {
                    getValue = 1;
                }
                else
                {
                    getValue = (Math.Max(buf, blf) / 2.0 - yanp) / (Math.Max(buf, blf) / 2.0 - tw / 2.0 - 1.414 * aweld);
                }
            }
            else
            {
                getValue = 0;
            }
            return getValue;

        }

        /// <summary>
        /// Half-width of a central strip that carries |Nsd| at fy/gammaM0. In the first band the
        /// strip spans the full height hw + tuf + tlf. In the second, the web area hw·tw is removed
        /// first and the strip spans both flanges. In the third, the web and the whole narrower
        /// flange are removed and the strip spans only the wider flange.
        /// </summary>
        public static double get_yanp(double Nsd, double hw, double tuf, double tlf, double tw, double fy, double gammaM0, double buf, double blf, double NplRd)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_NplRd(NplRd);

            double getValue;
            if (Math.Abs(Nsd) <= (hw + tuf + tlf) * tw * fy / gammaM0)
            {
                // Example: hw = 200, tuf = tlf = 10, tw = 8, fy = 235, gammaM0 = 1 and Nsd = 2e5
                // give 2e5/(2·220·235) ≈ 1.93. At the band limit the result equals tw/2.
                getValue = Math.Abs(Nsd) * gammaM0 / (2.0 * (hw + tuf + tlf) * fy);
            }
            else if (Math.Abs(Nsd) <= ((hw * tw) + (tuf + tlf) * Math.Min(buf, blf)) * fy / gammaM0)
            {
                getValue = (Math.Abs(Nsd) * gammaM0 / fy - hw * tw) / (2.0 * (tuf + tlf));
            }
            else if (Math.Abs(Nsd) <= NplRd)
            {
                // t is the thickness of the wider flange and b that of the narrower one; when the
                // widths are equal, the buf flange counts as wider.
                double t;
                double b;
                if (buf >= blf)
                {
                    t = tuf;
                    b = tlf;
                }
                else
                {
                    t = tlf;
                    b = tuf;
                }
                getValue = (Math.Abs(Nsd) * gammaM0 / fy - hw * tw - Math.Min(buf, blf) * b) / (2.0 * t);
            }
            else
            {
                // None of the band formulas here reads yanp beyond NplRd, so this 0 is not used by
                // them.
                getValue = 0;
            }
            return getValue;
        }

        /// <summary>
        /// Example: hw = 200 and aweld = 5 give 200 − 14.14 = 185.86; get_vi and get_vs split this
        /// d, since vi + vs = d.
        /// </summary>
        public static double get_d(double hw, double aweld)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            return hw - 2.0 * Math.Sqrt(2.0) * aweld;
        }

        public static double get_h(double hw, double tlf, double tuf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            return hw + tlf + tuf;
        }

        /// <summary>
        /// Half of what remains of blf after subtracting tw and 2√2·aweld; get_cuf is the same with
        /// buf. Example: blf = 200, tw = 8 and aweld = 5 give (200 − 8 − 14.14)/2 ≈ 88.93.
        /// </summary>
        public static double get_clf(double blf, double tw, double aweld)
        {
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            return (blf - tw - 2.0 * Math.Sqrt(2.0) * aweld) / 2.0;
        }

        public static double get_cuf(double buf, double tw, double aweld)
        {
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            return (buf - tw - 2.0 * Math.Sqrt(2.0) * aweld) / 2.0;
        }

        /// <summary>
        /// Example: zG = 110, tlf = 10 and aweld = 5 give 110 − 10 − 7.07 = 92.93.
        /// </summary>
        public static double get_vi(double zG, double tlf, double aweld)
        {
            Limits_Checker.check_GLOBAL_zG(zG);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_aweld(aweld);
            return zG - tlf - aweld * Math.Sqrt(2.0);
        }

        public static double get_vs(double d, double vi)
        {
            Limits_Checker.check_WICS_d(d);
            Limits_Checker.check_GLOBAL_vi(vi);
            return d - vi;
        }

        /// <summary>
        /// With a nonzero Mysd the ratio is inf over sup as given; otherwise it is the smaller over
        /// the larger. The result is then clamped to [−3, 1]. Example: sup = 235 and inf = −135
        /// give −0.574, while inf = −1000 gives −4.26, which is clamped to −3.
        /// </summary>
        public static double get_psi(double Mysd, double sigma_sup, double sigma_inf)
        {
            Limits_Checker.check_GLOBAL_psi_sigma(sigma_sup, sigma_inf);
            double setresult;
            if (Mysd != 0)
            {
                setresult = sigma_inf / sigma_sup;
            }
            else
            {
                setresult = Math.Min(sigma_inf, sigma_sup) / Math.Max(sigma_inf, sigma_sup);
            }
            if (setresult > 1) setresult = 1; else if (setresult < -3) setresult = -3;
            return setresult;
        }

        /// <summary>
        /// psi = 1 gives 0.43 and psi = 0 gives 0.57. Any other psi in [−3, 1) uses the quadratic,
        /// so psi = −1 gives 0.57 + 0.21 + 0.07 = 0.85. Values outside [−3, 1] give 0, a range that
        /// get_psi's clamp excludes.
        /// </summary>
        public static double get_k_sigma_f(double psi)
        {
            Limits_Checker.check_GLOBAL_psi(psi);
            if (psi == 1)
            {
                return 0.43;
            }
            else if ((psi > 0 && psi < 1) || (psi >= -3 && psi < 0))
            {
                return 0.57 - 0.21 * psi + 0.07 * Math.Pow(psi, 2);
            }
            else if (psi == 0)
            {
                return 0.57;
            }
            else if (psi == -1)
            {
                return 0.85;
            }
            else return 0;
        }

        /// <summary>
        /// Uses the same |Nsd| bands with the first two merged. Below web plus narrower-flange
        /// capacity, it takes a_i or a_s only when yanp ≥ tw/2 + r and Nsd ≤ 0, and otherwise 1. In
        /// the NplRd band it computes the ratio against bM. Above NplRd it is 1.
        /// </summary>
        public static double get_af(double Nsd, double NplRd,
            double a_s,
            double a_i,
            double yanp,
            double clf,
            double cuf,
            double bM,
            double r,
            double hw,
            double tw,
            double tuf,
            double tlf,
            double buf,
            double blf,
            double fy,
            double A,
            double gammaM0,
            double h)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_h(h);
            Limits_Checker.check_GLOBAL_bM(bM);
            // Checks r as a weld size by dividing out √2; with r from get_r this gives back aweld
            // to within rounding.
            Limits_Checker.check_GLOBAL_aweld(r / Math.Sqrt(2.0));
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            Limits_Checker.check_GLOBAL_NplRd(NplRd);
            double getValue;
            if (Math.Abs(Nsd) <= (hw * tw + (tuf + tlf) * Math.Min(buf, blf)) * fy / gammaM0)
            {
                if (yanp >= tw / 2.0 + r && Nsd <= 0)
                {
                    // Takes the factor of the flange with the larger c/t ratio, the same test
                    // get_b uses; a tie picks a_s.
                    if ((clf / tlf) > (cuf / tuf))
                        getValue = a_i;
                    else getValue = a_s;
                }
                else
                {
                    getValue = 1;
                }
            }
            else if (Math.Abs(Nsd) <= NplRd)
            {
                if (Nsd > 0)
                {
                    getValue = 1;
                }
                else
                {
                    // Example: bM = 200, yanp = 20, tw = 8 and r = 7.07 give 80/88.93 ≈ 0.90.
                    getValue = (bM / 2.0 - yanp) / (bM / 2.0 - tw / 2.0 - r);
                }
            }
            else
            {
                getValue = 1;
            }
            // Keeps the result in (0, 1]: anything above 1 becomes 1, and anything ≤ 0 becomes
            // 0.001, for example when yanp passes bM/2.
            if (getValue > 1) return 1;
            if (getValue <= 0) return .001;
            return getValue;
        }

        /// <summary>
        /// First moment of the three rectangles divided by total area, with the outer face of the
        /// tlf flange as zero. Example: buf = blf = 200, tuf = tlf = 10, hw = 200 and tw = 8 give
        /// 616000/5600 = 110, which is half of h.
        /// </summary>
        public static double get_zG(double buf, double blf, double tuf, double tlf, double tw, double hw)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            return (Math.Pow(tlf, 2) * blf / 2.0 + tw * hw * (tlf + hw / 2.0) + buf * tuf * (hw + tuf / 2.0 + tlf)) / (blf * tlf + hw * tw + buf * tuf);
        }

        public static double get_r(double aweld)
        {
            Limits_Checker.check_GLOBAL_aweld(aweld);
            return 1.414 * aweld;
        }

        /// <summary>
        /// Equal widths return blf. get_tM returns the matching thickness and also picks tlf on a
        /// tie; get_bm and get_tm return the other flange.
        /// </summary>
        public static double get_bM(double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            if (buf > blf)
            {
                return buf;
            }
            else return blf;
        }

        public static double get_bm(double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            if (buf > blf)
            {
                return blf;
            }
            else return buf;
        }

        public static double get_tM(double buf, double blf, double tuf, double tlf)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            if (buf > blf)
            {
                return tuf;
            }
            else return tlf;
        }

        public static double get_tm(double buf, double blf, double tuf, double tlf)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_buf(buf);
            if (buf > blf)
            {
                return tlf;
            }
            else return tuf;
        }

        /// <summary>
        /// Returns the width of the flange with the larger c/t ratio; a tie returns buf. Example:
        /// clf/tlf = 8.9 against cuf/tuf = 7 returns blf.
        /// </summary>
        public static double get_b(double buf, double blf, double clf, double cuf, double tuf, double tlf)
        {
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            {
                if ((clf / tlf) > (cuf / tuf))
                    return blf;
                else return buf;
            }
        }

        /// <summary>
        /// With a nonzero Mysd the result is fixed at fy. Otherwise it is Nsd/A plus
        /// |Mzsd|·b/(2Iz); the Nsd == 0 branch only drops a zero term.
        /// </summary>
        public static double get_sigma_sup(double Nsd, double Mysd, double Mzsd, double A, double fy, double Iz, double b)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            Limits_Checker.check_GLOBAL_b(b);
            if (Mysd != 0)
            {
                return fy;
            }
            else
            {
                if (Nsd == 0)
                {
                    return (Math.Abs(Mzsd) * b / (2.0 * Iz));
                }
                else
                {
                    return Nsd / A + (Math.Abs(Mzsd) * b / (2.0 * Iz));
                }
            }

        }

        public static double get_sigma_inf(double Nsd, double Mysd, double Mzsd, double A, double fy, double Iz, double b, double c)
        {
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            Limits_Checker.check_GLOBAL_c(c);
            Limits_Checker.check_GLOBAL_b(b);
            if (Mysd != 0)
            {
                // Paired with get_sigma_sup's fy, this keeps (sup + inf)/2 equal to Nsd/A.
                // Example: Nsd/A = 50 and fy = 235 give −135.
                return (2 * Nsd / A - fy);
            }
            else
            {
                if (Nsd == 0)
                {
                    return (Math.Abs(Mzsd) * (b - 2 * c) / (2 * Iz));
                }
                else
                {
                    return (Nsd / A + Math.Abs(Mzsd) * (b - 2 * c) / (2 * Iz));
                }
            }
        }

        /// <summary>
        /// Example: hw = 200, tw = 8, fy = 235 and gammaM0 = 1 give 376000.
        /// </summary>
        public static double get_Npl_w_Rd(double hw, double tw, double fy, double gammaM0)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_fy(fy);
            Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
            return hw * tw * fy / gammaM0;
        }

        public double get_Wel_y(double Wel_y_sup, double Wel_y_inf)
        {
            Limits_Checker.check_GLOBAL_Wel_y_sup(Wel_y_sup);
            Limits_Checker.check_GLOBAL_Wel_y_inf(Wel_y_inf);
            return Math.Min(Wel_y_sup, Wel_y_inf);
        }

        /// <summary>
        /// Only the limit check depends on axis: YY and ZZ check different limits, and any other
        /// value goes to check_Bending_Axis. Example: Vxsd = 75 and Vpl_x_Rd = 100 give (1.5 − 1)²
        /// = 0.25, while Vxsd at half of Vpl gives 0.
        /// </summary>
        public static double get_rho_x(double Vxsd, double Vpl_x_Rd, AXIS axis)
        {
            if (axis == AXIS.YY) Limits_Checker.check_BendingShear_Vpl_y_Rd(Vpl_x_Rd);
            else
                if (axis == AXIS.ZZ) Limits_Checker.check_BendingShear_Vpl_z_Rd(Vpl_x_Rd);
                else Limits_Checker.check_Bending_Axis(axis);
            return Math.Pow((2 * Math.Abs(Vxsd) / Vpl_x_Rd - 1), 2);
        }

        /// <summary>
        /// Together with clf_tlf, this gives the c/t ratio that get_b and get_af compare.
        /// </summary>
        public static double cuf_tuf(double cuf, double tuf)
        {
            Limits_Checker.check_GLOBAL_cuf(cuf);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            return cuf / tuf;
        }

        public static double clf_tlf(double clf, double tlf)
        {
            Limits_Checker.check_GLOBAL_clf(clf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            return clf / tlf;
        }

        /// <summary>
        /// Returns the same value get_sigma_sup gives when Mysd is nonzero.
        /// </summary>
        public static double get_sigma_sup(double fy)
        {
            Limits_Checker.check_GLOBAL_fy(fy);
            return fy;
        }
    }
}
