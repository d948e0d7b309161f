using EC4.BaseTypes;
using System;

namespace EC4.Tools.Tool_Concrete_Shear_Cover.Designers_Concrete_Shear_Cover
{
    /// <summary>
    /// Kernel calculations
    /// </summary>
    public sealed class Kernel_Concrete_Shear_Cover
    {
        /// <summary>
        /// Static constructor
        /// </summary>
        static Kernel_Concrete_Shear_Cover()
        {
        }

        /// <summary>
        /// Eq 1.8.2.1/1
        /// </summary>
        /// <param name="AsT1"></param>
        /// <param name="AsT2"></param>
        /// <returns></returns>
        public static double Get_at_aa(double AsT1, double AsT2)
        {
            // Surface a-a crosses both reinforcement layers once. For example, AsT1 = 200 and AsT2
            // = 150 give 350.
            return (AsT1 + AsT2);
        }

        /// <summary>
        /// Eq 1.8.2.2/1
        /// </summary>
        /// <param name="AsT1"></param>
        /// <param name="AsT2"></param>
        /// <returns></returns>
        public static double Get_at_bb(double AsT1, double AsT2, double Z1, double Z2, double hc, double hsc)
        {
            // A Z2 of 0 means there is a single layer at Z1, so both layers take the same level.
            if (Z2 == 0)
                Z2 = Z1;

            // With hc = 120, hsc = 100 and limit 20: Z1 = Z2 = 10 gives 0. Z1 = 10, Z2 = 30 gives
            // 2·AsT2. Z1 = Z2 = 30 gives 2·(AsT1 + AsT2).
            if (Z1 < hc - hsc && Z2 < hc - hsc)
                return 0.0;
            if (Z1 < hc - hsc && (hc - hsc) <= Z2)
                return 2 * AsT2;
            if ((hc - hsc) <= Z1 && (hc - hsc) <= Z2)
                return 2 * (AsT1 + AsT2);

            // Reached when Z1 ≥ hc - hsc but Z2 < hc - hsc, or when a value is NaN.
            throw new Exception("Should never reach this in Get_at_bb!!!");
        }

        /// <summary>
        /// Eq 1.8.2.3/1
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        /// <param name="b3"></param>
        /// <param name="h"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static double Get_a_p(double b1, double b2, double b3, double h, double t)
        {
            // For example, b1 = 150, b2 = 100, b3 = 50, h = 50 and t = 1 give sqrt(2500 + 625) =
            // 55.9. Then (150 + 111.8) / 200 = 1.309. The result is NaN if b1 + b3 = 0.
            double a_p = ((b2 + b3 + (2.0 * Math.Sqrt(Math.Pow(h, 2.0) + Math.Pow((b1 - b2) / 2.0, 2.0)))) / (b1 + b3) * t);
            return a_p;
        }

        /// <summary>
        /// Ap * fpd but bounded by prd/qL 
        /// Eq 1.8.2.3/1
        /// </summary>
        /// <param name="a_p"></param>
        /// <param name="f_pd"></param>
        /// <param name="Prd"></param>
        /// <param name="eL"></param>
        /// <returns></returns>
        public static double Get_Vpd(double a_p, double f_pd, double Prd, double eL, CONNECTOR_AND_BEAM_WELDING CnBWeld, CONSTRUCTION_METHOD ConstructionMethod, ORIENTATION Iron_Sheet_Orientation, bool iron_Sheet_Is_Continuous)
        {
            double Vpd;

            // Sheeting contributes only when it is permanent shuttering laid transverse. Every
            // other case gives 0.
            if (ConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET && Iron_Sheet_Orientation == ORIENTATION.TRANSVERSAL)
            {
                // Continuous sheeting takes the full a_p·f_pd. Discontinuous sheeting counts only
                // if connectors are welded through it, and is then capped at Prd/eL. An eL of 0
                // makes that cap infinite, so the cap has no effect.
                if (iron_Sheet_Is_Continuous)
                    Vpd = a_p * f_pd;
                else if (CnBWeld == CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET)
                    Vpd = Math.Min(a_p * f_pd, Prd / eL);
                else
                    Vpd = 0;
            }
            else
            {
                Vpd = 0;
            }

            return Vpd;
        }

        /// <summary>
        /// Eq 1.8.2.5/6
        /// </summary>
        /// <param name="fctk005"></param>
        /// <param name="gamma_c"></param>
        /// <returns></returns>
        public static double Get_tau_Rd(double fctk005, double gamma_c)
        {
            // For example, fctk005 = 1.8 and gamma_c = 1.5 give 0.3. A gamma_c of 0 gives
            // infinity.
            double tau_Rd = 0.25 * fctk005 / gamma_c;
            return tau_Rd;
        }

        /// <summary>
        /// Eq 1.8.2.5/5
        /// </summary>
        /// <param name="rho"></param>
        /// <returns></returns>
        public static double Get_hta_rho(double rho)
        {
            // The result is capped at 1.0 and is 0.3 when rho = 0. For example, rho = 0.0024 gives
            // 0.3 + 0.7·0.981 = 0.987.
            return Math.Min(1.0, 0.3 + 0.7 * (rho * 0.981 / 2.4E-03));
        }

        /// <summary>
        /// Eq 1.8.2.5/8
        /// </summary>
        /// <param name="hc"></param>
        /// <param name="hc1"></param>
        /// <param name="hc2"></param>
        /// <returns></returns>
        public static double Get_a_cv_aa(double hc, double hc1, double hc2, double b1, double b2, double b3, CONSTRUCTION_METHOD ConstructionMethod, ORIENTATION Iron_Sheet_Orientation)
        {
            double a_cv;

            // The slab depth is hc unless the slab is permanent shuttering. Parallel sheeting
            // gives hc1. Transverse sheeting adds a part of hc2 weighted by rib widths.
            if (ConstructionMethod != CONSTRUCTION_METHOD.IRON_SHEET)
                a_cv = hc;
            else if (Iron_Sheet_Orientation == ORIENTATION.LONGITUDINAL)
                a_cv = hc1;
            else
                a_cv = hc1 + hc2 * (b1 + 2.0 * b3 - b2) / (2.0 * (b1 + b3));

            return a_cv;
        }

        /// <summary>
        /// Eq 1.8.2.5/9
        /// </summary>
        /// <param name="h_sc"></param>
        /// <param name="d_h_sc"></param>
        /// <param name="nT"></param>
        /// <param name="eT"></param>
        /// <returns></returns>
        public static double Get_a_cv_bb(double h_sc, double d_h_sc, double nT, double eT)
        {
            // For example, h_sc = 100, d_h_sc = 19, nT = 2 and eT = 50 give 200 + 19 + 50 = 269.
            // An nT of 1 drops the spacing term.
            double a_cv = 2.0 * h_sc + d_h_sc + (nT - 1.0) * eT;
            return a_cv;
        }

        /// <summary>
        /// Get_V_Rd_i
        /// Eq 1.8.2.5/1
        /// Eq 1.8.2.5/2
        /// </summary>
        /// <param name="a_cv"></param>
        /// <param name="hta_rho"></param>
        /// <param name="tau_Rd"></param>
        /// <param name="a_t"></param>
        /// <param name="f_sd"></param>
        /// <param name="Vpd"></param>
        /// <param name="f_cd"></param>
        /// <returns></returns>
        public static double Get_V_Rd(double a_cv, double hta_rho, double tau_Rd, double a_t, double f_sd, double Vpd, double f_cd)
        {
            // Vpd appears in both limits but is reduced by √3 in the compression limit, so
            // sheeting can never raise the compression bound by its full value.
            double shear_and_bearing_strength = 2.5 * a_cv * hta_rho * tau_Rd + a_t * f_sd + Vpd;
            double concrete_compression = 0.2 * a_cv * hta_rho * f_cd + Vpd / Math.Sqrt(3.0);

            return Math.Min(shear_and_bearing_strength, concrete_compression);
        }

        /// <summary>
        /// For the per unit length method the input is divided by the length
        /// </summary>
        /// <param name="V_l_Sd"></param>
        /// <param name="l"></param>
        /// <param name="inCalculation_Method"></param>
        /// <returns></returns>
        public static double Get_V_Sd(double V_l_Sd, double l, CALCULATION_METHOD inCalculation_Method)
        {
            double V_Sd;
            // The sign is dropped in both modes, so left and right values are always non-negative
            // magnitudes.
            if (inCalculation_Method == CALCULATION_METHOD.PLASTIC_THEORY)
                V_Sd = Math.Abs(V_l_Sd / l);
            else
                V_Sd = Math.Abs(V_l_Sd);

            return V_Sd;
        }
    }
}
