/*
 * Checks input values and intermediate results of the section and member calculations against
 * bounds kept in an external limits table, and throws SectionData_Exception with a localised
 * message when a value is out of bounds. Most checks read their bound with m_standards.GetLimit
 * under a string key, pass it through Number_Optimiser.Optimise and a Convert call, and compare it
 * with the argument. On failure they fetch the text from m_language.GetMessage under a matching
 * exception key. The two converters are static and shared by every method, and no other state is
 * kept, so checks can run in any order and simply return on success. Bounds vary by method: strict
 * or inclusive, one- or two-sided, exact matches against stored values, comparisons between
 * arguments, and a few helpers that always throw.
 */
using System;

namespace EC3.BaseTypes
{
    /// <summary>
    /// Represents a list of limits checks function.
    /// </summary>
    public sealed class Limits_Checker
    {
        /// <summary>
        /// Shared message source for every check; each failure turns an ID_EXCEPTION (or, in a few
        /// checks, ID_NAME) key into the text of the thrown SectionData_Exception, and some checks
        /// prefix that text with a caller-supplied name.
        /// </summary>
        private static Language_Convertor m_language = new Language_Convertor();
        /// <summary>
        /// Shared limits source read by every table-driven check. The limit is fetched again on
        /// each call rather than kept in a field here, so changing the table data changes the
        /// bounds without touching this class.
        /// </summary>
        private static Limits_Convertor m_standards = new Limits_Convertor();

        /// <summary>
        /// Creates a new Limits_Checker instance.
        /// </summary>
        public Limits_Checker()
        {
        }
        
        #region Limits and Functions

        /// <summary>
        /// Closed range check: gammaM0 passes when it lies between the _MIN and _MAX limits,
        /// endpoints included. With limits 1.0 and 1.3, both 1.0 and 1.3 pass, while 0.99 and 1.31
        /// throw.
        /// </summary>
        public static void check_GLOBAL_gammaM0(double gammaM0)
        {
            // Only the strict comparisons MIN > x and MAX < x fail, which is why both endpoints
            // pass. Both limits are read before either comparison runs. A NaN argument makes both
            // comparisons false, so it is not rejected here.
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM0_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM0_MAX" )));          if ((MIN > gammaM0) || ( MAX < gammaM0))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_gammaM0"));
        }
        /// <summary>
        /// Same closed-range rule as check_GLOBAL_gammaM0, using the gammaM1 limit pair and its own
        /// message key.
        /// </summary>
        public static void check_GLOBAL_gammaM1(double gammaM1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM1_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM1_MAX" )));          if ((MIN > gammaM1) || ( MAX < gammaM1))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_gammaM1"));
        }
        /// <summary>
        /// Same closed-range rule again, for gammaM2 with its own _MIN/_MAX keys.
        /// </summary>
        public static void check_GLOBAL_gammaM2(double gammaM2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM2_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_gammaM2_MAX" )));          if ((MIN > gammaM2) || ( MAX < gammaM2))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_gammaM2"));
        }
        /// <summary>
        /// One-sided strict lower bound: Aeff must be greater than the stored minimum, so a value
        /// equal to it fails. With a limit of 1.0, an input of 1.0 throws and 1.0001 passes. Most
        /// single-limit checks below use this same MIN &gt;= x form.
        /// </summary>
        public static void check_GLOBAL_Aeff(double Aeff)
        {
            // A NaN argument makes MIN >= x false, so this form lets NaN through. The negated
            // !(MIN < x) form used by the shear checks further down rejects it.
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Aeff_MIN" )));          if (MIN >= Aeff)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Aeff"));
        }
        /// <summary>
        /// Strict lower bound on the gross area A. check_GLOBAL_Aeff_A and check_GLOBAL_Anet_A
        /// compare A with the reduced areas separately.
        /// </summary>
        public static void check_GLOBAL_A(double A)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_A_MIN" )));          if (MIN >= A)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_A"));
        }
        /// <summary>
        /// Strict lower bound on fy. check_GLOBAL_fu_fy covers the ordering of fy against fu.
        /// </summary>
        public static void check_GLOBAL_fy(double fy)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_fy_MIN" )));          if (MIN >= fy)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_fy"));
        }
        /// <summary>
        /// Strict lower bound on fu. Passing this check does not guarantee that fu exceeds fy.
        /// </summary>
        public static void check_GLOBAL_fu(double fu)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_fu_MIN" )));          if (MIN >= fu)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_fu"));
        }
        /// <summary>
        /// Strict lower bound on Anet. Whether Anet stays within A is tested by
        /// check_GLOBAL_Anet_A.
        /// </summary>
        public static void check_GLOBAL_Anet(double Anet)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Anet_MIN" )));          if (MIN >= Anet)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Anet"));
        }
        /// <summary>
        /// Strict lower bound on tuf, read from its own limit key.
        /// </summary>
        public static void check_GLOBAL_tuf(double tuf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tuf_MIN" )));          if (MIN >= tuf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_tuf"));
        }
        /// <summary>
        /// Strict lower bound on tlf; mirrors check_GLOBAL_tuf with the tlf key.
        /// </summary>
        public static void check_GLOBAL_tlf(double tlf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tlf_MIN" )));          if (MIN >= tlf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_tlf"));
        }
        /// <summary>
        /// Strict lower bound on buf. Its relation to tw is tested by check_GLOBAL_flangeswidth and
        /// check_GLOBAL_blf_buf_min.
        /// </summary>
        public static void check_GLOBAL_buf(double buf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_buf_MIN" )));          if (MIN >= buf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_buf"));
        }
        /// <summary>
        /// Strict lower bound on blf; mirrors check_GLOBAL_buf.
        /// </summary>
        public static void check_GLOBAL_blf(double blf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_blf_MIN" )));          if (MIN >= blf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_blf"));
        }
        /// <summary>
        /// Strict lower bound on h; an input equal to the stored minimum fails.
        /// </summary>
        public static void check_GLOBAL_h(double h)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_h_MIN" )));          if (MIN >= h)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_h"));
        }
        /// <summary>
        /// Strict lower bound on hw, read under the hw key.
        /// </summary>
        public static void check_GLOBAL_hw(double hw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hw_MIN" )));          if (MIN >= hw)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_hw"));
        }
        /// <summary>
        /// Strict lower bound on tw. tw also appears as an argument in the flange-width and weld
        /// checks.
        /// </summary>
        public static void check_GLOBAL_tw(double tw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tw_MIN" )));          if (MIN >= tw)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_tw"));
        }
        /// <summary>
        /// Strict lower bound on zG.
        /// </summary>
        public static void check_GLOBAL_zG(double zG)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_zG_MIN" )));          if (MIN >= zG)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_zG"));
        }
        /// <summary>
        /// Strict lower bound on zanp. The limit and message keys use the SectionProp prefix, not
        /// GLOBAL.
        /// </summary>
        public static void check_SectionProp_zanp(double zanp)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_SectionProp_zanp_MIN" )));          if (MIN >= zanp)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_SectionProp_zanp"));
        }
        /// <summary>
        /// Strict lower bound on Iy with an unprefixed message. The overload taking a member name
        /// reads the same limit key.
        /// </summary>
        public static void check_GLOBAL_Iy(double Iy)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iy_MIN" )));          if (MIN >= Iy)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Iy"));
        }
        /// <summary>
        /// Compares the two arguments directly, with no table lookup. Aeff may equal A but not
        /// exceed it: A 50 with Aeff 50 passes, Aeff 50.1 throws. Note the parameter order is A
        /// first, then Aeff.
        /// </summary>
        public static void check_GLOBAL_Aeff_A(double A , double Aeff)
        {
            if ( A < Aeff)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Aeff_A"));
        }
        /// <summary>
        /// Same direct comparison for the net area: Anet equal to A passes, any Anet above A
        /// throws. Unlike check_Shear_Av_z_net, equality is allowed here.
        /// </summary>
        public static void check_GLOBAL_Anet_A(double A , double Anet)
        {
            if ( A < Anet)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Anet_A"));
        }
        /// <summary>
        /// Half-open range: tf must be strictly above the minimum but may equal the maximum. With
        /// limits 1 and 100, tf 1 throws and tf 100 passes.
        /// </summary>
        public static void check_GLOBAL_tf(double tf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tf_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tf_MAX" )));          if ((MIN >= tf) || ( MAX < tf))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_tf"));
        }
        /// <summary>
        /// Strict lower bound on r, read under the GLOBAL key. check_Anet_r uses a separate Anet
        /// key.
        /// </summary>
        public static void check_GLOBAL_r(double r)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_r_MIN" )));          if (MIN >= r)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_r"));
        }
        /// <summary>
        /// Strict lower bound on c.
        /// </summary>
        public static void check_GLOBAL_c(double c)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_c_MIN" )));          if (MIN >= c)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_c"));
        }
        /// <summary>
        /// Strict lower bound on epsilon.
        /// </summary>
        public static void check_GLOBAL_epsilon(double epsilon)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_epsilon_MIN" )));          if (MIN >= epsilon)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_epsilon"));
        }
        /// <summary>
        /// Strict lower bound on k_sigma.
        /// </summary>
        public static void check_GLOBAL_k_sigma(double k_sigma)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_sigma_MIN" )));          if (MIN >= k_sigma)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_k_sigma"));
        }
        /// <summary>
        /// Strict lower bound on b.
        /// </summary>
        public static void check_GLOBAL_b(double b)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_b_MIN" )));          if (MIN >= b)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_b"));
        }
        /// <summary>
        /// Closed range for psi, endpoints included, in the same form as the gamma checks.
        /// </summary>
        public static void check_GLOBAL_psi(double psi)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_MAX" )));          if ((MIN > psi) || ( MAX < psi))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_psi"));
        }
        /// <summary>
        /// Strict lower bound on aweld. The upper side relative to the flanges is checked by
        /// check_GLOBAL_aweld_max.
        /// </summary>
        public static void check_GLOBAL_aweld(double aweld)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_aweld_MIN" )));          if (MIN >= aweld)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_aweld"));
        }
        /// <summary>
        /// Strict lower bound on cuf. Its size relative to tw and aweld is checked by
        /// check_GLOBAL_cuf_dim.
        /// </summary>
        public static void check_GLOBAL_cuf(double cuf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_cuf_MIN" )));          if (MIN >= cuf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_cuf"));
        }
        /// <summary>
        /// Strict lower bound on clf; counterpart of check_GLOBAL_cuf.
        /// </summary>
        public static void check_GLOBAL_clf(double clf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_clf_MIN" )));          if (MIN >= clf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_clf"));
        }
        /// <summary>
        /// Strict lower bound on Iz with an unprefixed message. The overload with a member name
        /// shares the limit key.
        /// </summary>
        public static void check_GLOBAL_Iz(double Iz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iz_MIN" )));          if (MIN >= Iz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Iz"));
        }
        /// <summary>
        /// Rejects flanges whose narrower width does not exceed tw. No table lookup is involved;
        /// only the three arguments are used.
        /// </summary>
        public static void check_GLOBAL_flangeswidth(double buf, double blf, double tw)
        {
            // Dividing by 2·√2 (about 2.828) never changes the sign, so this test amounts to
            // min(buf, blf) − tw <= 0. With buf 120, blf 90 and tw 90 the quotient is 0 and the
            // check throws; with tw 89 it passes.
            if ( ((Math.Min(buf,blf) - tw) / (2 * Math.Sqrt(2))) <= 0)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_flangeswidth"));
        }
        /// <summary>
        /// Uses the wider flange, unlike check_GLOBAL_flangeswidth, which uses the narrower one.
        /// With buf 120, blf 80 and tw 100 this check passes but flangeswidth throws.
        /// </summary>
        public static void check_GLOBAL_blf_buf_min(double buf, double blf, double tw)
        {
            if (Math.Max(buf,blf) <= tw)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_blf_buf_min"));
        }
        /// <summary>
        /// The weld size must stay strictly below the narrower flange's clear width divided by
        /// 2·√2. Trace: buf 200, blf 180, tw 10 gives (180 − 10) / 2.828 ≈ 60.104, so aweld 60.104
        /// or more throws and 60.1 passes.
        /// </summary>
        public static void check_GLOBAL_aweld_max(double buf, double blf, double tw, double aweld)
        {
            if ( ((Math.Min(buf,blf) - tw) / (2 * Math.Sqrt(2))) <= aweld)
            {
                // Recomputes the same bound and rounds it to three decimals so the message can
                // show the largest permitted value, e.g. "… 60.104 mm". R.ToString() formats with
                // the current culture's decimal separator.
                double R = Math.Round(Convert.ToDouble((Math.Min(buf,blf) - tw) / (2 * Math.Sqrt(2))) , 3);
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_aweld_max") + " " + R.ToString() + " mm");
            }
        }
        /// <summary>
        /// fy must be strictly less than fu. Equal values throw, so fy 355 with fu 355 is rejected.
        /// </summary>
        public static void check_GLOBAL_fu_fy(double fu, double fy)
        {
            if (fy >= fu)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_fu_fy"));
        }
        /// <summary>
        /// Strict lower bound on d under the RICS key prefix; check_WICS_d has its own key.
        /// </summary>
        public static void check_RICS_d(double d)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_RICS_d_MIN" )));          if (MIN >= d)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_RICS_d"));
        }
        /// <summary>
        /// Strict lower bound on a under the WICS key prefix.
        /// </summary>
        public static void check_WICS_a(double a)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_a_MIN" )));          if (MIN >= a)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_a"));
        }
        /// <summary>
        /// Strict lower bound on d_. The limit key ends in a double underscore because the
        /// parameter name already ends in one.
        /// </summary>
        public static void check_WICS_d_(double d_)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_d__MIN" )));          if (MIN >= d_)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_d_"));
        }
        /// <summary>
        /// Strict lower bound on d with the WICS key, independent of check_RICS_d.
        /// </summary>
        public static void check_WICS_d(double d)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_d_MIN" )));          if (MIN >= d)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_d"));
        }
        /// <summary>
        /// Strict lower bound on z1. The z2 to z4 checks that follow repeat this with their own
        /// keys.
        /// </summary>
        public static void check_WICS_z1(double z1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_z1_MIN" )));          if (MIN >= z1)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_z1"));
        }
        /// <summary>
        /// Strict lower bound on z2.
        /// </summary>
        public static void check_WICS_z2(double z2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_z2_MIN" )));          if (MIN >= z2)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_z2"));
        }
        /// <summary>
        /// Strict lower bound on z3.
        /// </summary>
        public static void check_WICS_z3(double z3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_z3_MIN" )));          if (MIN >= z3)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_z3"));
        }
        /// <summary>
        /// Strict lower bound on z4.
        /// </summary>
        public static void check_WICS_z4(double z4)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_z4_MIN" )));          if (MIN >= z4)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_z4"));
        }
        /// <summary>
        /// Strict lower bound on E1. The E2 to E4 checks below follow the same pattern.
        /// </summary>
        public static void check_WICS_E1(double E1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_E1_MIN" )));          if (MIN >= E1)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_E1"));
        }
        /// <summary>
        /// Strict lower bound on E2.
        /// </summary>
        public static void check_WICS_E2(double E2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_E2_MIN" )));          if (MIN >= E2)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_E2"));
        }
        /// <summary>
        /// Strict lower bound on E3.
        /// </summary>
        public static void check_WICS_E3(double E3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_E3_MIN" )));          if (MIN >= E3)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_E3"));
        }
        /// <summary>
        /// Strict lower bound on E4.
        /// </summary>
        public static void check_WICS_E4(double E4)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_WICS_E4_MIN" )));          if (MIN >= E4)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_WICS_E4"));
        }

        /// <summary>
        /// Strict lower bound on dow. Each of the Anet checks from here reads a key of the form
        /// ID_Anet_&lt;name&gt;_MIN.
        /// </summary>
        public static void check_Anet_dow(double dow)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_dow_MIN" )));          if (MIN >= dow)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_dow"));
        }
        /// <summary>
        /// Strict lower bound on domax.
        /// </summary>
        public static void check_Anet_domax(double domax)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_domax_MIN" )));          if (MIN >= domax)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_domax"));
        }
        /// <summary>
        /// Strict lower bound on p1w.
        /// </summary>
        public static void check_Anet_p1w(double p1w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_p1w_MIN" )));          if (MIN >= p1w)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_p1w"));
        }
        /// <summary>
        /// Strict lower bound on p2w. Unlike check_Anet_p2uf, no bolt count gates this check.
        /// </summary>
        public static void check_Anet_p2w(double p2w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_p2w_MIN" )));          if (MIN >= p2w)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_p2w"));
        }
        /// <summary>
        /// Strict lower bound on e1w.
        /// </summary>
        public static void check_Anet_e1w(double e1w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_e1w_MIN" )));          if (MIN >= e1w)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_e1w"));
        }
        /// <summary>
        /// Strict lower bound on e2w.
        /// </summary>
        public static void check_Anet_e2w(double e2w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_e2w_MIN" )));          if (MIN >= e2w)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_e2w"));
        }
        /// <summary>
        /// Strict lower bound on douf.
        /// </summary>
        public static void check_Anet_douf(double douf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_douf_MIN" )));          if (MIN >= douf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_douf"));
        }
        /// <summary>
        /// Strict lower bound on dolf.
        /// </summary>
        public static void check_Anet_dolf(double dolf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_dolf_MIN" )));          if (MIN >= dolf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_dolf"));
        }
        /// <summary>
        /// Strict lower bound on e1uf.
        /// </summary>
        public static void check_Anet_e1uf(double e1uf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_e1uf_MIN" )));          if (MIN >= e1uf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_e1uf"));
        }
        /// <summary>
        /// Strict lower bound on e1lf.
        /// </summary>
        public static void check_Anet_e1lf(double e1lf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_e1lf_MIN" )));          if (MIN >= e1lf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_e1lf"));
        }
        /// <summary>
        /// The spacing bound applies only when there is more than one bolt. With nuf of 1 or less
        /// the &amp;&amp; is false and any p2uf passes; with nuf 2, a p2uf at or below the minimum
        /// throws. The limit is read even when nuf makes the check moot.
        /// </summary>
        public static void check_Anet_p2uf(double p2uf, int nuf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_p2uf_MIN" )));          if (( MIN >= p2uf ) && ( nuf > 1 ))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_p2uf"));
        }
        /// <summary>
        /// Same count-gated rule as check_Anet_p2uf, using nlf and the p2lf limit.
        /// </summary>
        public static void check_Anet_p2lf(double p2lf, int nlf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_p2lf_MIN" )));          if (( MIN >= p2lf ) && ( nlf > 1 ))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_p2lf"));
        }
        /// <summary>
        /// Strict lower bound on mw.
        /// </summary>
        public static void check_Anet_mw(double mw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_mw_MIN" )));          if (MIN >= mw)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_mw"));
        }
        /// <summary>
        /// Reads the limit under ID_Anet_d_MIN and the message under ID_EXCEPTION_Anet_d, not under
        /// keys built from "ds"; those are the table entries to edit for this check.
        /// </summary>
        public static void check_Anet_ds(double ds)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_d_MIN" )));          if (MIN >= ds)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_d"));
        }
        /// <summary>
        /// Inclusive lower bound: xw equal to the minimum passes, and only smaller values throw.
        /// This differs from the strict form used by most neighbouring checks.
        /// </summary>
        public static void check_Anet_xw(double xw)
        {
            double MIN = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_xw_MIN" )));          if (MIN > xw)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Anet_xw"));
         }
        /// <summary>
        /// Strict lower bound on Aufnet.
        /// </summary>
        public static void check_Anet_Aufnet(double Aufnet)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_Aufnet_MIN" )));          if (MIN >= Aufnet)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_Aufnet"));
        }
        /// <summary>
        /// Strict lower bound on Alfnet.
        /// </summary>
        public static void check_Anet_Alfnet(double Alfnet)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_Alfnet_MIN" )));          if (MIN >= Alfnet)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_Alfnet"));
        }
        /// <summary>
        /// Strict lower bound on Auf.
        /// </summary>
        public static void check_Anet_Auf(double Auf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_Auf_MIN" )));          if (MIN >= Auf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_Auf"));
        }
        /// <summary>
        /// Strict lower bound on Alf.
        /// </summary>
        public static void check_Anet_Alf(double Alf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_Alf_MIN" )));          if (MIN >= Alf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_Alf"));
        }
        /// <summary>
        /// Throws only when both conditions hold: muf is at or below the minimum, and the upper
        /// flange is bolted (BOTH or UPPER). With LOWER or any other value, a small muf is
        /// accepted. The nested if has no braces, so the throw belongs to the inner condition.
        /// </summary>
        public static void check_Anet_muf(double muf, BOLTED_FLANGES BoltedFlanges)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_muf_MIN" )));          if (MIN >= muf)
                if (( BoltedFlanges == BOLTED_FLANGES.BOTH) || ( BoltedFlanges == BOLTED_FLANGES.UPPER))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_muf"));
        }
        /// <summary>
        /// Mirror of check_Anet_muf for the lower flange: a small mlf is rejected only when
        /// BoltedFlanges is BOTH or LOWER.
        /// </summary>
        public static void check_Anet_mlf(double mlf, BOLTED_FLANGES BoltedFlanges)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_mlf_MIN" )));          if (MIN >= mlf)
                if (( BoltedFlanges == BOLTED_FLANGES.BOTH) || ( BoltedFlanges == BOLTED_FLANGES.LOWER))
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_mlf"));
        }
        /// <summary>
        /// Strict lower bound on r using the Anet key, separate from the limit in check_GLOBAL_r.
        /// </summary>
        public static void check_Anet_r(double r)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_r_MIN" )));          if (MIN >= r)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_r"));
        }
        /// <summary>
        /// Strict lower bound on Awnet.
        /// </summary>
        public static void check_Anet_Awnet(double Awnet)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Anet_Awnet_MIN" )));          if (MIN >= Awnet)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Anet_Awnet"));
        }
        /// <summary>
        /// Strict lower bound on sigma_1.
        /// </summary>
        public static void check_EffProp_sigma_1(double sigma_1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_sigma_1_MIN" )));          if (MIN >= sigma_1)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_sigma_1"));
        }
        /// <summary>
        /// Upper bound, strict: sigma_2 must be below the _MAX limit, and equality throws. With a
        /// limit of 0, any sigma_2 of 0 or more fails.
        /// </summary>
        public static void check_EffProp_sigma_2(double sigma_2)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_sigma_2_MAX" )));          if (MAX <= sigma_2)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_sigma_2"));
        }
        /// <summary>
        /// Strict lower bound on Iy_eff.
        /// </summary>
        public static void check_EffProp_Iy_eff(double Iy_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_Iy_eff_MIN" )));          if (MIN >= Iy_eff)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_Iy_eff"));
        }
        /// <summary>
        /// Strict lower bound on zG_eff.
        /// </summary>
        public static void check_EffProp_zG_eff(double zG_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_zG_eff_MIN" )));          if (MIN >= zG_eff)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_zG_eff"));
        }
        /// <summary>
        /// Strict lower bound on ceff_fc.
        /// </summary>
        public static void check_EffProp_ceff_fc(double ceff_fc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_fc_MIN" )));          if (MIN >= ceff_fc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_fc"));
        }
        /// <summary>
        /// Strict lower bound on beff_wc.
        /// </summary>
        public static void check_EffProp_beff_wc(double beff_wc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_beff_wc_MIN" )));          if (MIN >= beff_wc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_beff_wc"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_fc.
        /// </summary>
        public static void check_EffProp_lambda_rho_fc(double lambda_rho_fc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_fc_MIN" )));          if (MIN >= lambda_rho_fc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_fc"));
        }
        /// <summary>
        /// Strict lower bound on rho_fc.
        /// </summary>
        public static void check_EffProp_rho_fc(double rho_fc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_fc_MIN" )));          if (MIN >= rho_fc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_fc"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_wc.
        /// </summary>
        public static void check_EffProp_lambda_rho_wc(double lambda_rho_wc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_wc_MIN" )));          if (MIN >= lambda_rho_wc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_wc"));
        }
        /// <summary>
        /// Strict lower bound on rho_wc.
        /// </summary>
        public static void check_EffProp_rho_wc(double rho_wc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_wc_MIN" )));          if (MIN >= rho_wc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_wc"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_fbz.
        /// </summary>
        public static void check_EffProp_lambda_rho_fbz(double lambda_rho_fbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_fbz_MIN" )));          if (MIN >= lambda_rho_fbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_fbz"));
        }
        /// <summary>
        /// Strict lower bound on rho_fbz.
        /// </summary>
        public static void check_EffProp_rho_fbz(double rho_fbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_fbz_MIN" )));          if (MIN >= rho_fbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_fbz"));
        }
        /// <summary>
        /// Strict lower bound on ceff_fbz.
        /// </summary>
        public static void check_EffProp_ceff_fbz(double ceff_fbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_fbz_MIN" )));          if (MIN >= ceff_fbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_fbz"));
        }
        /// <summary>
        /// Strict lower bound on yG_eff.
        /// </summary>
        public static void check_EffProp_yG_eff(double yG_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_yG_eff_MIN" )));          if (MIN >= yG_eff)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_yG_eff"));
        }
        /// <summary>
        /// Strict lower bound on Iz_eff.
        /// </summary>
        public static void check_EffProp_Iz_eff(double Iz_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_Iz_eff_MIN" )));          if (MIN >= Iz_eff)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_Iz_eff"));
        }
        /// <summary>
        /// Strict lower bound on Wel_y_inf under the EffProp key; check_GLOBAL_Wel_y_inf uses a
        /// GLOBAL key for the same quantity name.
        /// </summary>
        public static void check_EffProp_Wel_y_inf(double Wel_y_inf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_Wel_y_inf_MIN" )));          if (MIN >= Wel_y_inf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_Wel_y_inf"));
        }
        /// <summary>
        /// Strict lower bound on Wel_y_sup under the EffProp key.
        /// </summary>
        public static void check_EffProp_Wel_y_sup(double Wel_y_sup)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_Wel_y_sup_MIN" )));          if (MIN >= Wel_y_sup)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_Wel_y_sup"));
        }
        /// <summary>
        /// Strict lower bound on sigma_max_1.
        /// </summary>
        public static void check_EffProp_sigma_max_1(double sigma_max_1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_sigma_max_1_MIN" )));          if (MIN >= sigma_max_1)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_sigma_max_1"));
        }
        /// <summary>
        /// Strict lower bound on zG_; the key carries the trailing underscore, giving
        /// ID_EffProp_zG__MIN.
        /// </summary>
        public static void check_EffProp_zG_(double zG_)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_zG__MIN" )));          if (MIN >= zG_)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_zG_"));
        }
        /// <summary>
        /// The stored value is used as an upper bound: sigma_max_2 must be strictly below it, and
        /// equality throws. The value comes from the key ending in _MIN.
        /// </summary>
        public static void check_EffProp_sigma_max_2(double sigma_max_2)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_sigma_max_2_MIN" )));          if (MAX <= sigma_max_2)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_sigma_max_2"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_wby.
        /// </summary>
        public static void check_EffProp_lambda_rho_wby(double lambda_rho_wby)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_wby_MIN" )));          if (MIN >= lambda_rho_wby)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_wby"));
        }
        /// <summary>
        /// Strict lower bound on beff_wby.
        /// </summary>
        public static void check_EffProp_beff_wby(double beff_wby)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_beff_wby_MIN" )));          if (MIN >= beff_wby)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_beff_wby"));
        }
        /// <summary>
        /// Strict lower bound on rho_wby.
        /// </summary>
        public static void check_EffProp_rho_wby(double rho_wby)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_wby_MIN" )));          if (MIN >= rho_wby)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_wby"));
        }
        /// <summary>
        /// Strict lower bound on be1b.
        /// </summary>
        public static void check_EffProp_be1b(double be1b)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_be1b_MIN" )));          if (MIN >= be1b)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_be1b"));
        }
        /// <summary>
        /// Strict lower bound on be2b.
        /// </summary>
        public static void check_EffProp_be2b(double be2b)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_be2b_MIN" )));          if (MIN >= be2b)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_be2b"));
        }
        /// <summary>
        /// Strict lower bound on nel_by.
        /// </summary>
        public static void check_EffProp_nel_by(double nel_by)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_nel_by_MIN" )));          if (MIN >= nel_by)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_nel_by"));
        }
        /// <summary>
        /// Strict lower bound on beff_fc.
        /// </summary>
        public static void check_EffProp_beff_fc(double beff_fc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_beff_fc_MIN" )));          if (MIN >= beff_fc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_beff_fc"));
        }
        /// <summary>
        /// Strict lower bound on ceff_ufc.
        /// </summary>
        public static void check_EffProp_ceff_ufc(double ceff_ufc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_ufc_MIN" )));          if (MIN >= ceff_ufc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_ufc"));
        }
        /// <summary>
        /// Strict lower bound on ceff_lfc.
        /// </summary>
        public static void check_EffProp_ceff_lfc(double ceff_lfc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_lfc_MIN" )));          if (MIN >= ceff_lfc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_lfc"));
        }
        /// <summary>
        /// Both the limit and the message are looked up under GLOBAL-prefixed keys, although the
        /// method name says EffProp. Edit the GLOBAL entries to change this bound.
        /// </summary>
        public static void check_EffProp_lambda_rho_ufc(double lambda_rho_ufc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_lambda_rho_ufc_MIN" )));          if (MIN >= lambda_rho_ufc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_lambda_rho_ufc"));
        }
        /// <summary>
        /// Same GLOBAL-prefixed keys as check_EffProp_lambda_rho_ufc, for the lower flange.
        /// </summary>
        public static void check_EffProp_lambda_rho_lfc(double lambda_rho_lfc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_lambda_rho_lfc_MIN" )));          if (MIN >= lambda_rho_lfc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_lambda_rho_lfc"));
        }
        /// <summary>
        /// Strict lower bound on rho_ufc, using EffProp keys.
        /// </summary>
        public static void check_EffProp_rho_ufc(double rho_ufc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_ufc_MIN" )));          if (MIN >= rho_ufc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_ufc"));
        }
        /// <summary>
        /// Strict lower bound on rho_lfc.
        /// </summary>
        public static void check_EffProp_rho_lfc(double rho_lfc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_lfc_MIN" )));          if (MIN >= rho_lfc)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_lfc"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_ufbz.
        /// </summary>
        public static void check_EffProp_lambda_rho_ufbz(double lambda_rho_ufbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_ufbz_MIN" )));          if (MIN >= lambda_rho_ufbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_ufbz"));
        }
        /// <summary>
        /// Strict lower bound on rho_ufbz.
        /// </summary>
        public static void check_EffProp_rho_ufbz(double rho_ufbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_ufbz_MIN" )));          if (MIN >= rho_ufbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_ufbz"));
        }
        /// <summary>
        /// Strict lower bound on lambda_rho_lfbz.
        /// </summary>
        public static void check_EffProp_lambda_rho_lfbz(double lambda_rho_lfbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_lambda_rho_lfbz_MIN" )));          if (MIN >= lambda_rho_lfbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_lambda_rho_lfbz"));
        }
        /// <summary>
        /// Strict lower bound on rho_lfbz.
        /// </summary>
        public static void check_EffProp_rho_lfbz(double rho_lfbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_rho_lfbz_MIN" )));          if (MIN >= rho_lfbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_rho_lfbz"));
        }
        /// <summary>
        /// Strict lower bound on ceff_ufbz.
        /// </summary>
        public static void check_EffProp_ceff_ufbz(double ceff_ufbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_ufbz_MIN" )));          if (MIN >= ceff_ufbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_ufbz"));
        }
        /// <summary>
        /// Strict lower bound on ceff_lfbz.
        /// </summary>
        public static void check_EffProp_ceff_lfbz(double ceff_lfbz)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_EffProp_ceff_lfbz_MIN" )));          if (MIN >= ceff_lfbz)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_EffProp_ceff_lfbz"));
        }
        /// <summary>
        /// Upper strict bound: Nsd must be below the tension limit. With a limit of 0, Nsd 0 throws
        /// and only negative values pass.
        /// </summary>
        public static void check_Tension_Nsd(double Nsd)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Tension_Nsd_MAX" )));          if (MAX <= Nsd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Tension_Nsd"));
        }
        /// <summary>
        /// Lower strict bound: Nsd must exceed the compression limit, so an Nsd equal to it throws.
        /// check_Compressed_Members_Nsd uses an inclusive bound instead.
        /// </summary>
        public static void check_Compression_Nsd(double Nsd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Compression_Nsd_MIN" )));          if (MIN >= Nsd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Compression_Nsd"));
        }
        /// <summary>
        /// Strict lower bound on Weff_z.
        /// </summary>
        public static void check_GLOBAL_Weff_z(double Weff_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_z_MIN" )));          if (MIN >= Weff_z)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_z"));
        }
        /// <summary>
        /// Strict lower bound on Weff_y.
        /// </summary>
        public static void check_GLOBAL_Weff_y(double Weff_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_y_MIN" )));          if (MIN >= Weff_y)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_y"));
        }
        /// <summary>
        /// Strict lower bound on Wel_y_sup under the GLOBAL key.
        /// </summary>
        public static void check_GLOBAL_Wel_y_sup(double Wel_y_sup)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wel_y_sup_MIN" )));          if (MIN >= Wel_y_sup)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wel_y_sup"));
        }
        /// <summary>
        /// Strict lower bound on Wel_y_inf under the GLOBAL key.
        /// </summary>
        public static void check_GLOBAL_Wel_y_inf(double Wel_y_inf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wel_y_inf_MIN" )));          if (MIN >= Wel_y_inf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wel_y_inf"));
        }
        /// <summary>
        /// Strict lower bound on Wpl_y.
        /// </summary>
        public static void check_GLOBAL_Wpl_y(double Wpl_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wpl_y_MIN" )));          if (MIN >= Wpl_y)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wpl_y"));
        }
        /// <summary>
        /// Strict lower bound on Wpl_z.
        /// </summary>
        public static void check_GLOBAL_Wpl_z(double Wpl_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wpl_z_MIN" )));          if (MIN >= Wpl_z)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wpl_z"));
        }
        /// <summary>
        /// Strict lower bound on Wel_z.
        /// </summary>
        public static void check_GLOBAL_Wel_z(double Wel_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wel_z_MIN" )));          if (MIN >= Wel_z)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wel_z"));
        }
        /// <summary>
        /// Excludes one axis: the stored value is converted to Int32 and cast to AXIS, and an Axis
        /// equal to it throws. Every other axis value passes, including values outside the declared
        /// enum members.
        /// </summary>
        public static void check_Bending_Axis(AXIS Axis)
        {
            AXIS Exception  = (AXIS)Convert.ToInt32(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Bending_Axis_Exception" )));          if (Exception == Axis)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Bending_Axis"));
        }
        /// <summary>
        /// Rejects a single exact value: Msd throws only when it equals the stored number bit for
        /// bit. A result that differs from it by rounding passes.
        /// </summary>
        public static void check_Bending_Msd(double Msd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Bending_Msd_Exception" )));          if (Exception ==  Msd)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Bending_Msd"));
        }
        /// <summary>
        /// Excludes one SECTION_CLASS value, read through Convert.ToInt32 and cast;
        /// check_GLOBAL_Class does the same with a different key and an sbyte conversion.
        /// </summary>
        public static void check_Bending_SectionClass(SECTION_CLASS SectionClass)
        {
            SECTION_CLASS Exception = (SECTION_CLASS)Convert.ToInt32(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Bending_SectionClass_Exception" )));          if (Exception == SectionClass)
                throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_Bending_SectionClass"));
        }
        /// <summary>
        /// Strict lower bound on Weff_y_sup.
        /// </summary>
        public static void check_GLOBAL_Weff_y_sup(double Weff_y_sup)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_y_sup_MIN" )));          if (MIN >= Weff_y_sup)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_y_sup"));
        }
        /// <summary>
        /// Strict lower bound on Weff_y_inf.
        /// </summary>
        public static void check_GLOBAL_Weff_y_inf(double Weff_y_inf)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_y_inf_MIN" )));          if (MIN >= Weff_y_inf)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_y_inf"));
        }
        /// <summary>
        /// Strict lower bound on Weff_z_com.
        /// </summary>
        public static void check_GLOBAL_Weff_z_com(double Weff_z_com)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_z_com_MIN" )));          if (MIN >= Weff_z_com)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_z_com"));
        }
        /// <summary>
        /// Strict lower bound on Weff_z_ten.
        /// </summary>
        public static void check_GLOBAL_Weff_z_ten(double Weff_z_ten)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Weff_z_ten_MIN" )));          if (MIN >= Weff_z_ten)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Weff_z_ten"));
        }
        /// <summary>
        /// Reads the same ID_GLOBAL_McRd_MIN limit and message as check_GLOBAL_McRd, so the two
        /// methods enforce an identical bound.
        /// </summary>
        public static void check_Bending_McRd(double McRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_McRd_MIN" )));          if (MIN >= McRd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_McRd"));
        }
        /// <summary>
        /// Strict lower bound on Wel_y.
        /// </summary>
        public static void check_GLOBAL_Wel_y(double Wel_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wel_y_MIN" )));          if (MIN >= Wel_y)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Wel_y"));
        }
        /// <summary>
        /// Written as !(MIN &lt; Av_z): a value equal to the minimum throws, as in the MIN &gt;=
        /// form. A NaN argument or limit also throws here, because every comparison with NaN is
        /// false.
        /// </summary>
        public static void check_Shear_Av_z(double Av_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Shear_Av_z_MIN" )));          if (!(MIN < Av_z))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Shear_Av_z"));
        }
        /// <summary>
        /// Same negated lower bound for Av_y, NaN included.
        /// </summary>
        public static void check_Shear_Av_y(double Av_y)
        {
            double MIN = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Shear_Av_y_MIN" )));          if (!(MIN < Av_y))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Shear_Av_y"));
        }
        /// <summary>
        /// Two failure conditions: Av_z_net at or below its minimum, or Av_z_net not strictly
        /// smaller than Av_z. Av_z 100 with Av_z_net 100 throws; with 99.9 it passes if it is above
        /// the minimum.
        /// </summary>
        public static void check_Shear_Av_z_net(double Av_z_net, double Av_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Shear_Av_z_net_MIN" )));          if ((MIN >= Av_z_net) || (Av_z <= Av_z_net))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Shear_Av_z_net"));
        }
        /// <summary>
        /// Same two conditions for the y direction: Av_y_net must exceed its minimum and stay
        /// strictly below Av_y.
        /// </summary>
        public static void check_Shear_Av_y_net(double Av_y_net, double Av_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Shear_Av_y_net_MIN" )));          if ((MIN >= Av_y_net) || (Av_y <= Av_y_net))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Shear_Av_y_net"));
        }
        /// <summary>
        /// Negated lower bound on Av_y with the BendingShear key, separate from check_Shear_Av_y.
        /// </summary>
        public static void check_BendingShear_Av_y(double Av_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Av_y_MIN" )));          if (!(MIN < Av_y))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Av_y"));
        }
        /// <summary>
        /// Negated lower bound on Av_z with the BendingShear key.
        /// </summary>
        public static void check_BendingShear_Av_z(double Av_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Av_z_MIN" )));          if (!(MIN < Av_z))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Av_z"));
        }
        /// <summary>
        /// Negated lower bound on Mc_y_Rd; equality and NaN both throw.
        /// </summary>
        public static void check_BendingShear_Mc_y_Rd(double Mc_y_Rd)
        {
            double MIN = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Mc_y_Rd_MIN" )));          if (!(MIN < Mc_y_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Mc_y_Rd"));
        }
        /// <summary>
        /// Negated lower bound on Mc_z_Rd.
        /// </summary>
        public static void check_BendingShear_Mc_z_Rd(double Mc_z_Rd)
        {
            double MIN = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Mc_z_Rd_MIN" )));          if (!(MIN < Mc_z_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Mc_z_Rd"));
        }
        /// <summary>
        /// Negated lower bound on Vpl_z_Rd.
        /// </summary>
        public static void check_BendingShear_Vpl_z_Rd(double Vpl_z_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Vpl_z_Rd_MIN" )));          if (!(MIN < Vpl_z_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Vpl_z_Rd"));
        }
        /// <summary>
        /// Negated lower bound on Vpl_y_Rd.
        /// </summary>
        public static void check_BendingShear_Vpl_y_Rd(double Vpl_y_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Vpl_y_Rd_MIN" )));          if (!(MIN < Vpl_y_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Vpl_y_Rd"));
        }
        /// <summary>
        /// Negated lower bound on rho under the BendingShear key.
        /// </summary>
        public static void check_BendingShear_rho(double rho)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_rho_MIN" )));          if (!(MIN < rho))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_rho"));
        }
        /// <summary>
        /// Negated lower bound on Mv_y_Rd.
        /// </summary>
        public static void check_BendingShear_Mv_y_Rd(double Mv_y_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Mv_y_Rd_MIN" )));          if (!(MIN < Mv_y_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Mv_y_Rd"));
        }
        /// <summary>
        /// Negated lower bound on Mv_z_Rd.
        /// </summary>
        public static void check_BendingShear_Mv_z_Rd(double Mv_z_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_Mv_z_Rd_MIN" )));          if (!(MIN < Mv_z_Rd))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_Mv_z_Rd"));
        }
        /// <summary>
        /// Couples the bending axis with Mysd through one stored value. For AXIS.YY, Mysd must
        /// differ from it; for AXIS.ZZ, Mysd must equal it. Any other axis value skips both tests.
        /// Each failure has its own message key.
        /// </summary>
        public static void check_BendingShear_AxisMysd(AXIS Axis, double Mysd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_AxisMysd_Exception" )));          if (Axis == AXIS.YY && Exception == Mysd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisMysd"));
            // Runs after the YY test, but the two axis conditions exclude each other, so at most
            // one of the throws can fire.
            if (Axis == AXIS.ZZ && Exception != Mysd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisMysd2"));
        }
        /// <summary>
        /// Mirror of check_BendingShear_AxisMysd with the axes swapped: for ZZ, Mzsd must differ
        /// from the stored value; for YY, it must equal it.
        /// </summary>
        public static void check_BendingShear_AxisMzsd(AXIS Axis, double Mzsd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_AxisMzsd_Exception" )));          if (Axis == AXIS.ZZ && Exception == Mzsd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisMzsd"));
            // Second message key (…AxisMzsd2) for the YY case, where Mzsd is required to match the
            // stored value exactly.
            if (Axis == AXIS.YY && Exception != Mzsd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisMzsd2"));
        }
        /// <summary>
        /// Same pairing as for Mysd, applied to Vzsd: with YY it must differ from the stored value,
        /// with ZZ it must equal it.
        /// </summary>
        public static void check_BendingShear_AxisVzsd(AXIS Axis, double Vzsd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_AxisVzsd_Exception" )));          if (Axis == AXIS.YY && Exception == Vzsd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisVzsd"));
            // For ZZ, any Vzsd other than the stored value throws, using the …AxisVzsd2 message.
            if (Axis == AXIS.ZZ && Exception != Vzsd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisVzsd2"));
        }
        /// <summary>
        /// Axis pairing as for Mzsd: with ZZ, Vysd must differ from the stored value; with YY, it
        /// must equal it.
        /// </summary>
        public static void check_BendingShear_AxisVysd(AXIS Axis, double Vysd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingShear_AxisVysd_Exception" )));          if (Axis == AXIS.ZZ && Exception == Vysd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisVysd"));
            // The YY case uses the …AxisVysd2 message and throws on any mismatch with the stored
            // value.
            if (Axis == AXIS.YY && Exception != Vysd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingShear_AxisVysd2"));
        }
        /// <summary>
        /// Rejects one exact Nsd value, compared by exact floating-point equality against the
        /// stored number.
        /// </summary>
        public static void check_Classification_Nsd_Psi(double Nsd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Classification_Nsd_Psi_Exception" )));          if (Nsd == Exception)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Classification_Nsd_Psi"));
        }
        /// <summary>
        /// Throws unconditionally. Callers use it to raise the dimension-inconsistency message
        /// after making the decision themselves, so a call must only be placed where failure is
        /// intended.
        /// </summary>
        public static void check_GLOBAL_DimInconsistence()
        {
            throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_DimInconsistence"));
        }
        /// <summary>
        /// Unconditional throw with the …WICS_zanp_OutOfRange message; no argument or limit is
        /// involved.
        /// </summary>
        public static void check_GLOBAL_zanp_OutOfRange()
        {
            throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_WICS_zanp_OutOfRange"));
        }
        /// <summary>
        /// Unconditional throw for the aw out-of-range message.
        /// </summary>
        public static void check_GLOBAL_aw_OutOfRange()
        {
            throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_aw_OutOfRange"));
        }
        /// <summary>
        /// Unconditional throw for the aw-does-not-exist message.
        /// </summary>
        public static void check_GLOBAL_aw_DoesNotExist()
        {
            throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_aw_DoesNotExist"));
        }
        /// <summary>
        /// Closed range for aw: both endpoints pass, and only values strictly outside the _MIN/_MAX
        /// pair throw.
        /// </summary>
        public static void check_GLOBAL_aw(double aw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_aw_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_aw_MAX" )));          if ((MIN > aw) || ( MAX < aw))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_aw"));
        }
        /// <summary>
        /// Excludes one class value, like check_Bending_SectionClass. The stored value passes
        /// through Convert.ToSByte, so it must fit in −128 to 127 or that conversion fails before
        /// any comparison.
        /// </summary>
        public static void check_GLOBAL_Class(SECTION_CLASS Class)
        {
            SECTION_CLASS Exception = (SECTION_CLASS)Convert.ToSByte(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Class_Exception" )));          if (Exception == Class)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Class"));
        }
        /// <summary>
        /// Strict lower bound on NplRd.
        /// </summary>
        public static void check_GLOBAL_NplRd(double NplRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_NplRd_MIN" )));          if (MIN >= NplRd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_NplRd"));
        }
        /// <summary>
        /// Closed range for af; written without inner parentheses, but || gives the same result as
        /// in the other range checks.
        /// </summary>
        public static void check_GLOBAL_af(double af)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_af_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_af_MAX" )));          if (MIN > af || MAX < af)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_af"));
        }
        /// <summary>
        /// cuf must be at least tw + 2·√2·aweld. With tw 10 and aweld 5 the bound is about 24.142,
        /// so cuf 24 throws and 24.2 passes. Equality passes here, whereas check_GLOBAL_aweld_max
        /// throws on equality of the matching relation.
        /// </summary>
        public static void check_GLOBAL_cuf_dim(double cuf, double tw, double aweld)
        {
            if (cuf < tw + 2 * Math.Sqrt(2) * aweld)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_cuf_dim"));
        }
        /// <summary>
        /// Same dimensional rule for clf: clf below tw + 2·√2·aweld throws.
        /// </summary>
        public static void check_GLOBAL_clf_dim(double clf, double tw, double aweld)
        {
            if (clf < tw + 2 * Math.Sqrt(2) * aweld)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_clf_dim"));
        }
        /// <summary>
        /// Accepts any number of values through params and throws on the first one exactly equal to
        /// zero. Negative values pass, and calling it with no arguments passes because the loop
        /// never runs.
        /// </summary>
        public static void check_Classification_Input(params double[] list)
        {
            for (int i = 0; i < list.Length; i += 1)
            {
                // The comparison is exact, so a tiny non-zero result such as 1e-300 is accepted.
                // Values after the first zero are not examined.
                if (list[i] == 0)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_CLASS_INPUT"));
            }
        }
        /// <summary>
        /// Strict lower bound on vi.
        /// </summary>
        public static void check_GLOBAL_vi(double vi)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_vi_MIN" )));          if (MIN >= vi)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_vi"));

        }
        /// <summary>
        /// Strict lower bound on bM.
        /// </summary>
        public static void check_GLOBAL_bM(double bM)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_bM_MIN" )));          if (MIN >= bM)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_bM"));
        }
        /// <summary>
        /// Strict lower bound on t.
        /// </summary>
        public static void check_GLOBAL_t(double t)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_t_MIN" )));          if (MIN >= t)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_t"));
        }
        /// <summary>
        /// Strict lower bound on vi_; the key carries a double underscore before MIN.
        /// </summary>
        public static void check_GLOBAL_vi_(double vi_)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_vi__MIN" )));          if (MIN >= vi_)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_vi_"));
        }
        /// <summary>
        /// Throws only when both stresses equal the stored value at the same time. If only one of
        /// them equals it, the check passes.
        /// </summary>
        public static void check_GLOBAL_psi_sigma(double sigma_sup, double sigma_inf)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_sigma_Exception" )));          if (sigma_sup == Exception && sigma_inf == Exception)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_psi_sigma"));
        }
        /// <summary>
        /// Strict lower bound on Mpl_y_Rd.
        /// </summary>
        public static void check_GLOBAL_Mpl_y_Rd(double Mpl_y_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Mpl_y_Rd_MIN" )));          if (MIN >= Mpl_y_Rd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Mpl_y_Rd"));
        }
        /// <summary>
        /// Strict lower bound on a_b_a.
        /// </summary>
        public static void check_GLOBAL_a_b_a(double a_b_a)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_a_b_a_MIN" )));          if (MIN >= a_b_a)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_a_b_a"));
        }
        /// <summary>
        /// Strict lower bound on n_b_a.
        /// </summary>
        public static void check_GLOBAL_n_b_a(double n_b_a)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_n_b_a_MIN" )));          if (MIN >= n_b_a)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_n_b_a"));
        }
        /// <summary>
        /// Strict lower bound on Mpl_z_Rd.
        /// </summary>
        public static void check_GLOBAL_Mpl_z_Rd(double Mpl_z_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Mpl_z_Rd_MIN" )));          if (MIN >= Mpl_z_Rd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Mpl_z_Rd"));
        }
        /// <summary>
        /// Strict lower bound on Npl_w_Rd.
        /// </summary>
        public static void check_GLOBAL_Npl_w_Rd(double Npl_w_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Npl_w_Rd_MIN" )));          if (MIN >= Npl_w_Rd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_Npl_w_Rd"));
        }
        /// <summary>
        /// Strict lower bound on MN_y_Rd.
        /// </summary>
        public static void check_GLOBAL_MN_y_Rd(double MN_y_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_MN_y_Rd_MIN" )));          if (MIN >= MN_y_Rd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_MN_y_Rd"));
        }
        /// <summary>
        /// Strict lower bound on MN_z_Rd.
        /// </summary>
        public static void check_GLOBAL_MN_z_Rd(double MN_z_Rd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_MN_z_Rd_MIN" )));          if (MIN >= MN_z_Rd)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_MN_z_Rd"));
        }
        /// <summary>
        /// Inclusive lower bound: beta equal to the minimum passes, and only smaller values throw.
        /// </summary>
        public static void check_GLOBAL_beta(double beta)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_beta_MIN" )));          if (MIN > beta)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_EXCEPTION_GLOBAL_beta"));
        }
        /// <summary>
        /// Inclusive lower bound on eN_z. The thrown text is taken from the ID_NAME_GLOBAL_eN_z
        /// entry of the language table rather than an ID_EXCEPTION entry.
        /// </summary>
        public static void check_GLOBAL_eN_z(double eN_z)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_eN_z_MIN" )));          if (MIN > eN_z)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_NAME_GLOBAL_eN_z"));
        }
        /// <summary>
        /// Inclusive lower bound on eN_y, with its message read from the ID_NAME_GLOBAL_eN_y entry.
        /// </summary>
        public static void check_GLOBAL_eN_y(double eN_y)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_eN_y_MIN" )));          if (MIN > eN_y)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_NAME_GLOBAL_eN_y"));
        }
        /// <summary>
        /// Strict lower bound on NormalStress; the message comes from the
        /// ID_NAME_GLOBAL_NormalStress entry.
        /// </summary>
        public static void check_GLOBAL_NormalStress(double NormalStress)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_NormalStress_MIN" )));          if (MIN >= NormalStress)
                    throw new SectionData_Exception(m_language.GetMessage ("ID_NAME_GLOBAL_NormalStress"));
        }
        /// <summary>
        /// Strict lower bound on BiaxialEq; the message comes from the ID_NAME_GLOBAL_BiaxialEq
        /// entry.
        /// </summary>
        public static void check_GLOBAL_BiaxialEq(double BiaxialEq)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_BiaxialEq_MIN" )));          if (MIN >= BiaxialEq)
                    throw new SectionData_Exception(m_language.GetMessage("ID_NAME_GLOBAL_BiaxialEq"));
        }
        /// <summary>
        /// Strict lower bound on Wpl_y_, a separate key from check_GLOBAL_Wpl_y.
        /// </summary>
        public static void check_GLOBAL_Wpl_y_(double Wpl_y_)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Wpl_y__MIN" )));          if (MIN >= Wpl_y_)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Wpl_y_"));
        }
        /// <summary>
        /// Strict lower bound on NVRd.
        /// </summary>
        public static void check_GLOBAL_NVRd(double NVRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_NVRd_MIN" )));          if (MIN >= NVRd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_NVRd"));
        }
        /// <summary>
        /// Inclusive lower bound on Nsd_Side. The message is prefixed with MemberName and ": " so
        /// the user can see which member failed.
        /// </summary>
        public static void check_BucklingLength_Nsd_Side(double Nsd_Side, string MemberName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_Nsd_Side_MIN" )));          if (MIN > Nsd_Side)
                throw new SectionData_Exception(MemberName + ": " + m_language.GetMessage("ID_EXCEPTION_BucklingLength_Nsd_Side"));
        }
        /// <summary>
        /// Half-open range on the enum's integer value: (int)Axis must be above MIN and at most
        /// MAX. With limits 0 and 2, values 1 and 2 pass while 0 and 3 throw. The message is
        /// prefixed with MemberName.
        /// </summary>
        public static void check_GLOBAL_Axis(AXIS Axis, string MemberName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Axis_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Axis_MAX" )));          if (MIN >= (int)Axis || MAX < (int)Axis)
                    throw new SectionData_Exception(MemberName + ": " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_Axis"));
        }
        /// <summary>
        /// Strict lower bound on L, with the message prefixed by LName so the failing length is
        /// identified.
        /// </summary>
        public static void check_GLOBAL_L(double L, string LName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_L_MIN" )));          if (MIN >= L)
                    throw new SectionData_Exception(LName + ": " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_L"));
        }
        /// <summary>
        /// Checks the support condition only for a node that is not connected. Such a node must
        /// match one of two stored values (read under the _1 and _2 keys). For a connected node,
        /// nothing is read or checked.
        /// </summary>
        public static void check_BucklingLength_SCNode(SUPPORT_CONDITION SCNode, string SCNodeName, bool NodeIsConnected)
        {
            if (NodeIsConnected == false)
            {
                // Despite the MIN/MAX names, the two values are compared for equality, not used as
                // a range: a value lying between them still throws.
                double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_SCNode_1" )));                double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_SCNode_2" )));                if (MIN != (int)SCNode && MAX != (int)SCNode)
                        throw new SectionData_Exception(SCNodeName + ": " + m_language.GetMessage("ID_EXCEPTION_BucklingLength_SCNode"));
            }
        }
        /// <summary>
        /// Inclusive lower bound on K_Side; the value K_SideName is put in front of the message.
        /// </summary>
        public static void check_BucklingLength_K_Side(double K_Side, string K_SideName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_K_Side_MIN" )));          if (MIN > K_Side)
                    throw new SectionData_Exception(K_SideName + ": " + m_language.GetMessage("ID_EXCEPTION_BucklingLength_K_Side"));
        }
        /// <summary>
        /// Inclusive lower bound on K_Adj, with K_AdjName as the message prefix.
        /// </summary>
        public static void check_BucklingLength_K_Adj(double K_Adj, string K_AdjName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_K_Adj_MIN" )));          if (MIN > K_Adj)
                    throw new SectionData_Exception(K_AdjName + ": " + m_language.GetMessage("ID_EXCEPTION_BucklingLength_K_Adj"));
        }
        /// <summary>
        /// Strict lower bound on Kc.
        /// </summary>
        public static void check_GLOBAL_Kc(double Kc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Kc_MIN" )));          if (MIN >= Kc)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Kc"));
        }
        /// <summary>
        /// The enum's integer value must be strictly above the stored minimum; the message is
        /// prefixed with RotationalRestraint_SideName.
        /// </summary>
        public static void check_BucklingLength_RotationalRestraint_Side(ROTATIONAL_RESTRAINT RotationalRestraint_Side, string RotationalRestraint_SideName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BucklingLength_RotationalRestraint_Side_MIN" )));          if (MIN >= (int)RotationalRestraint_Side)
                    throw new SectionData_Exception(RotationalRestraint_SideName + ": " + m_language.GetMessage("ID_EXCEPTION_BucklingLength_RotationalRestraint_Side"));
        }
        /// <summary>
        /// Overload of check_GLOBAL_Iy that reads the same limit and message key but prepends
        /// MemberName, so both overloads always share one bound.
        /// </summary>
        public static void check_GLOBAL_Iy(double Iy, string MemberName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iy_MIN" )));          if (MIN >= Iy)
                    throw new SectionData_Exception(MemberName + ": " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_Iy"));
        }
        /// <summary>
        /// Named overload of check_GLOBAL_Iz sharing its limit key, with MemberName prepended to
        /// the message.
        /// </summary>
        public static void check_GLOBAL_Iz(double Iz, string MemberName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iz_MIN" )));          if (MIN >= Iz)
                    throw new SectionData_Exception(MemberName + ": " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_Iz"));
        }
        /// <summary>
        /// Strict lower bound on NE, with NEName as the message prefix.
        /// </summary>
        public static void check_GLOBAL_NE(double NE, string NEName)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_NE_MIN" )));          if (MIN >= NE)
                    throw new SectionData_Exception(NEName + ": " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_NE"));
        }
        /// <summary>
        /// Strict lower bound on BucklingLength.
        /// </summary>
        public static void check_GLOBAL_BucklingLength(double BucklingLength)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_BucklingLength_MIN" )));          if (MIN >= BucklingLength)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_BucklingLength"));
        }
        /// <summary>
        /// The enum's integer value must be strictly above the stored minimum; there is no upper
        /// side.
        /// </summary>
        public static void check_GLOBAL_BuckMode(BUCK_MODE BuckMode)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_BuckMode_MIN" )));          if (MIN >= (int)BuckMode)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_BuckMode"));
        }
        /// <summary>
        /// Strict lower bound on E.
        /// </summary>
        public static void check_GLOBAL_E(double E)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_E_MIN" )));          if (MIN >= E)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_E"));
        }
        /// <summary>
        /// Strict lower bound on G.
        /// </summary>
        public static void check_GLOBAL_G(double G)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_G_MIN" )));          if (MIN >= G)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_G"));
        }
        /// <summary>
        /// Lower bound on the enum's integer value, strict. The limit goes through Convert.ToInt32
        /// before being held in a double, so the stored entry must convert to an integer.
        /// </summary>
        public static void check_GLOBAL_CompFlange(COMPRESSED_SECTION_PART CompFlange)
        {
            double MIN  = Convert.ToInt32(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_CompFlange_MIN" )));          if (MIN >= (int)CompFlange)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_CompFlange"));
        }
        /// <summary>
        /// Strict lower bound on It.
        /// </summary>
        public static void check_GLOBAL_It(double It)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_It_MIN" )));          if (MIN >= It)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_It"));
        }
        /// <summary>
        /// Strict lower bound on Iw.
        /// </summary>
        public static void check_GLOBAL_Iw(double Iw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iw_MIN" )));          if (MIN >= Iw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Iw"));
        }
        /// <summary>
        /// Closed range for k; both endpoints pass.
        /// </summary>
        public static void check_GLOBAL_k(double k)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_MAX" )));          if (MIN > k || MAX < k)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k"));
        }
        /// <summary>
        /// Closed range for kw; both endpoints pass.
        /// </summary>
        public static void check_GLOBAL_kw(double kw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_kw_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_kw_MAX" )));          if (MIN > kw || MAX < kw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_kw"));
        }
        /// <summary>
        /// The LOAD_DIRECTION integer value must exceed the stored minimum.
        /// </summary>
        public static void check_GLOBAL_LoadDirection(LOAD_DIRECTION LoadDirection)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_LoadDirection_MIN" )));          if (MIN >= (int)LoadDirection)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_LoadDirection"));
        }
        /// <summary>
        /// The LOADING_CONDITION integer value must exceed the stored minimum.
        /// check_BetaFactors_MemberLC instead requires one of two exact values.
        /// </summary>
        public static void check_GLOBAL_MemberLC(LOADING_CONDITION MemberLC)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_MemberLC_MIN" )));          if (MIN >= (int)MemberLC)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_MemberLC"));
        }
        /// <summary>
        /// Closed range for psi_moment, separate from the psi limits used by check_GLOBAL_psi.
        /// </summary>
        public static void check_GLOBAL_psi_moment(double psi_moment)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_moment_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_moment_MAX" )));          if (MIN > psi_moment || MAX < psi_moment)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_psi_moment"));
        }
        /// <summary>
        /// Strict lower bound on zs.
        /// </summary>
        public static void check_GLOBAL_zs(double zs)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_zs_MIN" )));          if (MIN >= zs)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_zs"));
        }
        /// <summary>
        /// Strict lower bound on C1.
        /// </summary>
        public static void check_GLOBAL_C1(double C1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_C1_MIN" )));          if (MIN >= C1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_C1"));
        }
        /// <summary>
        /// Strict lower bound on C2.
        /// </summary>
        public static void check_GLOBAL_C2(double C2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_C2_MIN" )));          if (MIN >= C2)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_C2"));
        }
        /// <summary>
        /// Strict lower bound on C3.
        /// </summary>
        public static void check_GLOBAL_C3(double C3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_C3_MIN" )));          if (MIN >= C3)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_C3"));
        }
        /// <summary>
        /// Strict lower bound on hs.
        /// </summary>
        public static void check_GLOBAL_hs(double hs)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hs_MIN" )));          if (MIN >= hs)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hs"));
        }
        /// <summary>
        /// Strict lower bound on beta_f.
        /// </summary>
        public static void check_GLOBAL_beta_f(double beta_f)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_beta_f_MIN" )));          if (MIN >= beta_f)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_beta_f"));
        }
        /// <summary>
        /// Strict lower bound on Ifc.
        /// </summary>
        public static void check_GLOBAL_Ifc(double Ifc)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ifc_MIN" )));          if (MIN >= Ifc)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ifc"));
        }
        /// <summary>
        /// Strict lower bound on Ift.
        /// </summary>
        public static void check_GLOBAL_Ift(double Ift)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ift_MIN" )));          if (MIN >= Ift)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ift"));
        }
        /// <summary>
        /// Strict lower bound on Mcr.
        /// </summary>
        public static void check_GLOBAL_Mcr(double Mcr)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Mcr_MIN" )));          if (MIN >= Mcr)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Mcr"));
        }
        /// <summary>
        /// Strict lower bound on lambda_LT.
        /// </summary>
        public static void check_GLOBAL_lambda_LT(double lambda_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_lambda_LT_MIN" )));          if (MIN >= lambda_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_lambda_LT"));
        }
        /// <summary>
        /// Half-open range on the enum's integer value: above MIN and no more than MAX.
        /// </summary>
        public static void check_GLOBAL_ManufactureMethod(MANUFACTURE_METHOD ManufactureMethod)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_ManufactureMethod_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_ManufactureMethod_MAX" )));          if (MIN >= (int)ManufactureMethod || MAX < (int)ManufactureMethod)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_ManufactureMethod"));
        }
        /// <summary>
        /// The STEEL integer value must be strictly above the stored minimum.
        /// </summary>
        public static void check_GLOBAL_Steel(STEEL Steel)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Steel_MIN" )));          if (MIN >= (int)Steel)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Steel"));
        }
        /// <summary>
        /// Half-open range: beta_A must exceed MIN and may equal MAX. With limits 0 and 1, 1 passes
        /// and 0 throws.
        /// </summary>
        public static void check_GLOBAL_beta_A(double beta_A)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_beta_A_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_beta_A_MAX" )));          if (MIN >= beta_A || MAX < beta_A)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_beta_A"));
        }
        /// <summary>
        /// The BUCKLING_CURVE integer value must be strictly above the stored minimum.
        /// </summary>
        public static void check_GLOBAL_BucklingCurve(BUCKLING_CURVE BucklingCurve)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_BucklingCurve_MIN" )));          if (MIN >= (int)BucklingCurve)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_BucklingCurve"));
        }
        /// <summary>
        /// Inclusive lower bound: Ncr equal to the minimum passes.
        /// </summary>
        public static void check_GLOBAL_Ncr(double Ncr)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ncr_MIN" )));          if (MIN > Ncr)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ncr"));
        }
        /// <summary>
        /// Inclusive lower bound on non_dim_lambda.
        /// </summary>
        public static void check_GLOBAL_non_dim_lambda(double non_dim_lambda)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_non_dim_lambda_MIN" )));          if (MIN > non_dim_lambda)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_non_dim_lambda"));
        }
        /// <summary>
        /// Inclusive lower bound on non_dim_lambda_LT.
        /// </summary>
        public static void check_GLOBAL_non_dim_lambda_LT(double non_dim_lambda_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_non_dim_lambda_LT_MIN" )));          if (MIN > non_dim_lambda_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_non_dim_lambda_LT"));
        }
        /// <summary>
        /// imp_a must be exactly equal to one of five stored values, read under the _1 to _5 keys.
        /// All five are read on every call. Matching uses exact floating-point equality, so a
        /// computed value that differs from a stored one only in the last bit fails.
        /// </summary>
        public static void check_GLOBAL_imp_a(double imp_a)
        {
            double imp_a1  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_imp_a_1" )));            double imp_a2  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_imp_a_2" )));            double imp_a3  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_imp_a_3" )));            double imp_a4  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_imp_a_4" )));            double imp_a5  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_imp_a_5" )));            if ((imp_a1 != imp_a) && (imp_a2 != imp_a) && (imp_a3 != imp_a) && (imp_a4 != imp_a) && (imp_a5 != imp_a))
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_imp_a"));
        }
        /// <summary>
        /// Strict lower bound on NbRd.
        /// </summary>
        public static void check_GLOBAL_NbRd(double NbRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_NbRd_MIN" )));          if (MIN >= NbRd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_NbRd"));
        }
        /// <summary>
        /// Strict lower bound on chi_MIN; the key reads ID_GLOBAL_chi_MIN_MIN because the parameter
        /// name already ends in MIN.
        /// </summary>
        public static void check_GLOBAL_chi_MIN(double chi_MIN)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_MIN_MIN" )));          if (MIN >= chi_MIN)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_MIN"));
        }
        /// <summary>
        /// Strict lower bound on chi.
        /// </summary>
        public static void check_GLOBAL_chi(double chi)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_MIN" )));          if (MIN >= chi)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi"));
        }
        /// <summary>
        /// Inclusive lower bound on phi, unlike the strict bound in check_GLOBAL_phi_LT.
        /// </summary>
        public static void check_GLOBAL_phi(double phi)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_phi_MIN" )));          if (MIN > phi)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_phi"));
        }
        /// <summary>
        /// Inclusive lower bound on Nsd, with its own key separate from check_Compression_Nsd.
        /// </summary>
        public static void check_Compressed_Members_Nsd(double Nsd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_Compressed_Members_Nsd_MIN" )));          if (MIN > Nsd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_Compressed_Members_Nsd"));
        }
        /// <summary>
        /// Strict lower bound on beta_w.
        /// </summary>
        public static void check_GLOBAL_beta_w(double beta_w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_beta_w_MIN" )));          if (MIN >= beta_w)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_beta_w"));
        }
        /// <summary>
        /// Strict lower bound on a_LT.
        /// </summary>
        public static void check_GLOBAL_a_LT(double a_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_a_LT_MIN" )));          if (MIN >= a_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_a_LT"));
        }
        /// <summary>
        /// Strict lower bound on phi_LT.
        /// </summary>
        public static void check_GLOBAL_phi_LT(double phi_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_phi_LT_MIN" )));          if (MIN >= phi_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_phi_LT"));
        }
        /// <summary>
        /// Strict lower bound on chi_LT.
        /// </summary>
        public static void check_GLOBAL_chi_LT(double chi_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_LT_MIN" )));          if (MIN >= chi_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_LT"));
        }
        /// <summary>
        /// Strict lower bound on MbRd.
        /// </summary>
        public static void check_GLOBAL_MbRd(double MbRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_MbRd_MIN" )));          if (MIN >= MbRd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_MbRd"));
        }
        /// <summary>
        /// Strict lower bound on McRd, sharing its key and message with check_Bending_McRd.
        /// </summary>
        public static void check_GLOBAL_McRd(double McRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_McRd_MIN" )));          if (MIN >= McRd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_McRd"));
        }
        /// <summary>
        /// The section family must equal one of two stored values, read as Int32 from the _1 and _2
        /// keys. Any other family throws, even one whose value lies between them.
        /// </summary>
        public static void check_LateralTorsionalBuckling_SectionFamily(SECTION_FAMILY SectionFamily)
        {
            int MIN  = Convert.ToInt32(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_SectionFamily_1" )));            int MAX  = Convert.ToInt32(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_SectionFamily_2" )));            if ((MIN != (int)SectionFamily) && (MAX != (int)SectionFamily))
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_LateralTorsionalBuckling_SectionFamily"));
        }
        /// <summary>
        /// Strict lower bound on hL.
        /// </summary>
        public static void check_GLOBAL_hL(double hL)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hL_MIN" )));          if (MIN >= hL)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hL"));
        }
        /// <summary>
        /// Strict lower bound on bL.
        /// </summary>
        public static void check_GLOBAL_bL(double bL)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_bL_MIN" )));          if (MIN >= bL)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_bL"));
        }
        /// <summary>
        /// Strict lower bound on tL.
        /// </summary>
        public static void check_GLOBAL_tL(double tL)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tL_MIN" )));          if (MIN >= tL)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_tL"));
        }
        /// <summary>
        /// Rejects one exact Mysd value, compared by floating-point equality, like
        /// check_Bending_Msd but under its own key.
        /// </summary>
        public static void check_BendingAxialTension_Mysd(double Mysd)
        {
            double Exception  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingAxialTension_Mysd_Exception" )));          if (Exception == Mysd)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingAxialTension_Mysd"));
        }
        /// <summary>
        /// Strict lower bound on psi_vec.
        /// </summary>
        public static void check_GLOBAL_psi_vec(double psi_vec)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_psi_vec_MIN" )));          if (MIN >= psi_vec)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_psi_vec"));
        }
        /// <summary>
        /// Strict lower bound on Meff_y_sd.
        /// </summary>
        public static void check_BendingAxialTension_Meff_y_sd(double Meff_y_sd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BendingAxialTension_Meff_y_sd_MIN" )));          if (MIN >= Meff_y_sd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BendingAxialTension_Meff_y_sd"));
        }
        /// <summary>
        /// MemberLC must equal one of the two stored values; a value between them still throws.
        /// </summary>
        public static void check_BetaFactors_MemberLC(LOADING_CONDITION MemberLC)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BetaFactors_MemberLC_1" )));            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BetaFactors_MemberLC_2" )));            if (MIN != (int)MemberLC && MAX != (int)MemberLC)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BetaFactors_MemberLC"));
        }
        /// <summary>
        /// Inclusive lower bound on DeltaM.
        /// </summary>
        public static void check_GLOBAL_DeltaM(double DeltaM)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_DeltaM_MIN" )));          if (MIN > DeltaM)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_DeltaM"));
        }
        /// <summary>
        /// Strict lower bound on xlength.
        /// </summary>
        public static void check_GLOBAL_xlength(double xlength)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_xlength_MIN" )));          if (MIN >= xlength)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_xlength"));
        }
        /// <summary>
        /// Inclusive upper bound on mi_x: a value equal to MAX passes. Axis only chooses the
        /// message: YY gives the mi_y text, and any other axis, not just ZZ, gives the mi_z text.
        /// </summary>
        public static void check_GLOBAL_mi_x(AXIS Axis, double mi_x)
        {
            // The else pairs with the inner if (Axis == AXIS.YY), so nothing is thrown unless mi_x
            // exceeds MAX.
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_mi_x_MAX" )));          if (MAX < mi_x)
                if (Axis == AXIS.YY)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_mi_y"));
                else
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_mi_z"));
        }
        /// <summary>
        /// Strict lower bound on chi_x. The axis picks the chi_y message for YY and the chi_z
        /// message for everything else.
        /// </summary>
        public static void check_GLOBAL_chi_x(AXIS Axis, double chi_x)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_x_MIN" )));          if (MIN >= chi_x)
                if (Axis == AXIS.YY)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_y"));
                else
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_z"));
        }
        /// <summary>
        /// Inclusive upper bound on k_x, with the k_y or k_z message chosen by axis as in
        /// check_GLOBAL_mi_x.
        /// </summary>
        public static void check_GLOBAL_k_x(AXIS Axis, double k_x)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_x_MAX" )));          if (MAX < k_x)
                if (Axis == AXIS.YY)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_y"));
                else
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_z"));
        }
        /// <summary>
        /// Inclusive lower bound on Gamma_M_x; YY selects the Gamma_M_y text and any other axis the
        /// Gamma_M_z text.
        /// </summary>
        public static void check_GLOBAL_Gamma_M_x(AXIS Axis, double Gamma_M_x)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_M_x_MIN" )));          if (MIN > Gamma_M_x)
                if (Axis == AXIS.YY)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_M_y"));
                else
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_M_z"));
        }
        /// <summary>
        /// Strict lower bound on Gamma_N.
        /// </summary>
        public static void check_GLOBAL_Gamma_N(double Gamma_N)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_N_MIN" )));          if (MIN >= Gamma_N)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_N"));
        }
        /// <summary>
        /// Strict lower bound on Gamma.
        /// </summary>
        public static void check_GLOBAL_Gamma(double Gamma)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_MIN" )));          if (MIN >= Gamma)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma"));
        }
        /// <summary>
        /// Inclusive upper bound: mi_LT equal to the maximum passes, and only larger values throw.
        /// </summary>
        public static void check_GLOBAL_mi_LT(double mi_LT)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_mi_LT_MAX" )));          if (MAX < mi_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_mi_LT"));
        }
        /// <summary>
        /// Strict lower bound on Gamma_N_LT.
        /// </summary>
        public static void check_GLOBAL_Gamma_N_LT(double Gamma_N_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_N_LT_MIN" )));          if (MIN >= Gamma_N_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_N_LT"));
        }
        /// <summary>
        /// Inclusive lower bound on Gamma_M_x_LT, with the message again chosen by axis, YY versus
        /// anything else.
        /// </summary>
        public static void check_GLOBAL_Gamma_M_x_LT(AXIS Axis, double Gamma_M_x_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_M_x_LT_MIN" )));          if (MIN > Gamma_M_x_LT)
                if (Axis == AXIS.YY)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_M_y_LT"));
                else
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_M_z_LT"));
        }
        /// <summary>
        /// Strict lower bound on Gamma_LT.
        /// </summary>
        public static void check_GLOBAL_Gamma_LT(double Gamma_LT)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Gamma_LT_MIN" )));          if (MIN >= Gamma_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Gamma_LT"));
        }
        /// <summary>
        /// Inclusive upper bound on k_LT.
        /// </summary>
        public static void check_GLOBAL_k_LT(double k_LT)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_LT_MAX" )));          if (MAX < k_LT)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_LT"));
        }
        /// <summary>
        /// Rejects the one combination of a sway buckling mode with both end nodes pinned. Every
        /// other mode or support pair passes, and no limits table is read.
        /// </summary>
        public static void check_BucklingLength_Nodes_Buckmode(BUCK_MODE BuckMode, SUPPORT_CONDITION SCNode1, SUPPORT_CONDITION SCNode2)
        {
            if ((BuckMode == BUCK_MODE.SWAY) && (SCNode1 == SUPPORT_CONDITION.PINNED && SCNode2 == SUPPORT_CONDITION.PINNED))
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BucklingLength_Nodes_Buckmode"));
        }
        /// <summary>
        /// Applies only to the sway mode on a connected node. It throws when the other node
        /// (SCNode_notx) is pinned and neither of the two members at this node exists. A non-sway
        /// mode or an unconnected node skips the check.
        /// </summary>
        public static void check_BucklingLength_Nodes_Buckmode_Members(BUCK_MODE BuckMode, bool NodeIsConnected, SUPPORT_CONDITION SCNode_notx, MEMBER_AT_NODE Memberx1, MEMBER_AT_NODE Memberx2)
        {
            if (BuckMode == BUCK_MODE.SWAY)
            {
                if (NodeIsConnected == true)
                {
                    // Both members must be absent for the throw; a single existing member is
                    // enough to pass.
                    if (SCNode_notx == SUPPORT_CONDITION.PINNED && Memberx1 != MEMBER_AT_NODE.EXISTS && Memberx2 != MEMBER_AT_NODE.EXISTS)
                        throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BucklingLength_Nodes_Buckmode_Members"));
                }
            }
        }
        /// <summary>
        /// A node flagged as connected must have at least one of the three members. If all three
        /// are anything other than EXISTS, it throws. An unconnected node is not checked.
        /// </summary>
        public static void check_BucklingLength_IsConnected_Members(bool NodeIsConnected, MEMBER_AT_NODE Memberx, MEMBER_AT_NODE Memberx1, MEMBER_AT_NODE Memberx2)
        {
            if (NodeIsConnected == true && Memberx != MEMBER_AT_NODE.EXISTS && Memberx1 != MEMBER_AT_NODE.EXISTS && Memberx2 != MEMBER_AT_NODE.EXISTS)
                throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BucklingLength_IsConnected_Members"));
        }
        /// <summary>
        /// Strict lower bound on fyw.
        /// </summary>
        public static void check_GLOBAL_fyw(double fyw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_fyw_MIN" )));          if (MIN >= fyw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_fyw"));
        }
        /// <summary>
        /// Strict lower bound on distance_a.
        /// </summary>
        public static void check_GLOBAL_distance_a(double distance_a)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_distance_a_MIN" )));          if (MIN >= distance_a)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_distance_a"));
        }
        /// <summary>
        /// Strict lower bound on hw1; hw2 to hw4 and hwi below repeat this with their own keys.
        /// </summary>
        public static void check_GLOBAL_hw1(double hw1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hw1_MIN" )));          if (MIN >= hw1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hw1"));
        }
        /// <summary>
        /// Strict lower bound on hw2.
        /// </summary>
        public static void check_GLOBAL_hw2(double hw2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hw2_MIN" )));          if (MIN >= hw2)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hw2"));
        }
        /// <summary>
        /// Strict lower bound on hw3.
        /// </summary>
        public static void check_GLOBAL_hw3(double hw3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hw3_MIN" )));          if (MIN >= hw3)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hw3"));
        }
        /// <summary>
        /// Strict lower bound on hw4.
        /// </summary>
        public static void check_GLOBAL_hw4(double hw4)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hw4_MIN" )));          if (MIN >= hw4)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hw4"));
        }
        /// <summary>
        /// Strict lower bound on hwi.
        /// </summary>
        public static void check_GLOBAL_hwi(double hwi)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_hwi_MIN" )));          if (MIN >= hwi)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_hwi"));
        }
        /// <summary>
        /// Strict lower bound on tst.
        /// </summary>
        public static void check_GLOBAL_tst(double tst)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_tst_MIN" )));          if (MIN >= tst)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_tst"));
        }
        /// <summary>
        /// Strict lower bound on bst.
        /// </summary>
        public static void check_GLOBAL_bst(double bst)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_bst_MIN" )));          if (MIN >= bst)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_bst"));
        }
        /// <summary>
        /// Half-open range for n: above MIN and at most MAX. With limits 0 and 10, n 10 passes and
        /// n 0 throws.
        /// </summary>
        public static void check_GLOBAL_n(double n)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_n_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_n_MAX" )));          if (MIN >= n || MAX < n)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_n"));
        }
        /// <summary>
        /// Strict lower bound on Vsd.
        /// </summary>
        public static void check_ShearBuckling_Vsd(double Vsd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_ShearBuckling_Vsd_MIN" )));          if (MIN >= Vsd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_ShearBuckling_Vsd"));
        }
        /// <summary>
        /// The limit and message are stored under the Aw_Stiff keys, not under keys named after Aw
        /// alone.
        /// </summary>
        public static void check_GLOBAL_Aw(double Aw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Aw_Stiff_MIN" )));          if (MIN >= Aw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Aw_Stiff"));
        }
        /// <summary>
        /// Strict lower bound on Iweb.
        /// </summary>
        public static void check_GLOBAL_Iweb(double Iweb)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Iweb_MIN" )));          if (MIN >= Iweb)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Iweb"));
        }
        /// <summary>
        /// Strict lower bound on yw.
        /// </summary>
        public static void check_GLOBAL_yw(double yw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_yw_MIN" )));          if (MIN >= yw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_yw"));
        }
        /// <summary>
        /// Strict lower bound on Ast.
        /// </summary>
        public static void check_GLOBAL_Ast(double Ast)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ast_MIN" )));          if (MIN >= Ast)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ast"));
        }
        /// <summary>
        /// Strict lower bound on Ist.
        /// </summary>
        public static void check_GLOBAL_Ist(double Ist)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ist_MIN" )));          if (MIN >= Ist)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ist"));
        }
        /// <summary>
        /// Strict lower bound on yst.
        /// </summary>
        public static void check_GLOBAL_yst(double yst)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_yst_MIN" )));          if (MIN >= yst)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_yst"));
        }
        /// <summary>
        /// Strict lower bound on Atot.
        /// </summary>
        public static void check_GLOBAL_Atot(double Atot)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Atot_MIN" )));          if (MIN >= Atot)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Atot"));
        }
        /// <summary>
        /// Strict lower bound on ytot.
        /// </summary>
        public static void check_GLOBAL_ytot(double ytot)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_ytot_MIN" )));          if (MIN >= ytot)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_ytot"));
        }
        /// <summary>
        /// Strict lower bound on Ish1.
        /// </summary>
        public static void check_GLOBAL_Ish1(double Ish1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ish1_MIN" )));          if (MIN >= Ish1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ish1"));
        }
        /// <summary>
        /// Strict lower bound on Ish.
        /// </summary>
        public static void check_GLOBAL_Ish(double Ish)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Ish_MIN" )));          if (MIN >= Ish)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Ish"));
        }
        /// <summary>
        /// Strict lower bound on k_taph_st.
        /// </summary>
        public static void check_GLOBAL_k_taph_st(double k_taph_st)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_taph_st_MIN" )));          if (MIN >= k_taph_st)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_taph_st"));
        }
        /// <summary>
        /// Strict lower bound on k_taph.
        /// </summary>
        public static void check_GLOBAL_k_taph(double k_taph)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_taph_MIN" )));          if (MIN >= k_taph)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_taph"));
        }
        /// <summary>
        /// Strict lower bound on k_taph_i.
        /// </summary>
        public static void check_GLOBAL_k_taph_i(double k_taph_i)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_k_taph_i_MIN" )));          if (MIN >= k_taph_i)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_k_taph_i"));
        }
        /// <summary>
        /// Strict lower bound on chi_w.
        /// </summary>
        public static void check_GLOBAL_chi_w(double chi_w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_w_MIN" )));          if (MIN >= chi_w)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_w"));
        }
        /// <summary>
        /// Strict lower bound on chi_v.
        /// </summary>
        public static void check_GLOBAL_chi_v(double chi_v)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_chi_v_MIN" )));          if (MIN >= chi_v)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_chi_v"));
        }
        /// <summary>
        /// Strict lower bound on VcRd.
        /// </summary>
        public static void check_ShearBuckling_VcRd(double VcRd)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_ShearBuckling_VcRd_MIN" )));          if (MIN >= VcRd)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_ShearBuckling_VcRd"));
        }
        /// <summary>
        /// Strict lower bound on slenderness_lambda_w.
        /// </summary>
        public static void check_GLOBAL_slenderness_lambda_w(double slenderness_lambda_w)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_slenderness_lambda_w_MIN" )));          if (MIN >= slenderness_lambda_w)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_slenderness_lambda_w"));
        }
        /// <summary>
        /// Strict lower bound on slenderness_lambda_w1.
        /// </summary>
        public static void check_GLOBAL_slenderness_lambda_w1(double slenderness_lambda_w1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_slenderness_lambda_w1_MIN" )));          if (MIN >= slenderness_lambda_w1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_slenderness_lambda_w1"));
        }
        /// <summary>
        /// Strict lower bound on slenderness_lambda_w2.
        /// </summary>
        public static void check_GLOBAL_slenderness_lambda_w2(double slenderness_lambda_w2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_slenderness_lambda_w2_MIN" )));          if (MIN >= slenderness_lambda_w2)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_slenderness_lambda_w2"));
        }
        /// <summary>
        /// Inclusive lower bound on m: a value equal to the minimum passes. Most block shear and
        /// length checks below use this inclusive form.
        /// </summary>
        public static void check_BlockShear_m(double m)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BlockShear_m_MIN" )));          if (MIN > m)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BlockShear_m"));
        }
        /// <summary>
        /// Closed range for mw under BlockShear keys, separate from the strict lower bound in
        /// check_Anet_mw.
        /// </summary>
        public static void check_BlockShear_mw(double mw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BlockShear_mw_MIN" )));          double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_BlockShear_mw_MAX" )));          if (MIN > mw || MAX < mw)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_BlockShear_mw"));
        }
        /// <summary>
        /// Inclusive lower bound on bolt_d.
        /// </summary>
        public static void check_GLOBAL_bolt_d(double bolt_d)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_bolt_d_MIN" )));          if (MIN > bolt_d)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_bolt_d"));
        }
        /// <summary>
        /// Inclusive lower bound on do_t.
        /// </summary>
        public static void check_GLOBAL_do_t(double do_t)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_do_t_MIN" )));          if (MIN > do_t)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_do_t"));
        }
        /// <summary>
        /// Inclusive lower bound on do_v.
        /// </summary>
        public static void check_GLOBAL_do_v(double do_v)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_do_v_MIN" )));          if (MIN > do_v)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_do_v"));
        }
        /// <summary>
        /// Inclusive lower bound on length_a1. check_BlockShear_Av_eff also uses this length as
        /// part of its upper bound.
        /// </summary>
        public static void check_GLOBAL_length_a1(double length_a1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_a1_MIN" )));          if (MIN > length_a1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_a1"));
        }
        /// <summary>
        /// Inclusive lower bound on length_a2.
        /// </summary>
        public static void check_GLOBAL_length_a2(double length_a2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_a2_MIN" )));          if (MIN > length_a2)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_a2"));
        }
        /// <summary>
        /// Inclusive lower bound on length_a3.
        /// </summary>
        public static void check_GLOBAL_length_a3(double length_a3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_a3_MIN" )));          if (MIN > length_a3)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_a3"));
        }
        /// <summary>
        /// Inclusive lower bound on Lv.
        /// </summary>
        public static void check_GLOBAL_Lv(double Lv)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Lv_MIN" )));          if (MIN > Lv)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Lv"));
        }
        /// <summary>
        /// column_k must equal one of the two stored values; MAX is read before MIN, but that order
        /// does not affect the result. Any other value, including one between them, throws.
        /// </summary>
        public static void check_BlockShear_column_k(double column_k)
        {
            double MAX  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_column_k_MAX" )));          double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_column_k_MIN" )));          if (MIN != column_k && MAX != column_k)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_column_k"));
        }
        /// <summary>
        /// Inclusive lower bound on length_L1.
        /// </summary>
        public static void check_GLOBAL_length_L1(double length_L1)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_L1_MIN" )));          if (MIN > length_L1)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_L1"));
        }
        /// <summary>
        /// Inclusive lower bound on length_L2.
        /// </summary>
        public static void check_GLOBAL_length_L2(double length_L2)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_L2_MIN" )));          if (MIN > length_L2)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_L2"));
        }
        /// <summary>
        /// Inclusive lower bound on length_L3.
        /// </summary>
        public static void check_GLOBAL_length_L3(double length_L3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_L3_MIN" )));          if (MIN > length_L3)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_L3"));
        }
        /// <summary>
        /// Inclusive lower bound on length3, under a key separate from length_L3.
        /// </summary>
        public static void check_GLOBAL_length3(double length3)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length3_MIN" )));          if (MIN > length3)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length3"));
        }
        /// <summary>
        /// Inclusive lower bound on L1_max.
        /// </summary>
        public static void check_GLOBAL_L1_max(double L1_max)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_L1_max_MIN" )));          if (MIN > L1_max)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_L1_max"));
        }
        /// <summary>
        /// Inclusive lower bound on L3_max.
        /// </summary>
        public static void check_GLOBAL_L3_max(double L3_max)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_L3_max_MIN" )));          if (MIN > L3_max)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_L3_max"));
        }
        /// <summary>
        /// Inclusive lower bound on length_Lv_eff.
        /// </summary>
        public static void check_GLOBAL_length_Lv_eff(double length_Lv_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_length_Lv_eff_MIN" )));          if (MIN > length_Lv_eff)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_length_Lv_eff"));
        }
        /// <summary>
        /// Inclusive lower bound on Lv_eff, under a key separate from length_Lv_eff.
        /// </summary>
        public static void check_GLOBAL_Lv_eff(double Lv_eff)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Lv_eff_MIN" )));          if (MIN > Lv_eff)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Lv_eff"));
        }
        /// <summary>
        /// Av_eff must be at least the stored minimum and strictly below (length_a1 + length_a2 +
        /// Lv)·tw. Trace: a1 30, a2 40, Lv 100, tw 8 gives 170·8 = 1360, so Av_eff 1360 throws and
        /// 1359 passes if it is not below the minimum. Both failures share one message.
        /// </summary>
        public static void check_BlockShear_Av_eff(double Av_eff, double length_a1, double length_a2, double Lv, double tw)
        {
            double MIN  = Convert.ToDouble(Number_Optimiser.Optimise(m_standards.GetLimit("ID_GLOBAL_Av_eff_MIN" )));          if (MIN > Av_eff || (length_a1 + length_a2 + Lv) * tw <= Av_eff)
                    throw new SectionData_Exception(m_language.GetMessage("ID_EXCEPTION_GLOBAL_Av_eff"));
        }
        #endregion
    }
}
