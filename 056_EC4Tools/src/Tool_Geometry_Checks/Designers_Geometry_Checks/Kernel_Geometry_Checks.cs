/*
 * Provides static pass/fail tests that compare an input or a derived ratio with fixed limits and
 * return true when it is within them; both column designers call them. Ratios use plain division,
 * so a zero divisor in the height-to-width or rho ratio gives an infinite or NaN value that fails
 * the range test.
 */
using System;
using System.Linq;

namespace EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks
{
    public sealed class Kernel_Geometry_Checks
    {
        public static bool Check_Delta(double delta)
        {
            if (0.2 <= delta && delta <= 0.9)
                return true;
            else
                return false;
        }

        public static bool Check_Height_And_Width_Ratio(double h_c_max, double b_c_max)
        {
            // The ratio is h_c_max over b_c_max, accepted from 0.2 to 5 inclusive, so 500 by 100
            // (ratio 5) passes and 600 by 100 fails.
            double ratio = h_c_max / b_c_max;

            if (0.2 <= ratio && ratio <= 5)
                return true;
            else
                return false;
        }

        public static bool Check_c_z(double c_z, double b)
        {
            // The limit is the larger of 40 and b/6: b = 300 needs a c_z of 50, while b = 200
            // still needs 40.
            if (c_z >= Math.Max(40, b / 6))
                return true;
            else
                return false;
        }

        public static bool Check_c_y(double c_y)
        {
            if (c_y >= 40)
                return true;
            else
                return false;
        }

        public static bool Check_lambda_y(double lambda_y)
        {
            if (lambda_y <= 2)
                return true;
            else
                return false;
        }

        public static bool Check_lambda_z(double lambda_z)
        {
            if (lambda_z <= 2)
                return true;
            else
                return false;
        }

        public static bool Check_rho(double A_s, double A_c)
        {
            double rho = A_s / A_c;

            if (0.003 <= rho && rho <= 0.04)
                return true;
            else
                return false;
        }

        public static bool Check_d_s(double d_s)
        {
            if (d_s >= 8)
                return true;
            else
                return false;
        }

        public static bool Check_rod_cover(double b_c_max, double b_s, double h_c_max, double h_s, double d_s)
        {
            // Takes half of the smaller clearance minus d_s: 400 - 300 and 500 - 350 give a
            // minimum of 100, and d_s = 20 gives (100 - 20) / 2 = 40, which passes.
            double rod_cover = (Math.Min(b_c_max - b_s, h_c_max - h_s) - d_s) / 2;

            if (rod_cover >= 15)
                return true;
            else
                return false;
        }

        public static bool Check_b_tf_Ratio_Check(double b, double tf, double fy)
        {

            // fy = 235 gives a limit of 44; fy = 355 lowers it to about 35.8.
            return (b / tf <= 44 * Math.Sqrt(235 / fy));
        }

        /// <summary>
        /// Local buckling of a concrete-filled tube's wall (EN 1994-1-1 Table 6.3): h/t up to
        /// 52 sqrt(235/fy) for a rectangular tube, d/t up to 90 (235/fy) for a round one. For
        /// example, fy = 355 allows h/t 42.3 and d/t 59.6.
        /// </summary>
        public static bool Check_Tube_Wall_Ratio(bool round, double h, double t, double fy)
        {
            return round ? h / t <= 90 * (235 / fy) : h / t <= 52 * Math.Sqrt(235 / fy);
        }
    }
}
