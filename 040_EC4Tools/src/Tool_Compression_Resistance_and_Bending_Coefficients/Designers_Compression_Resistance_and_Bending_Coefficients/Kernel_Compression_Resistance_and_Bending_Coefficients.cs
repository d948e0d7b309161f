/*
 * Static, stateless formulas called by the designer's Calculate. Each one is a single expression
 * on doubles with no input checks, so zero or negative values give Infinity or NaN rather than an
 * exception.
 */
using System;


namespace EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients.Designers_Compression_Resistance_and_Bending_Coefficients
{
    public sealed class Kernel_Compression_Resistance_and_Bending_Coefficients
    {





        /// <summary>
        /// Share of N_pl_Rd taken by the A_a·f_ad term; an N_pl_Rd of zero gives Infinity or NaN.
        /// </summary>
        public static double Get_Delta(double A_a, double f_ad, double N_pl_Rd)
        {
            return (A_a * f_ad) / N_pl_Rd;
        }






        /// <summary>
        /// Divides E_cm by 1 + ratio·fi_t, so larger values of either factor reduce the result; a
        /// denominator of zero gives Infinity.
        /// </summary>
        public static double Get_E_c_eff(double E_cm, double N_G_Ed_thru_N_Ed, double fi_t)
        {
            return E_cm * (1 / (1 + N_G_Ed_thru_N_Ed * fi_t));
        }




        public static double Get_EI_eff_y(double E_a, double I_a_y, double E_s, double I_s_y, double K_e, double E_c_eff, double I_c_y)
        {
            return E_a * I_a_y + E_s * I_s_y + K_e * E_c_eff * I_c_y;
        }




        public static double Get_EI_eff_z(double E_a, double I_a_z, double E_s, double I_s_z, double K_e, double E_c_eff, double I_c_z)
        {
            return E_a * I_a_z + E_s * I_s_z + K_e * E_c_eff * I_c_z;
        }



        /// <summary>
        /// The product k·L is squared, so doubling L divides the result by four.
        /// </summary>
        public static double Get_N_cr_y(double EI_eff_y, double k_y, double L)
        {
            return Math.Pow(Math.PI, 2) * (EI_eff_y / Math.Pow(k_y * L, 2));
        }


        public static double Get_N_cr_z(double EI_eff_z, double k_z, double L)
        {
            return Math.Pow(Math.PI, 2) * (EI_eff_z / Math.Pow(k_z * L, 2));
        }




        /// <summary>
        /// A negative ratio gives NaN from Math.Sqrt, and an N_cr of zero gives Infinity.
        /// </summary>
        public static double Get_lambda_y(double N_pl_Rk, double N_cr_y)
        {
            return Math.Sqrt(N_pl_Rk / N_cr_y);
        }



        public static double Get_lambda_z(double N_pl_Rk, double N_cr_z)
        {
            return Math.Sqrt(N_pl_Rk / N_cr_z);
        }




        /// <summary>
        /// The A_c term is scaled by 0.85 here and in Get_N_pl_Rk.
        /// </summary>
        public static double Get_N_pl_Rd(double A_a, double A_s, double A_c, double f_sd, double f_cd, double f_ad)
        {
            return A_a * f_ad + A_s * f_sd + 0.85 * A_c * f_cd;
        }





        public static double Get_N_pl_Rk(double A_a, double A_s, double A_c, double f_sk, double f_ck, double f_ak)
        {
            return A_a * f_ak + A_s * f_sk + 0.85 * A_c * f_ck;
        }





        /// <summary>
        /// At lambda = 0.2 the a term vanishes, giving 0.5·(1 + 0.04) = 0.52 for any a.
        /// </summary>
        public static double Get_Fi_y(double a_y, double lambda_y)
        {
            return 0.5 * (1 + a_y * (lambda_y - 0.2) + Math.Pow(lambda_y, 2));
        }




        public static double Get_Fi_z(double a_z, double lambda_z)
        {
            return 0.5 * (1 + a_z * (lambda_z - 0.2) + Math.Pow(lambda_z, 2));
        }






    }


}
