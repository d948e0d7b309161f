/*
 * Checks headed shear connector geometry against a series of limits and computes connector counts,
 * longitudinal shear and the design resistance of one connector. Each check method tests its rules
 * in order and returns a specific FAILED code at the first rule broken, or VALID if none is.
 * Several limits scale a flange thickness by sqrt(235/f_y), so f_y must be positive. The class
 * holds no state and every member is static, so callers can run the checks in any order and
 * combine the results themselves.
 */
using EC4.BaseTypes;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using System;
using System.Linq;

namespace EC4.Tools.Tool_Connectors.Designers_Connectors
{
    public sealed class Kernel_Connector
    {
        #region Dimensions

        /// <summary>
        /// Limits the spacings eL and eD to multiples of e. For a transversal iron sheet the eL
        /// limit is 15e, and for every other case it is 22e; eD is limited to 9e in all cases. For
        /// example, t_f_o=10 and f_y=235 give e=10, so eL may be at most 150 or 220, and eD at most
        /// 90.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_And_Steel_Section_Class(double eL, double eD, double t_f_o, double f_y,
            CONSTRUCTION_METHOD cMethod, ORIENTATION Iron_Sheet_Orientation)
        {
            // For example, f_y=355 gives sqrt(235/355)≈0.814, so t_f_o=10 gives e≈8.14.
            double e = t_f_o * Math.Sqrt(235/ f_y);

            // Both conditions must hold to use the tighter 15e limit; a longitudinal sheet falls
            // through to 22e.
            if (cMethod == CONSTRUCTION_METHOD.IRON_SHEET && Iron_Sheet_Orientation == ORIENTATION.TRANSVERSAL)
            {
                if (eL > 15 * e || eD > 9 * e)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Steel_Section_Class_FAILED;
                }
            }
            else
            {
                if (eL > 22 * e || eD > 9 * e)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Steel_Section_Class_FAILED;
                }
            }//if_2

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }
        /// <summary>
        /// Applies only when more than one connector sits across the flange; with N_Transversal of
        /// 1 or less it always returns VALID. For example, t_f_o=8 allows d_sc up to 20.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_And_Steel_Section(double d_sc, double t_f_o, int N_Transversal)
        {
            if (N_Transversal > 1)
            {
                if (d_sc > 2.5 * t_f_o)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Steel_Section_FAILED;
                }//if
            }//if

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }//Check_Connector_And_Steel_Section

        /// <summary>
        /// All four rules share one FAILED code, so the caller cannot tell which one failed. The
        /// bounds are inclusive: d_sc of 16 or 25 passes. For example, with d_sc=19, h_sc must be
        /// at least 57, d_h_sc at least 28.5 and b_h_sc at least 7.6.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_Dimensions(double d_sc, double h_sc, double d_h_sc, double b_h_sc)
        {
            if (d_sc < 16 || d_sc > 25)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED;
            }//if

            if (h_sc < 3 * d_sc)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED;
            }//if

            if (d_h_sc < 1.5 * d_sc)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED;
            }//if

            if (b_h_sc < 0.4 * d_sc)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED;
            }//if

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }//Check_Connector_Dimensions

        #endregion

        #region Distance

        /// <summary>
        /// e_L must lie between 5*d_sc and the smaller of 6*h_c and 800. For example, d_sc=19 and
        /// h_c=120 give 95 ≤ e_L ≤ 720, while h_c=150 gives an upper limit of min(900, 800)=800.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_Distances(double d_sc, double h_c, double e_L, double e_T, double e_D, CONSTRUCTION_METHOD construction_method, int N_Transversal)
        {
            if (5 * d_sc > e_L || e_L > Math.Min(6 * h_c, 800))
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Distances_FAILED;
            }//if
            // Without an iron sheet, e_T ≥ 2.5*d_sc applies whatever the row count. With an iron
            // sheet, the larger 4*d_sc applies only when there is more than one connector across.
            if (construction_method != CONSTRUCTION_METHOD.IRON_SHEET)
            {
                if (e_T < 2.5 * d_sc)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_Distances_FAILED;
                }//if
            }//if
            else
            {
                if (e_T < 4 * d_sc && N_Transversal>1)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_Distances_FAILED;
                }//if
            }//if
            // The e_D minimum of 20 applies to every construction method.
            if (e_D < 20)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_Distances_FAILED;
            }//if

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }//Check_Connector_Distances

        #endregion

        #region Iron Sheet

        /// <summary>
        /// Returns VALID at once for any method other than IRON_SHEET. The numbered FAILED codes
        /// show which rule stopped the check, and the rules are tested in the order 1 to 5.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_And_Iron_Sheet(double d_sc, double h_sc, double h_p,
            double bwc, double b0, CONSTRUCTION_METHOD construction_method,
            CONNECTOR_AND_BEAM_WELDING Connector_And_Beam_Welding,
            ORIENTATION Iron_Sheet_Orientation)
        {
            if (construction_method == CONSTRUCTION_METHOD.IRON_SHEET)
            {
                // For example, h_p=60 and d_sc=19 need h_sc of at least 98.
                if (h_sc < h_p + 2 * d_sc)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_1_FAILED;
                }//if

                if (bwc < 50)
                {
                    return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_2_FAILED;
                }//if

                // The rib height, rib width and diameter limits below apply only to a transversal
                // sheet.
                if (Iron_Sheet_Orientation == ORIENTATION.TRANSVERSAL)
                {
                    if (h_p > 85 || b0 < h_p)
                    {
                        return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_3_FAILED;
                    }//if

                    // A welding value other than THROUGH_IRON_SHEET or DIRECT skips the diameter
                    // limit.
                    if (Connector_And_Beam_Welding == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                    {
                        if (d_sc > 20)
                        {
                            return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_4_FAILED;
                        }//if
                    }//if
                    else if (Connector_And_Beam_Welding == CONNECTOR_AND_BEAM_WELDING.DIRECT)
                    {
                        if (d_sc > 22)
                        {
                            return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_5_FAILED;
                        }//if
                    }//if_2
                }//if
            }//if


            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }//Check_Connector_And_Iron_Sheet

        #endregion

        #region Armature

        /// <summary>
        /// dist1 is h_sc less b_h_sc, and dist2 is h_c less Armature2_Pos. The check fails only
        /// when dist1 is at least dist2 but by less than 30; a negative difference or a difference
        /// of 30 or more passes. For example, h_sc=100, b_h_sc=10, h_c=120 and Armature2_Pos=40
        /// give 90−80=10, so the check fails.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_And_Armature_Distance(double h_sc, double Armature2_Pos, double b_h_sc, double h_c)
        {
            double dist1 = h_sc - b_h_sc;
            double dist2 = h_c - Armature2_Pos;
            double DiffDist = dist1 - dist2;
            if (DiffDist < 30 && DiffDist >= 0)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Armature_Distance_FAILED;
            }//if

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;

        }//Check_Connector_And_Armature_Distance

        #endregion

        #region Concrete

        /// <summary>
        /// The depth left above the connector must be at least 20; for example, h_c=120 and
        /// h_sc=100 give exactly 20, which passes.
        /// </summary>
        public static CONNECTOR_CHECK_RESULTS Check_Connector_And_Concrete(double h_c, double h_sc)
        {
            if ((h_c - h_sc) < 20)
            {
                return CONNECTOR_CHECK_RESULTS.Check_Connector_And_Concrete_FAILED;
            }//if

            //VALID
            return CONNECTOR_CHECK_RESULTS.VALID;
        }//Check_Connector_And_Concrete

        #endregion

        #region Get Espessura requerida
        /// <summary>
        /// Equals 9e as used for the eD limit in Check_Connector_And_Steel_Section_Class, so the
        /// two must change together.
        /// </summary>
        public static double Get_e_D_Required(double t_f_o, double f_y)
        {
            return 9 * t_f_o * Math.Sqrt(235 / f_y);
        }//Get_e_D_Required
        #endregion

        #region Get Número de clds. mínimo para espessuras de classe 1
        /// <summary>
        /// Divides the count given by the spacing passed in, with no rounding and no guard against
        /// a zero spacing.
        /// </summary>
        public static double Get_N_req_for_class_1(double e_L_class_1, double N_Transversal)
        {
            return N_Transversal / e_L_class_1;
        }//Get_N_req_for_class_1

        /// <summary>
        /// Mirrors the eL limit of Check_Connector_And_Steel_Section_Class, using the same e and
        /// the same 15e or 22e branch, so the two must stay in step.
        /// </summary>
        public static double Get_e_L_class_1(double t_f_o, double f_y, CONSTRUCTION_METHOD cMethod, ORIENTATION Iron_Sheet_Orientation)
        {
            double e = t_f_o * Math.Sqrt(235 / f_y);

            if (cMethod == CONSTRUCTION_METHOD.IRON_SHEET && Iron_Sheet_Orientation == ORIENTATION.TRANSVERSAL)
            {
                return 15 * e;
            }
            else
            {
                return 22 * e;
            }
        }//Get_e_L_class_1

        #endregion

        #region Get Number of Connector


        /// <summary>
        /// Returns the quotient of shear and resistance unrounded, so the count can be fractional.
        /// </summary>
        public static double Get_Nf(double V_l_Sd, double Prd)
        {
            return V_l_Sd / Prd;
        }//Get_Nf

        public static double Get_Nc(double Vl_Sd, double Prd)
        {
            return Vl_Sd / Prd;
        }//Get_Nc

        /// <summary>
        /// Order does not matter; for example, 50 and −30 give 80.
        /// </summary>
        public static double Get_V_l_Sd(double V_left, double V_Right)
        {
            return Math.Abs(V_left - V_Right);
        }//Get_V_l_Sd

        #endregion

        #region Capacity

        /// <summary>
        /// Sorts M by sign with a dead band of one thousandth of Max_m_Abs. Positive M gives
        /// min(F_a, F_c+F_s_minus), negative M gives −|F_s_plus+F_p|, and anything inside the band
        /// gives 0. For example, Max_m_Abs=200 gives a band of ±0.2, so M=0.1 returns 0. When
        /// Max_m_Abs is 0, the strict comparisons still return 0 for M=0.
        /// </summary>
        public static double Get_V_l(
            double M,
            double F_a,
            double F_c,
            double F_s_minus,
            double F_s_plus,
            double F_p,
            double Max_m_Abs)
        {
            double M_SMALL = Max_m_Abs / 1000;

            if (M > M_SMALL)
            {
                //M_POS
                return Math.Min(F_a, F_c + F_s_minus);
            }
            else if (-M > M_SMALL)
            {
                //M_NEG
                return -Math.Abs(F_s_plus + F_p);
            }
            else
            {
                //M_NULO
                return 0;
            }//if_2
        }//Get_V_l

        /// <summary>
        /// Multiplies an area by its design strength to give a force.
        /// </summary>
        public static double Get_F_x(double A_x, double f_xd)
        {
            return A_x * f_xd;
        }//Get_F_x

        /// <summary>
        /// Takes the smaller of a steel-based value Pk1 and a concrete-based value Pk2. It then
        /// applies the iron-sheet reduction factor where one applies, and for a FIRE combination it
        /// switches to temperature-reduced values.
        /// </summary>
        public static double Get_P_Rd(double f_u,
            double d_sc, double h_sc,
            double f_ck,
            double E_cm,
            double gamma_v,
            CONSTRUCTION_METHOD construction_method, ORIENTATION iron_sheet_orientation,
            double h_p, double b0, int n_r, double iSheet_t,
            CONNECTOR_AND_BEAM_WELDING c_n_b_w,
            COMB_TYPE combType,
            double b_eff_fire,
            bool concreteOnSides,
            double N_Transversal,
            double eT,
            double k_a_theta,
            double k_c_theta
            )
        {
            double key1;
            // key1 rises linearly with the height ratio: a ratio of 3 gives 0.8, and a ratio of 4
            // gives 1.0, which meets the flat value of 1 used above 4.
            if (h_sc / d_sc <= 4)
            {
                key1 = 0.2 * (h_sc / d_sc + 1);
            }//if
            else
            {
                key1 = 1;
            }//if_2

            double key2;
            double key3;
            double Pk1;
            double Pk2;
            // f_u is capped at 450 only for a transversal iron sheet; every other case uses f_u
            // uncapped.
            if (construction_method == CONSTRUCTION_METHOD.IRON_SHEET && iron_sheet_orientation == ORIENTATION.TRANSVERSAL)
            {
                Pk1 = 0.8 * Math.Min(f_u, 450) * Math.PI * Math.Pow(d_sc, 2) / (4 * gamma_v);
            }//if
            else
            {
                Pk1 = 0.8 * (f_u) * Math.PI * Math.Pow(d_sc, 2) / (4 * gamma_v);
            }//if_2

            Pk2 = 0.29 * key1 * Math.Pow(d_sc, 2) * (Math.Sqrt(f_ck * E_cm) / gamma_v);
            key2 = Math.Min(Pk1, Pk2);

            double key4, key5;
            // TRADITIONAL and PREFAB_CONCRETE_BASE keep key2 unreduced. Any other method must be
            // an iron sheet with a longitudinal or transversal orientation, or an exception is
            // thrown.
            if (construction_method != CONSTRUCTION_METHOD.TRADITIONAL && construction_method != CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                if (construction_method == CONSTRUCTION_METHOD.IRON_SHEET && iron_sheet_orientation == ORIENTATION.LONGITUDINAL)
                {
                    // For example, b0=150, h_p=50 and h_sc=100 give min(100, 125)=100, so
                    // key4=0.6*3*(2−1)=1.8, which is then capped to 1.
                    key4 = 0.6 * (b0 / h_p) * (Math.Min(h_sc, h_p + 75) / h_p - 1);                    

                    if (key4 > 1)
                    {
                        key4 = 1;
                    }//if
                    key2 = key4 * key2;
                }//if
                else if (construction_method == CONSTRUCTION_METHOD.IRON_SHEET && iron_sheet_orientation == ORIENTATION.TRANSVERSAL)
                {
                    // For example, n_r=1, b0=150, h_p=60 and h_sc=100 give 0.7*2.5*0.667≈1.17,
                    // which the table below then caps.
                    key5 = 0.7 / Math.Sqrt(n_r) * (b0 / h_p) * (h_sc / h_p - 1);

                    #region change 2015/11/21
                    // The cap depends on n_r, on whether iSheet_t exceeds 1, and on the welding
                    // type. It stays 0 when the welding type is neither listed value, and any n_r
                    // other than 1 or 2 throws before the cap is used.
                    double MAX_KEY_5 = 0;
                    if (n_r == 1)
                    {
                        if (iSheet_t <= 1)
                        {
                            if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                            {
                                MAX_KEY_5 = 0.85;
                            }//if
                            else if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.DIRECT)
                            {
                                MAX_KEY_5 = 0.75;
                            }//if_2
                        }//;if
                        else if (iSheet_t > 1)
                        {
                            if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                            {
                                MAX_KEY_5 = 1;
                            }//if
                            else if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.DIRECT)
                            {
                                MAX_KEY_5 = 0.75;
                            }//if_2
                        }//;if_2
                    }//if
                    else if (n_r == 2)
                    {
                        if (iSheet_t <= 1)
                        {
                            if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                            {
                                MAX_KEY_5 = 0.7;
                            }//if
                            else if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.DIRECT)
                            {
                                MAX_KEY_5 = 0.6;
                            }//if_2
                        }//if
                        else if (iSheet_t > 1)
                        {
                            if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                            {
                                MAX_KEY_5 = 0.8;
                            }//if
                            else if (c_n_b_w == CONNECTOR_AND_BEAM_WELDING.DIRECT)
                            {
                                MAX_KEY_5 = 0.6;
                            }//if_2
                        }//if_2
                    }//if_3
                    else
                    {
                        throw new Exception("n_r>2!");
                    }//if_4
                    // Only an upper cap is applied to key5.
                    if (key5 > MAX_KEY_5)
                    {
                        key5 = MAX_KEY_5;
                    }//if_5
                    #endregion

                    key2 = key5 * key2;
                }//if_2
                else
                {
                    throw new Exception("FAN!");
                }//if
            }//if

            #region change 2015/11/22
            double key6, key7;
            // The fire branch uses uncapped f_u times an extra 0.8 and k_a_theta for the steel
            // value, and k_c_theta times the concrete value. It ignores the sheet reduction in
            // key2 except in the fallback below.
            if (combType == COMB_TYPE.FIRE)
            {
                //Pk1
                key6 = 0.8 * k_a_theta * (0.8 * (f_u) * Math.PI * Math.Pow(d_sc, 2) / (4 * gamma_v));

                key7 = k_c_theta * (0.29 * key1 * Math.Pow(d_sc, 2) * (Math.Sqrt(f_ck * E_cm) / gamma_v));

                //bwc
                if (concreteOnSides)
                {
                    #region adapted to support multi-line clds.
                    // Compares the width of the connector group with b_eff_fire. For example,
                    // d_sc=19, N_Transversal=2 and eT=100 give 119; if this exceeds b_eff_fire,
                    // the non-fire key2 is returned instead.
                    if ((d_sc + (N_Transversal - 1) * eT) <= b_eff_fire)
                    {
                        return Math.Min(key6, key7);
                    }//if
                    else
                    {
                        return key2;
                    }//if_2
                    #endregion
                }//if
                else
                {
                    return Math.Min(key6, key7);
                }
            }//if_4
            else
            {
                // Outside fire, the result is the reduced key2.
                return key2;
            }//if_5
            #endregion
        }//Get_P_Rd
        #endregion
    }//Kernel_Connector
}
