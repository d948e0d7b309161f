/*
 * Static deck-geometry and fire-resistance formulas, each a pure function of its arguments, which
 * Design_Slab_Fire.Calculate calls in order. Get_b4 derives the width every later helper takes.
 * Get_A_corrugation and Get_Lr feed Get_A_Lr, whose result, together with Get_PHI, enters the
 * linear expression in Get_ti with coefficients a0 to a5. Get_geo_check only reports whether the
 * dimensions lie within fixed limits and does not change the computed time.
 */
#region Using directives
using System;
using System.Data.SqlClient;
#endregion


namespace EC4.Tools.Tool_Slab_Fire.Designers_Tool_Slab_Fire
{
    public sealed class SlabFire
    {
        #region Constants
        const Double a0 = -28.8;
        const Double a1 = 1.55;
        const Double a2 = -12.6;
        const Double a3 = 0.33;
        const Double a4 = -735;
        const Double a5 = 48;

        #endregion

        public static Double Get_b4(Double b1, Double b2, Double b3)
        {
            // For example, b1 = 100, b2 = 60, b3 = 120 gives b4 = 160.
            return b1 + b3 - b2;
        }
        public static Double Get_ti(Double hc1, Double b2, Double A_Lr, Double PHI)
        {
            return a0 + a1 * hc1 + a2 * PHI + a3 * A_Lr + a4 / b2 + a5 * A_Lr / b2;
        }
        public static Double Get_A_Lr(Double A_corrugation, Double Lr)
        {
            // When Lr is zero, for instance when b3, b4 and hc2 are all zero, the double division
            // yields NaN or an infinity rather than throwing.
            return A_corrugation / Lr;
        }
        public static Double Get_A_corrugation(Double hc2, Double b3, Double b4)
        {
            // Trapezoid area is the mean of the two widths times the height: hc2 = 60, b3 = 120,
            // b4 = 160 gives 8400.
            return hc2 * (b3 + b4) / 2;
        }
        public static Double Get_Lr(Double hc2, Double b3, Double b4)
        {
            // b3 plus two sloping sides, each the hypotenuse of hc2 and half of b3 minus b4: with
            // 60, 120 and 160, sqrt(3600 + 400) ≈ 63.2, so Lr ≈ 246.5.
            return b3 + 2 * System.Math.Sqrt(System.Math.Pow(hc2, 2) + System.Math.Pow((b3 - b4) / 2, 2));
        }
        public static Double Get_PHI(Double hc2, Double b2, Double b3, Double b4)
        {
            return (System.Math.Sqrt(System.Math.Pow(hc2, 2) + System.Math.Pow(b2 + (b4 - b3) / 2, 2))
                - System.Math.Sqrt(System.Math.Pow(hc2, 2) + System.Math.Pow((b4 - b3) / 2, 2))) / b2;
        }
        public static Boolean Get_geo_check(Double hc1, Double hc2, Double b1, Double b2, Double b3, Double b4)
        {
            // The larger of b3 and b4 selects which limit set applies; all bounds are inclusive,
            // and b1 is checked only through b4. For b3 = 120 and b4 = 160 the second set applies,
            // and 160 > 155 gives false.
            if (b3 > b4)
            {
                if (77 <= b4 && b4 <= 135 &&
                   110 <= b3 && b3 <= 150 &&
                   38.5 <= b2 && b2 <= 97.5 &&
                   30 <= hc1 && hc1 <= 60 &&
                   50 <= hc2 && hc2 <= 130)
                    return true;
                return false;
            }
            if (80 <= b4 && b4 <= 155 &&
                   32 <= b3 && b3 <= 132 &&
                   40 <= b2 && b2 <= 115 &&
                   50 <= hc1 && hc1 <= 100 &&
                   50 <= hc2 && hc2 <= 100)
                return true;

            return false;
        }
    }
}
