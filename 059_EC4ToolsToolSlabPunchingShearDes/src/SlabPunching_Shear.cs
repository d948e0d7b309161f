/*
 * Holds stateless formulas for punching-shear resistance. Design_Slab_Punching_Shear.Calculate
 * calls each one and feeds their results into get_V_p_Rd.
 */
using System;

namespace EC4.Tools.Tool_Slab_Punching_Shear.Designers_Slab_Punching_Shear
{
    public sealed class SlabPunching_Shear
    {
        #region Public Methods Section

        public static double get_V_p_Rd(double C_p, double h_c1, double tau_Rd, double k_v, double rho)
        {
            return C_p * h_c1 * tau_Rd * k_v * (1.2 + 40 * rho);
        }

        /// <summary>
        /// Example: C_load 1000, h_eff 200 and h_c1 100 give 1000 + 800 + 228.3 = 2028.3.
        /// </summary>
        public static double get_C_p(double C_load, double h_eff, double h_c1)
        {
            return C_load + 4 * h_eff + (2 * Math.PI - 4) * h_c1;
        }

        public static double get_rho_l(double A_p, double b1, double b3, double h_eff)
        {
            return A_p / ((b1 + b3) * h_eff);
        }

        public static double get_rho_t(double A_s_t_1, double A_s_t_2, double h_c1)
        {
            return (A_s_t_1 + A_s_t_2) / h_c1;
        }

        public static double get_rho(double rho_l, double rho_t)
        {
            return Math.Sqrt(rho_l * rho_t);
        }

        public static double get_k_v(double h_eff)
        {
            // Floored at 1: h_eff 200 gives 1.4, while h_eff 700 would give 0.9 and so returns 1.
            return Math.Max(1.6 - (h_eff / 1000), 1);
        }

        public static double get_tau_Rd(double f_ctk_005, double gamma_c)
        {
            // Example: inputs 1.8 and 1.5 give 0.3. A gamma_c of zero yields infinity.
            return 0.25 * f_ctk_005 / gamma_c;
        }

        #endregion
    }
}
