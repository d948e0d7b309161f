/*
 * Static, stateless formulas that turn beam geometry, end moments and support conditions into a
 * reduced bending resistance against lateral torsional buckling. Plate sizes give the section
 * constants (areas, I_z, I_w, I_t, z_M, z_js). The end and span moments give psi, mi_0 and q, and
 * from them the coefficients I, H, C1, C2, C3 and k, which feed M_cr_B and then M_cr. M_cr and
 * M_Rk give the slenderness, which with alpha_LT yields FI_LT, X_LT and finally M_b_Rd. No state
 * is shared, so the caller must pass each result into the next call in that order, and many
 * selectors throw a plain Exception for enum combinations they do not cover.
 */
using System;

using Global_Classes;

using EC4.BaseTypes;

namespace EC4.Tools.Tool_Lateral_Torsional_Buckling.Designers_Lateral_Torsional_Buckling
{
    public sealed class LateralTorsionalBuckling
    {
        /// <summary>
        /// Smaller end moment by magnitude, ignoring sign; e.g. M_left = -30, M_right = 20 gives
        /// 20, and Get_M_B gives 30 for the same pair.
        /// </summary>
        public static double Get_M_A(double M_left, double M_right)
        {
            return Math.Min(Math.Abs(M_left), Math.Abs(M_right));
        }

        public static double Get_M_B(double M_left, double M_right)
        {
            return Math.Max(Math.Abs(M_left), Math.Abs(M_right));
        }

        /// <summary>
        /// Design resistance is the reduction factor scaling the section resistance; X_LT from
        /// Get_X_LT is at most 1, so the result never exceeds M_Rd.
        /// </summary>
        public static double Get_M_b_Rd(double X_LT, double M_Rd)
        {
            return X_LT * M_Rd;
        }

        /// <summary>
        /// Reduction factor from FI_LT and the slenderness. Outside fire the result is capped by 1
        /// and by 1/lambda². Example: FI_LT = 1, beta = 0.75, lambda_LT = 1 gives the root sqrt(1 -
        /// 0.75) = 0.5, so chi = 1/1.5 ≈ 0.667; the limit 1/1² = 1 leaves 0.667. In fire only the
        /// cap of 1 applies, and beta still enters the root even though Get_FI_LT ignores it there.
        /// </summary>
        public static double Get_X_LT(double FI_LT, double beta, double lambda_LT, COMB_TYPE combType)
        {
            if (combType == COMB_TYPE.FIRE)
            {
                double chiFire = 1d / (FI_LT + Math.Sqrt(Math.Pow(FI_LT, 2d) - beta * Math.Pow(lambda_LT, 2d)));
                return Math.Min(chiFire, 1d);
            }

            double chi = 1d / (FI_LT + Math.Sqrt(Math.Pow(FI_LT, 2d) - beta * Math.Pow(lambda_LT, 2d)));
            // Keeps the result at or below 1/lambda², which is below 1 once lambda_LT exceeds 1.
            double chiLimit = 1d / Math.Pow(lambda_LT, 2d);
            return Math.Min(chi, Math.Min(chiLimit, 1d));
        }

        /// <summary>
        /// Imperfection factor. Fire depends only on f_ak (0.65 when f_ak = 235). STANDARD sections
        /// use h / b_fo alone. WELDED sections check each flange and keep the larger value, e.g.
        /// h/b_fo = 1.5 gives 0.49 and h/b_fu = 2.5 gives 0.76, so 0.76 is returned. Any other
        /// section type throws.
        /// </summary>
        public static double Get_alpha_LT(SECTION_TYPE sType, double h, double b_fo, double b_fu, COMB_TYPE combType, double f_ak)
        {
            if (combType == COMB_TYPE.FIRE)
            {
                return 0.65 * Math.Sqrt(235d / f_ak);
            }

            if (sType == SECTION_TYPE.STANDARD)
            {
                if (h / b_fo <= 2d)
                {
                    return 0.34;
                }
                return 0.49;
            }

            if (sType == SECTION_TYPE.WELDED)
            {
                double alphaTop;
                double alphaBottom;

                if (h / b_fo <= 2d)
                {
                    alphaTop = 0.49;
                }
                else
                {
                    alphaTop = 0.76;
                }

                if (h / b_fu <= 2d)
                {
                    alphaBottom = 0.49;
                }
                else
                {
                    alphaBottom = 0.76;
                }

                return Math.Max(alphaTop, alphaBottom);
            }

            throw new Exception();
        }

        /// <summary>
        /// Intermediate factor for Get_X_LT. The normal branch subtracts the plateau lambda_LT_0
        /// and weights lambda² by beta; e.g. alpha 0.34, lambda 1, lambda_0 0.4, beta 0.75 gives
        /// 0.5·(1 + 0.204 + 0.75) = 0.977. The fire branch uses neither lambda_LT_0 nor beta.
        /// </summary>
        public static double Get_FI_LT(double alpha_LT, double lambda_LT, double lambda_LT_0, double beta, COMB_TYPE combType)
        {
            if (combType == COMB_TYPE.FIRE)
            {
                return 0.5 * (1d + alpha_LT * lambda_LT + Math.Pow(lambda_LT, 2d));
            }
            return 0.5 * (1d + alpha_LT * (lambda_LT - lambda_LT_0) + beta * Math.Pow(lambda_LT, 2d));
        }

        /// <summary>
        /// Slenderness sqrt(M_Rk / M_cr), with M_cr taken from Get_M_cr. A negative M_cr under
        /// continuous side support or in the mixed phase forces 0 instead of taking the root of a
        /// negative ratio.
        /// </summary>
        public static double Get_lambda_LT(double M_Rk, double M_cr, SIDE_SUPPORT_STATE supState, CONSTRUCTION_PHASE phase, COMB_TYPE combType, double k_a_theta, double k_E_theta)
        {
            double lambda;

            if ((supState == SIDE_SUPPORT_STATE.BEAM_WITH_CONTINUOUS_SIDE_SUP || phase == CONSTRUCTION_PHASE.MIXED) && M_cr < 0d)
            {
                lambda = 0d;
            }
            else
            {
                lambda = Math.Sqrt(M_Rk / M_cr);
                if (combType == COMB_TYPE.FIRE)
                {
                    // In fire the slenderness computed above is scaled by sqrt(k_a_theta / k_E_theta).
                    lambda = lambda * Math.Sqrt(k_a_theta / k_E_theta);
                }
            }

            return lambda;
        }

        /// <summary>
        /// Returns the magnitude of z_so + z_M; the result feeds the f argument of the
        /// continuous-support branch of Get_M_cr_B.
        /// </summary>
        public static double Get_f(double z_so, double z_M)
        {
            return Math.Abs(-z_so - z_M);
        }

        /// <summary>
        /// Elastic critical moment before moment-shape scaling. Without side supports in the
        /// construction phase it uses the C1/C2/C3 formula with effective length k·l, where the
        /// root term is reduced by (C2·z_g - C3·z_j). Continuous side support, or the mixed phase
        /// for either support state, uses the restrained-beam formula that adds f² and the
        /// rotational spring c_theta. Any other pairing throws.
        /// </summary>
        public static double Get_M_cr_B(SIDE_SUPPORT_STATE supState, double I_w, double I_t, double I_z, double z_g, double z_j, double C1, double C2, double C3, double k, double E, double G, double l, double f, double c_theta, CONSTRUCTION_PHASE phase)
        {
            if (supState == SIDE_SUPPORT_STATE.BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP && phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                double eulerTerm = C1 * (Math.Pow(Math.PI, 2d) * E * I_z / Math.Pow(k * l, 2d));
                double warpingRatio = I_w / I_z;
                double lengthFactor = Math.Pow(k * l, 2d) / Math.Pow(Math.PI, 2d);
                double torsionRatio = G * I_t / (E * I_z);
                double loadPositionSquared = Math.Pow(C2 * z_g - C3 * z_j, 2d);
                // The square and the subtracted term share the same (C2·z_g - C3·z_j), so a
                // positive value lowers M_cr and a negative one raises it.
                double rootTerm = Math.Sqrt(warpingRatio + lengthFactor * torsionRatio + loadPositionSquared) - (C2 * z_g - C3 * z_j);
                return eulerTerm * rootTerm;
            }

            if (supState == SIDE_SUPPORT_STATE.BEAM_WITH_CONTINUOUS_SIDE_SUP || phase == CONSTRUCTION_PHASE.MIXED)
            {
                // The leading divisor 2·(0.4·z_g - 0.87·f) can be negative, which is how M_cr < 0
                // reaches the zero-slenderness case in Get_lambda_LT.
                return E * I_z / (2d * (0.4 * z_g - 0.87 * f))
                    * (Math.Pow(Math.PI, 2d) / Math.Pow(l, 2d))
                    * (I_w / I_z + Math.Pow(f, 2d)
                        + (G * I_t / (E * I_z) * Math.Pow(l, 2d) / Math.Pow(Math.PI, 2d)
                        + c_theta / (E * I_z) * Math.Pow(l / Math.PI, 4d)));
            }

            throw new Exception();
        }

        /// <summary>
        /// Scales M_cr_B by coeff and by the end-shear difference over q·l. For a pure uniform load
        /// the shear difference equals q·l, so the ratio is 1; e.g. coeff 1, M_cr_B 100, |V_left -
        /// V_right| = 40, q = 10, l = 4 gives 100.
        /// </summary>
        public static double Get_M_cr(double coeff, double M_cr_B, double V_left, double V_right, double q, double l)
        {
            double scaledMoment = coeff * M_cr_B;
            return scaledMoment * (Math.Abs(V_left - V_right) / (q * l));
        }

        /// <summary>
        /// Multiplier for M_cr_B. When both end moments compare equal to zero it returns 1000,
        /// inflating M_cr. Without side supports in the construction phase it returns max(1,
        /// Max_M_alpha_ni / M_B), e.g. 45/30 gives 1.5. Continuous support or the mixed phase gives
        /// 1.
        /// </summary>
        public static double Get_coeff(double Max_M_alpha_ni, double M_A, double M_B, SIDE_SUPPORT_STATE supState, CONSTRUCTION_PHASE phase)
        {
            if (CCS_Math.CompareDouble(M_A, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL
                && CCS_Math.CompareDouble(M_B, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
            {
                return 1000d;
            }

            if (supState == SIDE_SUPPORT_STATE.BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP && phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                return Math.Max(1d, Max_M_alpha_ni / M_B);
            }

            if (supState == SIDE_SUPPORT_STATE.BEAM_WITH_CONTINUOUS_SIDE_SUP || phase == CONSTRUCTION_PHASE.MIXED)
            {
                return 1d;
            }

            throw new Exception();
        }

        /// <summary>
        /// Torsion constant: STANDARD sections take the supplied I_t_Standard, and built-up
        /// sections sum b·t³/3 over the top flange, web and bottom flange plates. I_ct comes from
        /// Get_I_ct.
        /// </summary>
        public static double Get_I_t(double b_fo, double t_fo, double d_w, double t_w, double b_fu, double t_fu, bool Concrete_On_Sides, double E, double G, double I_ct, double hta, SECTION_TYPE Section_Type, double I_t_Standard)
        {
            double torsionConstant;

            if (Section_Type == SECTION_TYPE.STANDARD)
            {
                torsionConstant = I_t_Standard;
            }
            else
            {
                torsionConstant = 1d / 3d * (b_fo * Math.Pow(t_fo, 3d) + d_w * Math.Pow(t_w, 3d) + b_fu * Math.Pow(t_fu, 3d));
            }

            if (!Concrete_On_Sides)
            {
                return torsionConstant;
            }

            // Concrete between the flanges adds a torsional term to the steel value; without
            // Concrete_On_Sides the bare steel constant is returned.
            return torsionConstant + E / G * (0.3 * I_ct) / (10d * hta);
        }

        /// <summary>
        /// Load height measured from the shear centre z_M, made non-negative by Abs and then scaled
        /// by factor, so the sign of factor alone decides the sign of z_g in Get_M_cr_B.
        /// </summary>
        public static double Get_z_g(double z_a, double z_M, double factor)
        {
            return factor * Math.Abs(z_a - z_M);
        }

        public static double Get_z_j(double z_M, double z_js)
        {
            return z_M - z_js;
        }

        /// <summary>
        /// Height of the point used in Get_z_j: flange lateral inertias, flange areas times cubed
        /// distances and the web's fourth-power term are combined and divided by 2·I_y. Swapping
        /// z_su and z_so, or the two flanges, flips the sign of every term.
        /// </summary>
        public static double Get_z_js(double z_su, double I_z_fu, double I_z_fo, double z_so, double A_fo, double A_fu, double t_w, double I_y)
        {
            double bottomFlangeInertia = z_su * I_z_fu;
            double topFlangeInertia = z_so * I_z_fo;
            double bottomFlangeArea = Math.Pow(z_su, 3d) * A_fu;
            double topFlangeArea = Math.Pow(z_so, 3d) * A_fo;
            double webTerm = t_w * (Math.Pow(z_su, 4d) - Math.Pow(z_so, 4d)) / 4d;
            double numerator = bottomFlangeInertia - topFlangeInertia + bottomFlangeArea - topFlangeArea + webTerm;
            double denominator = 2d * I_y;
            return numerator / denominator;
        }

        public static double Get_A_fo(double b_fo, double t_fo)
        {
            return b_fo * t_fo;
        }

        public static double Get_A_fu(double b_fu, double t_fu)
        {
            return b_fu * t_fu;
        }

        public static double Get_A_w(double d_w, double t_w)
        {
            return d_w * t_w;
        }

        /// <summary>
        /// Lateral inertia of the top flange as a b³·t/12 rectangle; Get_I_z_fu is the same for the
        /// bottom flange, and both feed Get_I_z, Get_z_M and Get_I_w.
        /// </summary>
        public static double Get_I_z_fo(double b_fo, double t_fo)
        {
            return Math.Pow(b_fo, 3d) * t_fo / 12d;
        }

        public static double Get_I_z_fu(double b_fu, double t_fu)
        {
            return Math.Pow(b_fu, 3d) * t_fu / 12d;
        }

        /// <summary>
        /// STANDARD sections return the passed I_z unchanged. Other types add both flange inertias
        /// to the web's own d_w·t_w³/12.
        /// </summary>
        public static double Get_I_z(double I_z_fo, double I_z_fu, double d_w, double t_w, double I_z, SECTION_TYPE Section_Type)
        {
            if (Section_Type == SECTION_TYPE.STANDARD)
            {
                return I_z;
            }
            return I_z_fo + I_z_fu + d_w * Math.Pow(t_w, 3d) / 12d;
        }

        /// <summary>
        /// Shear centre height as the flange-inertia-weighted difference of the two flange
        /// distances. It is 0 when z_su·I_z_fu equals z_so·I_z_fo, as in a doubly symmetric
        /// section.
        /// </summary>
        public static double Get_z_M(double z_su, double I_z_fu, double z_so, double I_z_fo, double I_z)
        {
            return (z_su * I_z_fu - z_so * I_z_fo) / I_z;
        }

        /// <summary>
        /// Warping constant from the two flange inertias and the distance h_s between them; for
        /// equal flanges with I_z ≈ 2·I_f this reduces to I_f·h_s²/2.
        /// </summary>
        public static double Get_I_w(double I_z_fo, double I_z_fu, double h_s, double I_z)
        {
            return I_z_fo * I_z_fu * Math.Pow(h_s, 2d) / I_z;
        }

        /// <summary>
        /// Backs out a uniform load from the span moment standing above the straight line between
        /// the end moments at X_max, using M = q·l²/8. Example: both end moments 0, max 50, l = 4
        /// gives 50·8/16 = 25.
        /// </summary>
        public static double Get_q(double max_M_alpha_ni, double M_left, double M_right, double l, double X_max)
        {
            return (max_M_alpha_ni - (M_left + (M_right - M_left) * (X_max / l))) * 8d / Math.Pow(l, 2d);
        }

        /// <summary>
        /// End-moment ratio signed by curvature. With both ends zero it returns 1, and with the
        /// smaller end zero it returns 0. Otherwise the sign is -1 when M_left·M_right compares
        /// below zero; e.g. -30 and 20 give -20/30 ≈ -0.667.
        /// </summary>
        public static double Get_psi(double M_A, double M_B, double M_left, double M_right)
        {
            double sign;

            if (CCS_Math.CompareDouble(M_A, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL
                && CCS_Math.CompareDouble(M_B, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
            {
                return 1d;
            }

            if (CCS_Math.CompareDouble(M_A, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
            {
                return 0d;
            }

            if (CCS_Math.CompareDouble(M_left * M_right, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.FIRST_IS_SMALLER)
            {
                sign = -1d;
            }
            else
            {
                sign = 1d;
            }

            return sign * M_A / M_B;
        }

        /// <summary>
        /// Ratio of the larger end moment to the simple-span moment q·l²/8; e.g. M_B = 30, q = 25,
        /// l = 4 gives 30/50 = 0.6. Both ends zero returns 0.001, and q compared equal to zero
        /// returns 100, so the division by q never runs.
        /// </summary>
        public static double Get_mi0(double q, double M_A, double M_B, double l)
        {
            if (CCS_Math.CompareDouble(M_A, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL
                && CCS_Math.CompareDouble(M_B, 0d, DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
            {
                return 0.001;
            }

            if (CCS_Math.CompareDouble(q, 0d, DERIVATIVE_PHYSICAL_UNITS.UFORLEN) == COMPARISON.EQUAL)
            {
                return 100d;
            }

            return M_B / (q * Math.Pow(l, 2d) / 8d);
        }

        /// <summary>
        /// Combines psi and mi_0 into the term that Get_C3 scales; mi_0 from Get_mi0 is never zero,
        /// so the reciprocal stays finite.
        /// </summary>
        public static double Get_H(double psi, double mi_0)
        {
            return -0.25 - psi / 4d + 1d / (4.3 * mi_0);
        }

        /// <summary>
        /// Polynomial in psi and 1/mi_0 whose constants depend on the number of intermediate side
        /// supports. The result feeds C1, C2 and C3, and C1 needs it positive for the root.
        /// </summary>
        public static double Get_I(NUMBER_OF_SIDE_SUPPORTS supports, double psi, double mi_0)
        {
            if (supports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
            {
                return 1d / 7d + psi / 4.6 + Math.Pow(psi, 2d) / 7d - (1d + psi) / (2.3 * mi_0) + 0.39 / Math.Pow(mi_0, 2d);
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                return 1d / 6.2 + psi / 5.6 + Math.Pow(psi, 2d) / 6.2 - (1d + psi) / (2.8 * mi_0) + 0.27 / Math.Pow(mi_0, 2d);
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                return 1d / 6.1 + psi / 5.8 + Math.Pow(psi, 2d) / 6.1 - (1d + psi) / (3.1 * mi_0) + 0.27 / Math.Pow(mi_0, 2d);
            }

            throw new Exception();
        }

        public static double Get_C1(double I)
        {
            return 1d / Math.Sqrt(2d * I);
        }

        /// <summary>
        /// The numerator constant shrinks as supports are added, and the whole term falls with
        /// larger mi_0 or I.
        /// </summary>
        public static double Get_C2(NUMBER_OF_SIDE_SUPPORTS supports, double I, double mi_0)
        {
            if (supports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
            {
                return 0.28658 / (mi_0 * Math.Sqrt(I));
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                return 0.0716 / (mi_0 * Math.Sqrt(I));
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                return 0.021 / (mi_0 * Math.Sqrt(I));
            }

            throw new Exception();
        }

        /// <summary>
        /// H is scaled by √2 and by 1, 4 or 8 for no, one or two intermediate supports, then
        /// divided by √I.
        /// </summary>
        public static double Get_C3(NUMBER_OF_SIDE_SUPPORTS supports, double I, double H)
        {
            if (supports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
            {
                return Math.Sqrt(2d) * H / Math.Sqrt(I);
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                return Math.Sqrt(2d) * 4d * H / Math.Sqrt(I);
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                return Math.Sqrt(2d) * 8d * H / Math.Sqrt(I);
            }

            throw new Exception();
        }

        /// <summary>
        /// Effective length factor: with one or two intermediate side supports the span l is cut to
        /// l/2 or l/3 inside Get_M_cr_B.
        /// </summary>
        public static double Get_k(NUMBER_OF_SIDE_SUPPORTS supports)
        {
            if (supports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
            {
                return 1d;
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                return 0.5;
            }

            if (supports == NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                return 1d / 3d;
            }

            throw new Exception();
        }

        /// <summary>
        /// Combines three rotational stiffnesses as springs in series. In the mixed phase
        /// c_theta_sigma is +infinity, so its 1/∞ term is 0 and only the other two stiffnesses
        /// count.
        /// </summary>
        public static double Get_c_theta(double c_theta_e, double c_theta_sigma, double c_theta_p)
        {
            return 1d / (1d / c_theta_e + 1d / c_theta_sigma + 1d / c_theta_p);
        }

        /// <summary>
        /// The construction phase uses E·I_p, the mixed phase uses E_c·I_2 from Get_I_2, and both
        /// are multiplied by k_theta_e from Get_k_theta_e and divided by alpha.
        /// </summary>
        public static double Get_c_theta_e(CONSTRUCTION_PHASE phase, double k_theta_e, double E_c, double E, double I_p, double I_2, double alpha)
        {
            if (phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                return k_theta_e * (E * I_p) / alpha;
            }

            if (phase == CONSTRUCTION_PHASE.MIXED)
            {
                return k_theta_e * (E_c * I_2) / alpha;
            }

            throw new Exception();
        }

        /// <summary>
        /// The construction phase selects by sheet continuity and the mixed phase by beam
        /// placement; any unlisted value in either falls through to the final throw.
        /// </summary>
        public static double Get_k_theta_e(CONSTRUCTION_PHASE phase, IRON_SHEET_CONTINUITY continuity, BEAM_PLACEMENT placement)
        {
            if (phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                if (continuity == IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS)
                {
                    return 2d;
                }

                if (continuity == IRON_SHEET_CONTINUITY.CONTINUOUS_OVER_THREE_OR_MORE_OPENINGS)
                {
                    return 4d;
                }
            }
            else if (phase == CONSTRUCTION_PHASE.MIXED)
            {
                if (placement == BEAM_PLACEMENT.EDGE_BEAM)
                {
                    return 2d;
                }

                if (placement == BEAM_PLACEMENT.MID_BEAM)
                {
                    return 3d;
                }

                if (placement == BEAM_PLACEMENT.MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS)
                {
                    return 4d;
                }
            }

            throw new Exception();
        }

        public static double Get_I_2(double d_c)
        {
            return 0.6 * Math.Pow(d_c, 3d) / 12d;
        }

        /// <summary>
        /// Table stiffness per sheet-to-flange connection in the construction phase. The mixed
        /// phase returns +infinity so this spring drops out of Get_c_theta.
        /// </summary>
        public static double Get_c_theta_sigma(CONSTRUCTION_PHASE phase, BEAM_IRON_SHEET_CONNECTION tableIndex)
        {
            if (phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                switch (tableIndex)
                {
                    case BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE:
                        return 5200d;
                    case BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE:
                        return 3100d;
                    case BEAM_IRON_SHEET_CONNECTION.EVERY_OTHER_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE:
                        return 3100d;
                    case BEAM_IRON_SHEET_CONNECTION.EVERY_OTHER_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE:
                        return 2000d;
                    default:
                        throw new Exception();
                }
            }

            if (phase == CONSTRUCTION_PHASE.MIXED)
            {
                return double.PositiveInfinity;
            }

            throw new Exception();
        }

        /// <summary>
        /// Distance between flange centrelines: total height less half of each flange thickness; it
        /// feeds I_w and the mixed-phase c_theta_p.
        /// </summary>
        public static double Get_h_s(double h, double t_fo, double t_fu)
        {
            return h - (t_fo + t_fu) / 2d;
        }

        public static double Get_b_c(double b_1, double t_w)
        {
            return 2d * b_1 + t_w;
        }

        /// <summary>
        /// Construction phase: empirical web-plus-flange stiffness times 1000. Mixed phase: with
        /// concrete on the sides it uses b_c from Get_b_c and hta; otherwise it uses plate bending
        /// of the web with Poisson-type ratio ni_a over h_s.
        /// </summary>
        public static double Get_c_theta_p(CONSTRUCTION_PHASE phase, double h, double t_w, double c, double b_fο, double t_fο, bool concrete_On_Sides, double b_c, double E, double hta, double ni_a, double h_s, double I_ct)
        {
            if (phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                return 5770d / (h / Math.Pow(t_w, 3d) + c * (b_fο / Math.Pow(t_fο, 3d))) * 1000d;
            }

            if (phase == CONSTRUCTION_PHASE.MIXED)
            {
                if (concrete_On_Sides)
                {
                    return E * t_w * Math.Pow(b_c, 2d) / (16d * (1d + 4d * hta * t_w / b_c) * h_s);
                }
                return E * Math.Pow(t_w, 3d) / (4d * (1d - Math.Pow(ni_a, 2d)) * h_s);
            }

            throw new Exception();
        }

        /// <summary>
        /// Clear height between flanges (full flange thicknesses removed), used with b_1 in
        /// Get_I_ct.
        /// </summary>
        public static double Get_h_1(double h, double t_fo, double t_fu)
        {
            return h - (t_fo + t_fu);
        }

        /// <summary>
        /// Inertia term for the two side concrete blocks of width b_1, which reaches the torsion
        /// constant through the concrete term of Get_I_t.
        /// </summary>
        public static double Get_I_ct(double h_1, double b_1)
        {
            return 2d * (h_1 * Math.Pow(b_1, 3d)) / 3d;
        }
    }
}
