/*
 * Static formulas for the resistance points A to E of a section, in two directions: the _y methods
 * work down the depth h_c_max with z coordinates, and the _z methods work across the width b_c_max
 * with y coordinates. Shear checks (Get_rho_z, Get_rho_y) produce the reduced strengths f_w_ad and
 * f_f_ad that feed the strip forces and the axis searches. A caller builds rod coordinates and
 * levels, strip forces and lever arms. It then finds z_pl or y_pl for point B by a stepping
 * search, mirrors that about mid-depth for C, uses mid-depth for D and a midpoint for E, and
 * passes each one to the matching N and M method. No state is shared, and every value travels as
 * an argument.
 */
using System;
using System.Linq;
using EC4.BaseTypes;
using Global_Classes;

namespace EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression
{
    /// <summary>
    /// Holds only static methods and no fields, so results depend only on the arguments. Several
    /// methods must be called in order, because one method's output (z_pl_B, N_C, z_pl_C, f_w_ad,
    /// f_f_ad) is another method's input.
    /// </summary>
    public sealed class Kernel_Bending_And_Compression
    {
        /// <summary>
        /// Depth between the two t_f strips. For example, h = 200 and t_f = 10 give 200 - 20 = 180,
        /// which is then used as d_w in the strip forces and lever arms.
        /// </summary>
        public static double Get_d_w(double h, double t_f)
        {
            return h - (2 * t_f);
        }

        /// <summary>
        /// Width of one side of b beyond t_w. For example, b = 200 and t_w = 8 give (200 - 8) / 2 =
        /// 96, used as d_f in the _z formulas.
        /// </summary>
        public static double Get_d_f(double b, double t_w)
        {
            return (b - t_w) / 2;
        }

        /// <summary>
        /// Rod count for a layout, equal to the length of the arrays that Get_z_s_array and
        /// Get_y_s_array build for that layout. The loops that sum rod forces read indices 0 to
        /// N-1, so N has to match the array. Any value not listed returns -1, while the array
        /// builders return empty arrays in that case.
        /// </summary>
        public static int Get_N(I_ENCLOSED_REINFORCEMENT_RODS rods)
        {
            switch (rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS: { return 4; }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL: case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL: { return 6; }
                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS: { return 8; }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL: case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL: { return 10; }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS: case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS: { return 12; }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS: { return 20; }
                default: { return -1; }
            }
        }

        /// <summary>
        /// Force of one rod along z. Get_Delta gives 1, 0 or -1, so the factor (Delta - 1) / 2 is
        /// 0, -0.5 or -1, and the 0.85·f_cd term is subtracted in full only when z_s &lt; z_pl.
        /// Example: A_si = 100, f_sd = 400, f_cd = 20 gives 40000 for a rod below z_pl, 39150 at
        /// z_pl and 38300 above it.
        /// </summary>
        private static double Get_F_s_y(double A_si, double f_sd, double z_s, double z_pl, double f_cd)
        {
            return A_si * (f_sd + ((Get_Delta(z_s, z_pl) - 1) / 2) * f_cd * 0.85);
        }

        /// <summary>
        /// Same rule as Get_F_s_y, using y coordinates. The _z methods call it with y_s and y_pl.
        /// </summary>
        private static double Get_F_s_z(double A_si, double f_sd, double y_s, double y_pl, double f_cd)
        {
            return A_si * (f_sd + ((Get_Delta(y_s, y_pl) - 1) / 2) * f_cd * 0.85);
        }

        /// <summary>
        /// Sign of s relative to pl, tested through CCS_Math.CompareDouble: -1 when s is smaller, 0
        /// when the helper reports them equal, and 1 otherwise. It is used both as the rod force
        /// sign in the N sums and inside Get_F_s_y and Get_F_s_z.
        /// </summary>
        private static double Get_Delta(double s, double pl)
        {
            if (CCS_Math.CompareDouble(s, pl) == COMPARISON.FIRST_IS_SMALLER)
            {
                return -1;
            }
            else if (CCS_Math.CompareDouble(s, pl) == COMPARISON.EQUAL)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Builds one z coordinate per rod for the given layout. The local h is the upper rod row
        /// at (h_c_max - h_s) / 2, and r is the lower row at (h_c_max + h_s) / 2. Example: h_c_max
        /// = 400 and h_s = 300 give h = 50 and r = 350. A new array is allocated on each call,
        /// which Get_z_dash_s_array relies on when it overwrites the values.
        /// </summary>
        public static double[] Get_z_s_array(I_ENCLOSED_REINFORCEMENT_RODS rods, double h_c_max, double h_s, double r_s)
        {
            int n = 0;
            double[] z_s_list;
            double h = 0.5 * (h_c_max - h_s);
            double r = 0.5 * (h_c_max + h_s);
            switch (rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    {
                        n = 4;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = r;
                        z_s_list[3] = r;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    {
                        n = 6;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        z_s_list[3] = r;
                        z_s_list[4] = r;
                        z_s_list[5] = r;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    {
                        n = 6;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        // (h_c_max - h_s) / 2 + h_s / 2 simplifies to h_c_max / 2, so these two
                        // rods sit at mid-depth (200 in the 400/300 example).
                        z_s_list[2] = (h_c_max - h_s) / 2 + (h_s / 2);
                        z_s_list[3] = r;
                        z_s_list[4] = r;
                        z_s_list[5] = (h_c_max - h_s) / 2 + (h_s / 2);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                    {
                        n = 8;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        z_s_list[3] = (h_c_max - h_s) / 2 + (h_s / 2);
                        z_s_list[4] = r;
                        z_s_list[5] = r;
                        z_s_list[6] = r;
                        z_s_list[7] = (h_c_max - h_s) / 2 + (h_s / 2);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    {
                        n = 10;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        z_s_list[3] = h;
                        z_s_list[4] = (h_c_max - h_s) / 2 + (h_s / 2);
                        z_s_list[5] = r;
                        z_s_list[6] = r;
                        z_s_list[7] = r;
                        z_s_list[8] = r;
                        z_s_list[9] = (h_c_max - h_s) / 2 + (h_s / 2);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                    {
                        n = 10;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        // Intermediate rows at one third and two thirds of h_s below the h row.
                        // With 400/300 these are 50 + 100 = 150 and 50 + 200 = 250.
                        z_s_list[3] = (h_c_max - h_s) / 2 + ((1 * h_s) / 3);
                        z_s_list[4] = (h_c_max - h_s) / 2 + ((2 * h_s) / 3);
                        z_s_list[5] = (h_c_max - h_s) / 2 + ((1 * h_s) / 3);
                        z_s_list[6] = (h_c_max - h_s) / 2 + ((2 * h_s) / 3);
                        z_s_list[7] = r;
                        z_s_list[8] = r;
                        z_s_list[9] = r;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                    {
                        n = 12;
                        z_s_list = new double[n];
                        z_s_list[0] = h;
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        z_s_list[3] = h;
                        z_s_list[4] = (h_c_max - h_s) / 2 + ((1 * h_s) / 3);
                        z_s_list[5] = (h_c_max - h_s) / 2 + ((2 * h_s) / 3);
                        z_s_list[6] = (h_c_max - h_s) / 2 + ((1 * h_s) / 3);
                        z_s_list[7] = (h_c_max - h_s) / 2 + ((2 * h_s) / 3);
                        z_s_list[8] = r;
                        z_s_list[9] = r;
                        z_s_list[10] = r;
                        z_s_list[11] = r;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    {
                        n = 12;
                        z_s_list = new double[n];
                        // In the corner layouts, some rods are shifted inward by r_s from the h
                        // row, or by r_s up from the r row. With 400/300 and r_s = 40 these rods
                        // sit at 90 and 310.
                        z_s_list[0] = (h_c_max - h_s) / 2 + (1 * r_s);
                        z_s_list[1] = h;
                        z_s_list[2] = h;
                        z_s_list[3] = (h_c_max - h_s) / 2 + (1 * r_s);
                        z_s_list[4] = h;
                        z_s_list[5] = h;
                        z_s_list[6] = r;
                        z_s_list[7] = r;
                        z_s_list[8] = (h_c_max + h_s) / 2 - (1 * r_s);
                        z_s_list[9] = r;
                        z_s_list[10] = r;
                        z_s_list[11] = (h_c_max + h_s) / 2 - (1 * r_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    {
                        n = 20;
                        z_s_list = new double[n];
                        // Each corner gets two extra rods, at r_s and 2·r_s in from the outer row.
                        // For example, rods at 90 and 130 when h = 50 and r_s = 40, mirrored below
                        // the section at 310 and 270.
                        z_s_list[0] = (h_c_max - h_s) / 2 + (1 * r_s);
                        z_s_list[1] = (h_c_max - h_s) / 2 + (2 * r_s);
                        z_s_list[2] = h;

                        z_s_list[3] = h;

                        z_s_list[4] = h;
                        z_s_list[5] = (h_c_max - h_s) / 2 + (1 * r_s);
                        z_s_list[6] = (h_c_max - h_s) / 2 + (2 * r_s);
                        z_s_list[7] = h;

                        z_s_list[8] = h;
                        z_s_list[9] = h;

                        z_s_list[10] = r;
                        z_s_list[11] = r;
                        z_s_list[12] = r;
                        z_s_list[13] = (h_c_max + h_s) / 2 - (1 * r_s);
                        z_s_list[14] = (h_c_max + h_s) / 2 - (2 * r_s);
                        z_s_list[15] = r;
                        z_s_list[16] = r;
                        z_s_list[17] = r;
                        z_s_list[18] = (h_c_max + h_s) / 2 - (1 * r_s);
                        z_s_list[19] = (h_c_max + h_s) / 2 - (2 * r_s);
                        break;
                    }
                // Unknown layouts give an empty array, and Get_N gives -1, so the rod loops run
                // zero times.
                default:
                    {
                        z_s_list = new double[0];
                        break;
                    }
            }
            return z_s_list;
        }

        /// <summary>
        /// Lever point of the first strip [0, c_z], at its middle. Example: c_z = 50 gives 25.
        /// Get_z_2 to Get_z_5 give the mirrored points down the depth. With h_c_max = 400 and t_f =
        /// 10, they are 55, 200, 345 and 375.
        /// </summary>
        public static double Get_z_1(double c_z)
        {
            return c_z / 2;
        }

        /// <summary>
        /// Middle of the t_f strip that starts at c_z.
        /// </summary>
        public static double Get_z_2(double c_z, double t_f)
        {
            return c_z + (t_f / 2);
        }

        public static double Get_z_3(double h_c_max)
        {
            return h_c_max / 2;
        }

        /// <summary>
        /// Mirror of Get_z_2 about mid-depth: h_c_max minus the same offset.
        /// </summary>
        public static double Get_z_4(double c_z, double h_c_max, double t_f)
        {
            return h_c_max - c_z - (t_f / 2);
        }

        /// <summary>
        /// Mirror of Get_z_1, the middle of the last strip [h_c_max - c_z, h_c_max].
        /// </summary>
        public static double Get_z_5(double c_z, double h_c_max)
        {
            return h_c_max - c_z / 2;
        }

        /// <summary>
        /// Force of the full-width strip of depth c_z at 0.85·f_cd. Example: b_c_max = 400, c_z =
        /// 50, f_cd = 20 gives 400·50·17 = 340000. Get_F_c5_y uses the identical formula for the
        /// mirrored strip.
        /// </summary>
        public static double Get_F_c1_y(double b_c_max, double c_z , double f_cd)
        {
            return b_c_max * c_z  * 0.85 * f_cd;
        }

        /// <summary>
        /// Force of the f_cd part of a t_f strip beside width b, over width b_c_max - b. Get_F_c4_y
        /// has the same formula.
        /// </summary>
        public static double Get_F_c2_y(double b_c_max, double b, double t_f, double f_cd)
        {
            return (b_c_max - b) * t_f * 0.85 * f_cd;
        }

        /// <summary>
        /// Force of the f_cd part over depth d_w, beside width t_w.
        /// </summary>
        public static double Get_F_c3_y(double b_c_max, double t_w, double d_w, double f_cd)
        {
            return (b_c_max - t_w) * d_w * 0.85 * f_cd;
        }

        public static double Get_F_c4_y(double b_c_max, double b, double t_f, double f_cd)
        {
            return (b_c_max - b) * t_f * 0.85 * f_cd;
        }

        public static double Get_F_c5_y(double b_c_max, double c_z, double f_cd)
        {
            return b_c_max * c_z * 0.85 * f_cd;
        }

        /// <summary>
        /// Force of the b × t_f strip at f_ad. Get_F_a4_y repeats this formula for the second
        /// strip.
        /// </summary>
        public static double Get_F_a2_y(double b, double t_f, double f_ad)
        {
            return b * t_f * f_ad;
        }

        /// <summary>
        /// Uses the reduced strength f_w_ad from Get_f_w_ad, so shear reduction (rho_z) lowers this
        /// term.
        /// </summary>
        public static double Get_F_a3_y(double d_w, double t_w, double f_w_ad)
        {
            return d_w * t_w * f_w_ad;
        }

        public static double Get_F_a4_y(double b, double t_f, double f_ad)
        {
            return b * t_f * f_ad;
        }

        /// <summary>
        /// Distinct z rows of the layout, in ascending order. They must match the values in
        /// Get_z_s_array, because Get_B_z_pl_y snaps its result to one of them. Example: 400/300
        /// with 12 rods gives 50, 150, 250, 350. Layouts are grouped by how many distinct rows
        /// their z arrays contain.
        /// </summary>
        public static double[] Get_reinf_levels_y(I_ENCLOSED_REINFORCEMENT_RODS rods, double h_c_max, double h_s ,double r_s)
        {
            double c_z = (h_c_max - h_s) / 2;
            switch (rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS: case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    {
                        double[] y_s_list = new double[2 * 1];
                        y_s_list[0] = c_z;
                        y_s_list[1] = h_s + c_z;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL: case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL: 
                    {
                        double[] y_s_list = new double[3 * 1];
                        y_s_list[0] = c_z;
                        y_s_list[1] = (h_s / 2) + c_z;
                        y_s_list[2] = h_s + c_z;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                    {
                        double[] y_s_list = new double[4 * 1];
                        y_s_list[0] = c_z;
                        y_s_list[1] = (h_s / 3) + c_z;
                        y_s_list[2] = ((2 * h_s) / 3) + c_z;
                        y_s_list[3] = h_s + c_z;
                        return y_s_list;
                    }
                // The rows shifted by r_s in the corner layouts appear here as r_s + c_z and h_s -
                // r_s + c_z. For example, 90 and 310 with r_s = 40.
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    {
                        double[] y_s_list = new double[4 * 1];
                        y_s_list[0] = c_z;
                        y_s_list[1] = r_s + c_z;
                        y_s_list[2] = h_s - r_s + c_z;
                        y_s_list[3] = h_s + c_z;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    {
                        double[] y_s_list = new double[6 * 1];
                        y_s_list[0] = c_z;
                        y_s_list[1] = r_s + c_z;
                        y_s_list[2] = (2 * r_s) + c_z;
                        y_s_list[3] = h_s - (2 * r_s) + c_z;
                        y_s_list[4] = h_s - r_s + c_z;
                        y_s_list[5] = h_s + c_z;
                        return y_s_list;
                    }
                default:
                    {
                        // An unknown layout gives no levels, so the snap loop in the search does
                        // nothing.
                        return new double[0];
                    }
            }
        }

        /// <summary>
        /// Point A: each area times its strength, summed, with 0.85 applied only to the A_c·f_cd
        /// term. Example: A_a = 5000, f_ad = 300, A_s = 1200, f_sd = 400, A_c = 150000, f_cd = 20
        /// gives 1500000 + 480000 + 2550000 = 4530000.
        /// </summary>
        public static double Get_A_N_y(double A_a, double f_ad, double A_s, double f_sd, double A_c, double f_cd)
        {
            return A_a * f_ad + A_s * f_sd + 0.85 * A_c * f_cd;
        }

        /// <summary>
        /// Point A moment is fixed at zero, and so is the point B axial force in Get_B_N_y.
        /// </summary>
        public static double Get_A_M_y()
        {
            return 0;
        }

        public static double Get_B_N_y()
        {
            return 0;
        }

        /// <summary>
        /// Searches for the z_pl at which Get_N_internal_y returns zero. It starts at z_pl = 0 and
        /// steps down by h_c_max / 200. A positive result moves z_pl forward. A negative result
        /// steps back and halves the step. The loop stops when the absolute result falls below
        /// 1e-4, or when the result is exactly zero. A z_pl that leaves [0, h_c_max / 2) lets the
        /// exception from Get_N_internal_y pass out of this method.
        /// </summary>
        public static double Get_B_z_pl_y
        (
            double[] z_si, double[] reinf_levels, int N , double c_z, double b_c_max, double f_cd, double t_w, double d_w, double F_a2, double F_a3, double F_a4, double t_f, 
            double F_c1, double F_c2, double b, double f_ad, double h_c_max, double f_w_ad, double A_si, double f_sd
        )
        {
            // Convergence tolerance on the force sum, in the same units as the forces.
            double i = Math.Pow(10, -4);
            // Initial step. Example: h_c_max = 400 gives 2. The first sign change then happens
            // within 2 of the root, and each halving narrows the bracket.
            double step = h_c_max / 2 / 100;
            double z_pl = 0;

            int times = 0;
            // Number of times z_pl may be found within one step of a rod level before the search
            // gives up and returns that level.
            int max_times = 30;

            double res;
            do
            {
                res = Get_N_internal_y(z_si,N,z_pl, c_z, b_c_max, f_cd, t_f, t_w, d_w, F_a2, F_a3, F_a4, F_c1, F_c2, b, f_ad, h_c_max, f_w_ad, A_si, f_sd);
                // The sum falls as z_pl moves down, because more depth changes side. So a positive
                // value means z_pl is still above the root.
                if (res > 0)
                {
                    z_pl += step;
                }
                else if (res < 0)
                {
                    // Overshoot: go back to the last positive point before refining. Example: with
                    // step 2, res < 0 at z_pl = 50 returns z_pl to 48, and the next step is 1.
                    z_pl -= step;
                    // Near a rod level the sum jumps, because Get_Delta flips that rod's sign. A
                    // root can therefore sit exactly on a level and never be reached within the
                    // tolerance. Each close approach is counted, with at most one count per
                    // halving because of the break, and on the max_times-th count the level itself
                    // is returned.
                    for (int j = 0; j < reinf_levels.Length; j++)
                    {
                        if (CCS_Math.CompareDouble(Math.Abs(z_pl - reinf_levels[j]) , step) == COMPARISON.EQUAL || CCS_Math.CompareDouble( (Math.Abs(z_pl - reinf_levels[j])) , step  )  == COMPARISON.FIRST_IS_SMALLER)
                        {
                            times++;
                            if (times == max_times) return reinf_levels[j];
                            else break;
                        }
                    }
                    // Halving happens only after an overshoot, so forward moves keep the last
                    // refined step.
                    step /= 2;
                }
                else if (res == 0)
                {
                    return z_pl;
                }
            } while (Math.Abs(res) >= i);
            return z_pl;
        }

        /// <summary>
        /// Net axial force for a trial z_pl: rod forces plus the region above z_pl counted negative
        /// and the region below counted positive. There are three depth ranges: [0, c_z), [c_z, c_z
        /// + t_f) and [c_z + t_f, h_c_max / 2). Example: c_z = 50, t_f = 10, h_c_max = 400 gives
        /// [0, 50), [50, 60) and [60, 200). Range bounds use CCS_Math.CompareDouble, and any z_pl
        /// outside them throws.
        /// </summary>
        private static double Get_N_internal_y
        (
            double[] z_si , int N , double z_pl , double c_z , double b_c_max , double f_cd , double t_f , double t_w , double d_w , double F_a2 , double F_a3 , 
            double F_a4 , double F_c1 , double F_c2 , double b , double f_ad , double h_c_max , double f_w_ad , double A_si , double f_sd
        )
        {
            double N_s = 0;
            for (int i = 0; i < N; i++)
            {
                // Rods with z_s greater than z_pl add their force, and rods above z_pl subtract
                // theirs. A rod reported equal to z_pl adds nothing, because Delta is 0.
                N_s += Get_Delta(z_si[i],z_pl) * Get_F_s_y(A_si,f_sd,z_si[i],z_pl,f_cd);
            }
            if (CCS_Math.CompareDouble(0,z_pl ) == COMPARISON.FIRST_IS_SMALLER  || CCS_Math.CompareDouble(0,z_pl) == COMPARISON.EQUAL)
            {
                if (CCS_Math.CompareDouble(z_pl, c_z) == COMPARISON.FIRST_IS_SMALLER)
                {
                    // z_pl is inside the first strip: only b_c_max·z_pl of f_cd area is above it,
                    // and all three F_a strips are below it, so they count positive.
                    return (-b_c_max) * (z_pl) * 0.85 * f_cd + N_s + F_a2 + F_a3 + F_a4;
                }
            }
            if (CCS_Math.CompareDouble(c_z , z_pl ) == COMPARISON.FIRST_IS_SMALLER || CCS_Math.CompareDouble(c_z, z_pl  ) == COMPARISON.EQUAL)
            {
                if (CCS_Math.CompareDouble(z_pl, (c_z + t_f)) == COMPARISON.FIRST_IS_SMALLER)
                {
                    // z_pl cuts the first t_f strip: F_c1 is fully above, the f_cd part beside b
                    // is above by z_pl - c_z, and the b-wide strip splits into a part above z_pl
                    // (negative) and a part below it (positive).
                    return (-F_c1) - (b_c_max - b) * (z_pl - c_z) * 0.85 * f_cd + N_s - b * (z_pl - c_z) * f_ad + b * (c_z + t_f - z_pl) * f_ad + F_a3 + F_a4;
                }
            }
            if (CCS_Math.CompareDouble((c_z + t_f) , z_pl ) == COMPARISON.FIRST_IS_SMALLER || CCS_Math.CompareDouble((c_z + t_f), z_pl ) == COMPARISON.EQUAL)
            { 
                if (CCS_Math.CompareDouble(z_pl, (h_c_max / 2)) == COMPARISON.FIRST_IS_SMALLER)
                {
                    // z_pl cuts the d_w region: F_c1, F_c2 and F_a2 are fully above, and the t_w
                    // strip at f_w_ad splits at z_pl, so its two parts count with opposite signs.
                    return (-F_c1) - F_c2 - (b_c_max - t_w) * (z_pl - c_z - t_f) * 0.85 * f_cd + N_s - F_a2 - t_w * (z_pl - c_z - t_f) * f_w_ad + t_w * (c_z + t_f + d_w - z_pl) * f_w_ad + F_a4;
                }
            }
            throw new System.Exception("Error: CODE_0001 neutral axis bounds violation!");
        }

        /// <summary>
        /// Moment of the point B stress block about z_pl_B: every force times its distance from
        /// z_pl_B, all added as magnitudes. The ranges match Get_N_internal_y but use plain
        /// comparisons. A value at or beyond h_c_max / 2 throws.
        /// </summary>
        public static double Get_B_M_y
        (
            double[] z_si, int N, double z_pl_B, double c_z, double b_c_max, double f_cd, double f_ad, double d_w, double F_a2, double F_a3, double F_a4, 
            double z_1, double z_2, double z_3, double z_4, double b, double t_f, double h_c_max, double F_c1, double F_c2, double t_w, double f_w_ad, double A_si, double f_sd
        )
        {
            double N_s = 0;

            for (int i = 0; i < N; i++)
            {
                // Rod moments use |z_s - z_pl_B| as the lever. The rod force still depends on
                // which side the rod is on through Get_F_s_y.
                N_s += Get_F_s_y(A_si, f_sd, z_si[i], z_pl_B, f_cd) * Math.Abs(z_si[i] - z_pl_B);
            }

            if (0 <= z_pl_B && z_pl_B < c_z)
            {
                // The f_cd block of depth z_pl_B above the axis has resultant
                // b_c_max·z_pl_B·0.85·f_cd acting at z_pl_B / 2, which gives z_pl_B² / 2.
                return b_c_max * (Math.Pow(z_pl_B, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_B) + F_a3 * Math.Abs(z_3 - z_pl_B) + F_a4 * Math.Abs(z_4 - z_pl_B);
            }
            if (c_z <= z_pl_B && z_pl_B < (c_z + t_f))
            {
                // Each part of the split b × t_f strip contributes b·d²/2·f_ad, where d is that
                // part's depth on its side of z_pl_B.
                return F_c1 * Math.Abs(z_1 - z_pl_B) + (b_c_max - b) * (Math.Pow(z_pl_B - c_z, 2) / 2) * 0.85 * f_cd + N_s + b * (Math.Pow(z_pl_B - c_z, 2) / 2) * f_ad + b * (Math.Pow(c_z + t_f - z_pl_B, 2) / 2) * f_ad + F_a3 * Math.Abs(z_3 - z_pl_B) + F_a4 * Math.Abs(z_4 - z_pl_B);
            }
            if ((c_z + t_f) <= z_pl_B && z_pl_B < (h_c_max / 2))
            {
                return F_c1 * Math.Abs(z_1 - z_pl_B) + F_c2 * Math.Abs(z_2 - z_pl_B) + (b_c_max - t_w) * (Math.Pow(z_pl_B - c_z - t_f, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_B) + t_w * (Math.Pow(z_pl_B - c_z - t_f, 2) / 2) * f_w_ad + t_w * (Math.Pow(c_z + t_f + d_w - z_pl_B, 2) / 2) * f_w_ad + F_a4 * Math.Abs(z_4 - z_pl_B);
            }
            throw new Exception("B! Get_B_Z_pl_y!");
        }

        /// <summary>
        /// Distance from mid-depth to z_pl_B. Example: h_c_max = 400 and z_pl_B = 120 give 80.
        /// </summary>
        public static double Get_h_n_y(double h_c_max, double z_pl_B)
        {
            return h_c_max / 2 - z_pl_B;
        }

        /// <summary>
        /// Axial force at point C, from the A_c f_cd term alone. Get_D_N_y halves it.
        /// </summary>
        public static double Get_C_N_y(double A_c ,double f_cd)
        {
            return A_c * 0.85 * f_cd;
        }

        /// <summary>
        /// Puts z_pl_C as far below mid-depth as z_pl_B is above it. In the example above, 200 + 80
        /// = 280, which equals h_c_max - z_pl_B.
        /// </summary>
        public static double Get_C_z_pl_y(double h_c_max, double h_n)
        {
            return h_c_max / 2 + h_n;
        }

        /// <summary>
        /// Delegates unchanged to Get_B_M_y, so it returns the same moment for the same arguments.
        /// When z_pl_B from the search is passed in, the result equals point B's moment.
        /// </summary>
        public static double Get_C_M_y
        (
            double[] z_si, int N, double z_pl_B, double c_z, double b_c_max, double f_cd, double f_ad, double d_w, double F_a2, double F_a3, double F_a4, 
            double z_1, double z_2, double z_3, double z_4, double b, double t_f, double h_c_max, double F_c1, double F_c2, double t_w, double f_w_ad , double A_si, double f_sd
        )
        {
            return Get_B_M_y(z_si, N, z_pl_B, c_z, b_c_max, f_cd, f_ad, d_w, F_a2, F_a3, F_a4, z_1, z_2, z_3, z_4, b, t_f, h_c_max, F_c1, F_c2, t_w, f_w_ad, A_si, f_sd);
        }

        //D_N_y
        public static double Get_D_N_y(double N_C)
        {
            // Point D axial force is half of N_C. Example: N_C = 2550000 gives 1275000.
            return N_C / 2;
        }

        /// <summary>
        /// Point D's axis is fixed at mid-depth.
        /// </summary>
        public static double Get_D_z_pl_y(double h_c_max)
        {
            return h_c_max / 2;
        }

        /// <summary>
        /// Uses only the third-range formula of Get_B_M_y, with no range check. So z_pl_D is
        /// expected in the d_w region, as h_c_max / 2 is when c_z + t_f lies above mid-depth.
        /// </summary>
        public static double Get_D_M_y
        (
            double[] z_si, int N, double z_1, double z_2, double z_4, double z_pl_D, double c_z, double b_c_max, double t_w, double d_w, double t_f, double F_c1,
            double F_c2, double f_cd, double F_a2, double F_a4, double f_w_ad, double A_si, double f_sd
        )
        {
            double res ;
            double N_s = 0;
            for (int i = 0; i < N; i++)
            {
                N_s += Get_F_s_y(A_si, f_sd, z_si[i], z_pl_D, f_cd) * Math.Abs(z_si[i] - z_pl_D);
            }
            res = F_c1 * Math.Abs(z_1 - z_pl_D) + F_c2 * Math.Abs(z_2 - z_pl_D) + (b_c_max - t_w) * Math.Pow(z_pl_D - c_z - t_f, 2) / 2 * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_D) + t_w * Math.Pow(z_pl_D - c_z - t_f, 2) / 2 * f_w_ad + t_w * Math.Pow(c_z + t_f + d_w - z_pl_D, 2) / 2 * f_w_ad + F_a4 * Math.Abs(z_4 - z_pl_D);
            return res;
        }

        /// <summary>
        /// Absolute net axial force at axis z_pl_E, with five ranges running from the first strip
        /// to (h_s + h_c_max) / 2. The last two ranges cover the lower mirrored strips, so F_c3,
        /// F_c4 and F_a3 become fully above the axis. The first range excludes z_pl_E = 0, and any
        /// value outside all ranges throws.
        /// </summary>
        public static double Get_E_N_y
        (
            double[] z_si, int N, double b_c_max, double z_pl_E, double c_z, double F_a2, double F_a3, double F_a4, double t_f, double h_c_max, double b, 
            double F_c1, double F_c2, double F_c3, double F_c4, double f_cd, double f_ad, double f_w_ad, double t_w, double d_w, double h_s , double A_si, double f_sd
        )
        {
            double N_s = 0;
            double N_E;
            
            for (int i = 0; i < N; i++)
            {
                N_s += Get_Delta(z_si[i], z_pl_E) * Get_F_s_y(A_si, f_sd, z_si[i], z_pl_E, f_cd);
            }
            if (0 < z_pl_E && z_pl_E < c_z)
            {
                N_E = Math.Abs((-b_c_max * z_pl_E * 0.85 * f_cd + N_s + F_a2 + F_a3 + F_a4));
            }
            else if (c_z <= z_pl_E && z_pl_E < (c_z + t_f))
            {
                N_E = Math.Abs((-F_c1 - (b_c_max - b) * (z_pl_E - c_z) * 0.85 * f_cd + N_s - b * (z_pl_E - c_z) * f_ad + b * (c_z + t_f - z_pl_E) * f_ad + F_a3 + F_a4));
            }
            else if ((c_z + t_f) <= z_pl_E && z_pl_E < (h_c_max - c_z - t_f))
            {
                N_E = Math.Abs((-F_c1 - F_c2 - (b_c_max - t_w) * (z_pl_E - c_z - t_f) * 0.85 * f_cd + N_s - F_a2 - t_w * (z_pl_E - c_z - t_f) * f_w_ad + t_w * (c_z + t_f + d_w - z_pl_E) * f_w_ad + F_a4));
            }
            else if ((h_c_max - c_z - t_f) <= z_pl_E && z_pl_E < (h_c_max - c_z))
            {
                // z_pl_E cuts the lower t_f strip: F_c1 to F_c3, F_a2 and F_a3 are above, and the
                // b-wide strip splits at z_pl_E.
                N_E = Math.Abs((-F_c1 - F_c2 - F_c3 - (b_c_max - b) * (z_pl_E - c_z - t_f - d_w) * 0.85 * f_cd + N_s - F_a2 - F_a3 - b * (z_pl_E - c_z - t_f - d_w) * f_ad + b * (h_c_max - c_z - z_pl_E) * f_ad));
            }
            else if ((h_c_max - c_z) <= z_pl_E && z_pl_E < ((h_s + h_c_max) / 2))
            {
                // z_pl_E is in the bottom strip: all the strip forces are above, and only
                // b_c_max·(z_pl_E - (h_c_max - c_z)) of the bottom f_cd block is added to them.
                N_E = Math.Abs((-F_c1 - F_c2 - F_c3 - F_c4 - b_c_max * (z_pl_E - h_c_max + c_z) * 0.85 * f_cd + N_s - F_a2 - F_a3 - F_a4));
            }
            else throw new System.Exception("Get_E_N_y!");
            return N_E;
        }

        /// <summary>
        /// Midpoint between z_pl_C and the lower rod row. Example: z_pl_C = 280, h_s = 300, h_c_max
        /// = 400 gives (280 + 350) / 2 = 315.
        /// </summary>
        public static double Get_E_z_pl_y(double z_pl_C, double h_s, double h_c_max)
        {
            return (z_pl_C + 0.5 * (h_s + h_c_max)) / 2;
        }

        /// <summary>
        /// Moment at point E, first taken about z_pl_E with the same five ranges as Get_E_N_y. Each
        /// force uses its distance to z_pl_E, and each split strip uses d²/2. The N_E_y passed in
        /// is expected to come from Get_E_N_y with the same z_pl_E.
        /// </summary>
        public static double Get_E_M_y
        (
            double[] z_si, int N, double z_pl_E, double c_z, double b_c_max, double t_f, double b, double h_c_max, double t_w, double d_w, double h_s, double F_a2,
            double F_a3, double F_a4, double z_1, double z_2, double z_3, double z_4, double F_c1, double F_c2, double F_c3, double F_c4, double f_cd, double f_ad,
            double f_w_ad, double N_E_y , double A_si , double f_sd
        )
        {
            double res ;
            double N_s = 0;

            for (int i = 0; i < N; i++)
            {
                N_s += Get_F_s_y(A_si, f_sd, z_si[i], z_pl_E, f_cd) * Math.Abs(z_si[i] - z_pl_E);
            }

            if (0 < z_pl_E && z_pl_E < c_z)
            {
                res = b_c_max * (Math.Pow(z_pl_E, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_E) + F_a3 * Math.Abs(z_3 - z_pl_E) + F_a4 * Math.Abs(z_4 - z_pl_E);
            }
            else if (c_z <= z_pl_E && z_pl_E < (c_z + t_f))
            {
                res = F_c1 * Math.Abs(z_1 - z_pl_E) + (b_c_max - b) * (Math.Pow(z_pl_E - c_z, 2) / 2) * 0.85 * f_cd + N_s + b * (Math.Pow(z_pl_E - c_z, 2) / 2) * f_ad + b * (Math.Pow(c_z + t_f - z_pl_E, 2) / 2) * f_ad + F_a3 * Math.Abs(z_3 - z_pl_E) + F_a4 * Math.Abs(z_4 - z_pl_E);
            }
            else if ((c_z + t_f) <= z_pl_E && z_pl_E < (h_c_max - c_z - t_f))
            {
                res = F_c1 * Math.Abs(z_1 - z_pl_E) + F_c2 * Math.Abs(z_2 - z_pl_E) + (b_c_max - t_w) * (Math.Pow(z_pl_E - c_z - t_f, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_E) + t_w * (Math.Pow(z_pl_E - c_z - t_f, 2) / 2) * f_w_ad + t_w * (Math.Pow(c_z + t_f + d_w - z_pl_E, 2) / 2) * f_w_ad + F_a4 * Math.Abs(z_4 - z_pl_E);
            }
            else if ((h_c_max - c_z - t_f) <= z_pl_E && z_pl_E < (h_c_max - c_z))
            {
                res = F_c1 * Math.Abs(z_1 - z_pl_E) + F_c2 * Math.Abs(z_2 - z_pl_E) + F_c3 * Math.Abs(z_3 - z_pl_E) + (b_c_max - b) * (Math.Pow(z_pl_E - c_z - t_f - d_w, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_E) + F_a3 * Math.Abs(z_3 - z_pl_E) + b * (Math.Pow(z_pl_E - c_z - t_f - d_w, 2) / 2) * f_ad + b * (Math.Pow(h_c_max - c_z - z_pl_E, 2) / 2) * f_ad;
            }
            else if ((h_c_max - c_z) <= z_pl_E && z_pl_E < ((h_s + h_c_max) / 2))
            {
                res = F_c1 * Math.Abs(z_1 - z_pl_E) + F_c2 * Math.Abs(z_2 - z_pl_E) + F_c3 * Math.Abs(z_3 - z_pl_E) + F_c4 * Math.Abs(z_4 - z_pl_E) + b_c_max * (Math.Pow(z_pl_E - h_c_max + c_z, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(z_2 - z_pl_E) + F_a3 * Math.Abs(z_3 - z_pl_E) + F_a4 * Math.Abs(z_4 - z_pl_E);
            }
            else throw new System.Exception("Get_E_M_y!");
            // Moves the reference point from z_pl_E to mid-depth. Example: N_E_y = 1000000 at
            // z_pl_E = 315 with h_c_max = 400 subtracts 1000000·115.
            res -= N_E_y * ( z_pl_E - (h_c_max / 2) ) ;
            return res;
        }

        /// <summary>
        /// y coordinate of each rod across the width, with the local h at (b_c_max - b_s) / 2 and r
        /// at (b_c_max + b_s) / 2. Read by index together with Get_z_s_array for the same layout,
        /// the 4-rod case gives rods at (h,h), (r,h), (h,r) and (r,r), the four corners.
        /// </summary>
        public static double[] Get_y_s_array(I_ENCLOSED_REINFORCEMENT_RODS rods, double b_c_max, double b_s, double r_s)
        {
            int n = 0;
            double[] y_s_list;
            double h = 0.5 * (b_c_max - b_s);
            double r = 0.5 * (b_c_max + b_s);
            switch (rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    {
                        n = 4;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = r;
                        y_s_list[2] = h;
                        y_s_list[3] = r;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    {
                        n = 6;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        // (b_c_max - b_s) / 2 + b_s / 2 equals b_c_max / 2, the middle of the
                        // width.
                        y_s_list[1] = (b_c_max - b_s) / 2 + (b_s / 2);
                        y_s_list[2] = r;
                        y_s_list[3] = r;
                        y_s_list[4] = (b_c_max - b_s) / 2 + (b_s / 2);
                        y_s_list[5] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    {
                        n = 6;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = r;
                        y_s_list[2] = r;
                        y_s_list[3] = r;
                        y_s_list[4] = h;
                        y_s_list[5] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                    {
                        n = 8;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = ( ( b_c_max - b_s) / 2) + (b_s / 2);
                        y_s_list[2] = r;
                        y_s_list[3] = r;
                        y_s_list[4] = r;
                        y_s_list[5] = ((b_c_max - b_s) / 2) + (b_s / 2);
                        y_s_list[6] = h;
                        y_s_list[7] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    {
                        n = 10;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = (b_c_max - b_s) / 2 + ((1 * b_s) / 3);
                        y_s_list[2] = (b_c_max - b_s) / 2 + ((2 * b_s) / 3);
                        y_s_list[3] = r;
                        y_s_list[4] = r;
                        y_s_list[5] = r;
                        y_s_list[6] = (b_c_max - b_s) / 2 + ((1 * b_s) / 3);
                        y_s_list[7] = (b_c_max - b_s) / 2 + ((2 * b_s) / 3);
                        y_s_list[8] = h;
                        y_s_list[9] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                    {
                        n = 10;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = (b_c_max - b_s) / 2 + (b_s / 2);
                        y_s_list[2] = r;
                        y_s_list[3] = r;
                        y_s_list[4] = r;
                        y_s_list[5] = r;
                        y_s_list[6] = ((b_c_max - b_s) / 2) + (b_s / 2);
                        y_s_list[7] = h;
                        y_s_list[8] = h;
                        y_s_list[9] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                    {
                        n = 12;
                        y_s_list = new double[n];
                        y_s_list[0] = h;
                        y_s_list[1] = (b_c_max - b_s) / 2 + ((1 * b_s) / 3);
                        y_s_list[2] = (b_c_max - b_s) / 2 + ((2 * b_s) / 3);
                        y_s_list[3] = r;
                        y_s_list[4] = r;
                        y_s_list[5] = r;
                        y_s_list[6] = r;
                        y_s_list[7] = (b_c_max - b_s) / 2 + ((1 * b_s) / 3);
                        y_s_list[8] = (b_c_max - b_s) / 2 + ((2 * b_s) / 3);
                        y_s_list[9] = h;
                        y_s_list[10] = h;
                        y_s_list[11] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    {
                        n = 12;
                        y_s_list = new double[n];
                        // Corner rods are moved inward by r_s from the h or r column, matching the
                        // shifted rows in Get_z_s_array.
                        y_s_list[0] = (b_c_max - b_s) / 2 + (1 * r_s);
                        y_s_list[1] = h;
                        y_s_list[2] = h;
                        y_s_list[3] = r;
                        y_s_list[4] = r;
                        y_s_list[5] = (b_c_max + b_s) / 2 - (1 * r_s);
                        y_s_list[6] = r;
                        y_s_list[7] = r;
                        y_s_list[8] = (b_c_max + b_s) / 2 - (1 * r_s);
                        y_s_list[9] = (b_c_max - b_s) / 2 + (1 * r_s);
                        y_s_list[10] = h;
                        y_s_list[11] = h;
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    {
                        n = 20;
                        y_s_list = new double[n];
                        y_s_list[0] = (b_c_max - b_s) / 2 + (1 * r_s);
                        y_s_list[1] = (b_c_max - b_s) / 2 + (2 * r_s);
                        y_s_list[2] = h;

                        y_s_list[3] = h;

                        y_s_list[4] = h;
                        y_s_list[5] = r;
                        y_s_list[6] = r;
                        y_s_list[7] = r;
                        y_s_list[8] = (b_c_max + b_s) / 2 - (1 * r_s);
                        y_s_list[9] = (b_c_max + b_s) / 2 - (2 * r_s);
                        y_s_list[10] = r;
                        y_s_list[11] = r;
                        y_s_list[12] = r;
                        y_s_list[13] = (b_c_max + b_s) / 2 - (1 * r_s);
                        y_s_list[14] = (b_c_max + b_s) / 2 - (2 * r_s);
                        y_s_list[15] = (b_c_max - b_s) / 2 + (1 * r_s);
                        y_s_list[16] = (b_c_max - b_s) / 2 + (2 * r_s);
                        y_s_list[17] = h;
                        y_s_list[18] = h;
                        y_s_list[19] = h;
                        break;
                    }
                default:
                    {
                        // Unknown layouts yield an empty array, consistent with Get_N returning
                        // -1.
                        y_s_list = new double[0];
                        break;
                    }
            }
            return y_s_list;
        }

        /// <summary>
        /// Middle of the first width strip [0, c_y]. Get_y_2 to Get_y_5 give c_y + d_f / 2, b_c_max
        /// / 2, and the mirrors of y_2 and y_1. Example: c_y = 50, d_f = 96, b_c_max = 400 gives
        /// 25, 98, 200, 302 and 375.
        /// </summary>
        public static double Get_y_1(double c_y)
        {
            return c_y / 2;
        }

        public static double Get_y_2(double c_y, double d_f)
        {
            return c_y + d_f / 2;
        }

        public static double Get_y_3(double b_c_max)
        {
            return b_c_max / 2;
        }

        public static double Get_y_4(double b_c_max, double c_y, double d_f)
        {
            return b_c_max - c_y - d_f / 2;
        }

        public static double Get_y_5(double b_c_max, double c_y)
        {
            return b_c_max - c_y / 2;
        }

        /// <summary>
        /// Full-height strip of width c_y at 0.85·f_cd. Get_F_c5_z is the same formula for the
        /// mirrored strip.
        /// </summary>
        public static double Get_F_c1_z(double h_c_max, double c_y, double f_cd)
        {
            return h_c_max * c_y * 0.85 * f_cd;
        }

        /// <summary>
        /// Strip of width d_f over the height h_c_max - 2·t_f, outside the two t_f strips.
        /// Get_F_c_4_z repeats it.
        /// </summary>
        public static double Get_F_c_2_z(double h_c_max, double t_f, double d_f, double f_cd)
        {
            return (h_c_max - (2 * t_f)) * d_f * 0.85 * f_cd;
        }

        /// <summary>
        /// Strip of width t_w over the height h_c_max - h.
        /// </summary>
        public static double Get_F_c_3_z(double h_c_max, double h, double t_w, double f_cd)
        {
            return (h_c_max - h) * t_w * 0.85 * f_cd;
        }

        public static double Get_F_c_4_z(double h_c_max, double t_f, double d_f, double f_cd)
        {
            return (h_c_max - (2 * t_f)) * d_f * 0.85 * f_cd;
        }

        public static double Get_F_c5_z(double h_c_max, double c_y, double f_cd)
        {
            return h_c_max * c_y * 0.85 * f_cd;
        }

        /// <summary>
        /// Both t_f strips of width d_f at the reduced strength f_f_ad. Get_F_a4_z repeats it for
        /// the other side.
        /// </summary>
        public static double Get_F_a2_z(double t_f, double d_f, double f_f_ad)
        {
            return 2 * t_f * d_f * f_f_ad;
        }

        /// <summary>
        /// Middle strip of width t_w: the two t_f pieces at f_f_ad plus d_w at f_ad.
        /// </summary>
        public static double Get_F_a3_z(double t_f, double t_w, double f_f_ad, double d_w, double f_ad)
        {
            return 2 * t_f * t_w * f_f_ad + d_w * t_w * f_ad;
        }

        public static double Get_F_a4_z(double t_f, double d_f, double f_f_ad)
        {
            return 2 * t_f * d_f * f_f_ad;
        }

        /// <summary>
        /// Distinct y columns of the layout, in ascending order, matching the values in
        /// Get_y_s_array. Get_B_y_pl_z snaps to one of them. Layouts are grouped differently from
        /// Get_reinf_levels_y, because horizontal and vertical layouts swap their row and column
        /// counts.
        /// </summary>
        public static double[] Get_reinf_levels_z(I_ENCLOSED_REINFORCEMENT_RODS rods, double b_c_max, double b_s, double r_s)
        {
            double c_y = (b_c_max - b_s) / 2;
            switch (rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    {
                        double[] y_s_list = new double[2 * 1];
                        y_s_list[0] = c_y;
                        y_s_list[1] = b_s + c_y;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                    {
                        double[] y_s_list = new double[3 * 1];
                        y_s_list[0] = c_y;
                        y_s_list[1] = (b_s / 2) + c_y;
                        y_s_list[2] = b_s + c_y;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                    {
                        double[] y_s_list = new double[4 * 1];
                        y_s_list[0] = c_y;
                        y_s_list[1] = (b_s / 3) + c_y;
                        y_s_list[2] = ((2 * b_s) / 3) + c_y;
                        y_s_list[3] = b_s + c_y;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    {
                        double[] y_s_list = new double[4 * 1];
                        y_s_list[0] = c_y;
                        y_s_list[1] = r_s + c_y;
                        y_s_list[2] = b_s - r_s + c_y;
                        y_s_list[3] = b_s + c_y;
                        return y_s_list;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    {
                        double[] y_s_list = new double[6 * 1];
                        y_s_list[0] = c_y;
                        y_s_list[1] = r_s + c_y;
                        y_s_list[2] = (2 * r_s) + c_y;
                        y_s_list[3] = b_s - (2 * r_s) + c_y;
                        y_s_list[4] = b_s - r_s + c_y;
                        y_s_list[5] = b_s + c_y;
                        return y_s_list;
                    }
                default:
                    {
                        return new double[0];
                    }
            }
        }

        /// <summary>
        /// Same sum as Get_A_N_y, kept separately for the z direction.
        /// </summary>
        public static double Get_A_N_z(double A_a, double f_ad, double A_s, double f_sd, double A_c, double f_cd)
        {
            return A_a * f_ad + A_s * f_sd + 0.85 * A_c * f_cd;
        }
        
        public static double Get_A_M_z()
        {
            return 0;
        }

        public static double Get_B_N_z()
        {
            return 0;
        }
        
        /// <summary>
        /// Same stepping and halving search as Get_B_z_pl_y, but across the width, with step
        /// b_c_max / 200 and at most 10 snaps to a column. Before each evaluation y_pl is capped at
        /// b_c_max / 2. An exception raised inside the loop is caught, and the y_pl reached so far
        /// is returned.
        /// </summary>
        public static double Get_B_y_pl_z
        (
            double[] y_si,double[] reinf_levels, int N , double c_y, double b_c_max, double f_cd, double t_w, double d_w, double F_a2, double F_a3, double F_a4, double t_f,
            double d_f, double F_c1, double F_c2 , double h, double f_ad, double h_c_max , double f_f_ad , double A_si , double f_sd
        )
        {
            double i = Math.Pow(10, -4);
            double step = b_c_max / 2 / 100;
            double y_pl = 0;

            int times = 0;
            int max_times = 10;

            double res;
            try
            {
                do
                {
                    // Stops forward steps from going past mid-width. Get_N_internal_z still needs
                    // y_pl below b_c_max / 2 in its last range, so a capped value reaches its
                    // throw and ends the search through the catch.
                    if (y_pl > (b_c_max / 2))
                    {
                        y_pl = (b_c_max / 2);
                    }

                    res = Get_N_internal_z(y_si, N, y_pl, c_y, b_c_max, f_cd, d_f, t_w, d_w, F_a2, F_a3, F_a4, F_c1, F_c2, h, f_ad, h_c_max, f_f_ad, t_f, A_si, f_sd);
                    if (res > 0)
                    {
                        y_pl += step;
                    }
                    else if (res < 0)
                    {
                        y_pl -= step;
                        for (int j = 0; j < reinf_levels.Length; j++)
                        {
                            // Same snap rule as the y search: each close approach to a column
                            // counts once, and the max_times-th returns that column.
                            if (CCS_Math.CompareDouble(Math.Abs(y_pl - reinf_levels[j]), step) == COMPARISON.EQUAL || CCS_Math.CompareDouble((Math.Abs(y_pl - reinf_levels[j])), step) == COMPARISON.FIRST_IS_SMALLER)
                            {
                                times++;
                                if (times == max_times) return reinf_levels[j];
                                else break;
                            }
                        }
                        step /= 2;
                    }
                    else if (res == 0)
                    {
                        return y_pl;
                    }
                } while (Math.Abs(res) >= i);
            }
            catch (Exception e)
            {
                // The message is stored and nothing more is done with it. Control falls through to
                // return the current y_pl.
                string str = e.Message;
            }
            return y_pl;
        }

        /// <summary>
        /// Net axial force across the width for a trial y_pl. There are three ranges: [0, c_y),
        /// [c_y, c_y + d_f) and [c_y + d_f, b_c_max / 2). Parts left of y_pl count negative, and
        /// parts right of it count positive. Outside these ranges it throws.
        /// </summary>
        private static double Get_N_internal_z
        (
            double[] y_si , int N , double y_pl , double c_y , double b_c_max , double f_cd , double d_f , double t_w , double d_w , double F_a2 , double F_a3 , 
            double F_a4 , double F_c1 , double F_c2 , double h , double f_ad , double h_c_max , double f_f_ad, double t_f , double A_si , double f_sd
        )
        {
            double N_s = 0;
            for (int i = 0; i < N; i++)
            {
                N_s += Get_Delta(y_si[i],y_pl) * Get_F_s_z(A_si, f_sd, y_si[i], y_pl, f_cd);
            }

            if (CCS_Math.CompareDouble(0,y_pl ) == COMPARISON.FIRST_IS_SMALLER || CCS_Math.CompareDouble(0,y_pl) == COMPARISON.EQUAL)
            {
                if (CCS_Math.CompareDouble(y_pl , c_y) == COMPARISON.FIRST_IS_SMALLER)
                {
                   return (-h_c_max) * (y_pl) * 0.85 * f_cd + N_s + F_a2 + F_a3 + F_a4;
                }
            }
            if (CCS_Math.CompareDouble(c_y,y_pl) == COMPARISON.FIRST_IS_SMALLER || CCS_Math.CompareDouble(c_y , y_pl ) == COMPARISON.EQUAL)
            {
                if (CCS_Math.CompareDouble(y_pl , (c_y + d_f)) == COMPARISON.FIRST_IS_SMALLER)
                {
                    return (-F_c1) - (h_c_max - 2 * t_f) * (y_pl - c_y) * 0.85 * f_cd + N_s - 2 * t_f * (y_pl - c_y) * f_f_ad + 2 * t_f * (c_y + d_f - y_pl) * f_f_ad + F_a3 + F_a4;
                }
            }
            if(CCS_Math.CompareDouble(c_y + d_f , y_pl) == COMPARISON.FIRST_IS_SMALLER || CCS_Math.CompareDouble(c_y + d_f , y_pl) == COMPARISON.EQUAL)
            {
                if (CCS_Math.CompareDouble(y_pl , (b_c_max / 2)) == COMPARISON.FIRST_IS_SMALLER)
                {
                    // In the t_w strip, the resistance per unit width is 2·t_f·f_f_ad + d_w·f_ad.
                    // It is split at y_pl into a negative part and a positive part.
                    return (-F_c1) - F_c2 - (h_c_max - h) * (y_pl - c_y - d_f) * 0.85 * f_cd + N_s - F_a2 - (2 * t_f * f_f_ad + d_w * f_ad) * (y_pl - c_y - d_f) + (2 * t_f * f_f_ad + d_w * f_ad) * (c_y + d_f + t_w - y_pl) + F_a4;
                }
            }
            throw new Exception("A! Get_N_internal_y!");
        }

        /// <summary>
        /// Moment across the width about y_pl, in the same pattern as Get_B_M_y. Forces use
        /// absolute distances, split strips use d²/2, and any y_pl outside [0, b_c_max / 2) throws.
        /// </summary>
        public static double Get_B_M_z
        (
            double[] y_si , int N , double y_pl , double c_y , double b_c_max , double f_cd , double f_ad , double d_w , double F_a2 , double F_a3 , double F_a4 ,
            double y_1 , double y_2 , double y_3 , double y_4 , double h , double d_f , double h_c_max , double F_c1 , double F_c2 , double t_w , double f_f_ad , double t_f , double A_si , double f_sd
        )
        {
            double N_s = 0;

            for (int i = 0; i < N; i++)
            {
                N_s += Get_F_s_z(A_si, f_sd, y_si[i], y_pl, f_cd) * Math.Abs(y_si[i] - y_pl);
            }

            if (0 <= y_pl && y_pl < c_y)
            {
                return h_c_max * (Math.Pow(y_pl, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + F_a3 * Math.Abs(y_3 - y_pl) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            if (c_y <= y_pl && y_pl < (c_y + d_f))
            {
                return F_c1 * Math.Abs(y_1 - y_pl) + (h_c_max - 2 * t_f) * (Math.Pow(y_pl - c_y, 2) / 2) * 0.85 * f_cd + N_s + 2 * t_f * (Math.Pow(y_pl - c_y, 2) / 2) * f_f_ad + 2 * t_f * (Math.Pow(c_y + d_f - y_pl, 2) / 2) * f_f_ad + F_a3 * Math.Abs(y_3 - y_pl) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            if ((c_y + d_f) <= y_pl && y_pl < (b_c_max / 2))
            {
                return F_c1 * Math.Abs(y_1 - y_pl) + F_c2 * Math.Abs(y_2 - y_pl) + (h_c_max - h) * (Math.Pow(y_pl - c_y - d_f, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + (2 * t_f * f_f_ad + d_w * f_ad) * (Math.Pow(y_pl - c_y - d_f, 2) / 2) + (2 * t_f * f_f_ad + d_w * f_ad) * (Math.Pow(c_y + d_f + t_w - y_pl, 2) / 2) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            throw new Exception("B! Get_B_M_z!");
        }

        /// <summary>
        /// Distance from mid-width to y_pl_B. Example: b_c_max = 400 and y_pl_B = 150 give 50.
        /// </summary>
        public static double Get_h_n_z(double b_c_max, double y_pl_B)
        {
            return b_c_max / 2 - y_pl_B;
        }
        
        public static double Get_C_N_z(double A_c, double f_cd)
        {
            return A_c * 0.85 * f_cd;
        }

        /// <summary>
        /// Mirrors y_pl_B about mid-width, giving 250 in the example above.
        /// </summary>
        public static double Get_C_y_pl_z(double b_c_max, double h_n_z)
        {
            return b_c_max / 2 + h_n_z;
        }

        /// <summary>
        /// Delegates unchanged to Get_B_M_z.
        /// </summary>
        public static double Get_C_M_z
        (
            double[] y_si, int N, double y_pl, double c_y, double b_c_max, double f_cd, double f_ad, double d_w, double F_a2, double F_a3, double F_a4, double y_1,
            double y_2, double y_3, double y_4, double h, double d_f , double h_c_max, double F_c1, double F_c2, double t_w, double f_f_ad , double t_f , double A_si , double f_sd

        )
        {
            return Get_B_M_z(y_si, N, y_pl, c_y, b_c_max, f_cd, f_ad, d_w, F_a2, F_a3, F_a4, y_1, y_2, y_3, y_4, h, d_f, h_c_max, F_c1, F_c2, t_w, f_f_ad, t_f , A_si, f_sd);
        }

        //D_N_z
        public static double Get_D_N_z(double N_C)
        {
            // Half of N_C, as in the y direction.
            return N_C / 2;
        }

        public static double Get_D_y_pl_z(double b_c_max)
        {
            return b_c_max / 2;
        }

        /// <summary>
        /// Only the third-range formula of Get_B_M_z, with no range check. The y_pl given is
        /// expected to lie in [c_y + d_f, c_y + d_f + t_w), as mid-width does when the t_w strip
        /// spans it.
        /// </summary>
        public static double Get_D_M_z
        (
            double[] y_si,int N ,double y_1, double y_2, double y_4, double y_pl, double c_y, double d_f, double h, double h_c_max, double t_w, double d_w, double t_f,
            double f_ad, double F_c1, double F_c2, double f_cd, double F_a2, double F_a4, double f_f_ad, double A_si, double f_sd
        )
        {
            double res;
            double N_s = 0;
            for (int i = 0; i < N; i++)
            {
                N_s += Get_F_s_z(A_si, f_sd, y_si[i], y_pl, f_cd) * Math.Abs(y_si[i] - y_pl);
            }
            res = F_c1 * Math.Abs(y_1 - y_pl) + F_c2 * Math.Abs(y_2 - y_pl) + (h_c_max - h) * Math.Pow(y_pl - c_y - d_f, 2) / 2 * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + (2 * t_f * f_f_ad + d_w * f_ad) * Math.Pow(y_pl - c_y - d_f, 2) / 2 + (2 * t_f * f_f_ad + d_w * f_ad) * Math.Pow(c_y + d_f + t_w - y_pl, 2) / 2 + F_a4 * Math.Abs(y_4 - y_pl);
            return res;
        }

        /// <summary>
        /// Absolute net axial force at y_pl across the width, with five ranges. The middle range
        /// ends at c_y + d_f + t_w, and the last range reaches (b_s + b_c_max) / 2. Past the t_w
        /// strip, F_c3 and F_a3 count fully on the left, and the second d_f strip splits. A y_pl at
        /// 0 or outside all ranges throws.
        /// </summary>
        public static double Get_E_N_z
        (
            double[] y_si, int N, double b_c_max, double y_pl, double c_y, double F_a2, double F_a3, double F_a4, double t_f, double h_c_max, double h, double d_f, 
            double F_c1, double F_c2, double F_c3, double F_c4, double f_cd, double f_ad, double f_f_ad, double t_w, double d_w, double b_s , double A_si , double f_sd
        )
        {
            double N_s = 0;
            double N_E;
            for (int i = 0; i < N; i++)
            {
                N_s += Get_Delta(y_si[i],y_pl) * Get_F_s_z(A_si, f_sd, y_si[i], y_pl, f_cd);
            }
            if (0 < y_pl && y_pl < c_y)
            {
                N_E = Math.Abs((-h_c_max * y_pl * 0.85 * f_cd + N_s + F_a2 + F_a3 + F_a4));
            }
            else if (c_y <= y_pl && y_pl < (c_y + d_f))
            {
                N_E = Math.Abs((-F_c1 - (h_c_max - 2 * t_f) * (y_pl - c_y) * 0.85 * f_cd + N_s - 2 * t_f * (y_pl - c_y) * f_f_ad + 2 * t_f * (c_y + d_f - y_pl) * f_f_ad + F_a3 + F_a4));
            }
            else if ((c_y + d_f) <= y_pl && y_pl < (c_y + d_f + t_w))
            {
                N_E = Math.Abs((-F_c1 - F_c2 - (h_c_max - h) * (y_pl - c_y - d_f) * 0.85 * f_cd + N_s - F_a2 - (2 * t_f * f_f_ad + d_w * f_ad) * (y_pl - c_y - d_f) + (2 * t_f * f_f_ad + d_w * f_ad) * (c_y + d_f + t_w - y_pl) + F_a4));
            }
            else if ((c_y + d_f + t_w) <= y_pl && y_pl < (b_c_max - c_y))
            {
                N_E = Math.Abs((-F_c1 - F_c2 - F_c3 - (h_c_max - 2 * t_f) * (y_pl - c_y - d_f - t_w) * 0.85 * f_cd + N_s - F_a2 - F_a3 - 2 * t_f * (y_pl - c_y - d_f - t_w) * f_f_ad + 2 * t_f * (b_c_max - c_y - y_pl) * f_f_ad));
            }
            else if ((b_c_max - c_y) <= y_pl && y_pl < ((b_s + b_c_max) / 2))
            {
                N_E = Math.Abs((-F_c1 - F_c2 - F_c3 - F_c4 - h_c_max * (y_pl - b_c_max + c_y) * 0.85 * f_cd + N_s - F_a2 - F_a3 - F_a4));
            }
            else throw new System.Exception("Get_E_N_y!");
            return N_E;
        }

        /// <summary>
        /// Midpoint between y_pl_C and the right rod column. Example: y_pl_C = 250, b_s = 300,
        /// b_c_max = 400 gives (250 + 350) / 2 = 300.
        /// </summary>
        public static double Get_E_y_pl_z(double y_pl_C, double b_s, double b_c_max)
        {
            return (y_pl_C + 0.5 * (b_s + b_c_max)) / 2;
        }

        /// <summary>
        /// Moment at point E across the width. It is taken about y_pl with the same five ranges as
        /// Get_E_N_z, then shifted to mid-width using N_E_z. N_E_z is expected from Get_E_N_z at
        /// the same y_pl.
        /// </summary>
        public static double Get_E_M_z(double [] y_s , int N , double y_pl , double c_y , double b_c_max , double t_f  , double h , double h_c_max , double t_w , double d_w ,double b_s , double F_a2 , double F_a3 , double F_a4 , double d_f , double y_1 , double y_2 , double y_3 , double y_4 , double F_c1 , double F_c2 , double F_c3 , double F_c4 , double f_cd , double f_ad , double f_f_ad , double N_E_z , double A_si , double f_sd)
        {
            double res;
            double N_s = 0;
            for (int i = 0; i < N; i++)
            {
                N_s += Get_F_s_z(A_si, f_sd, y_s[i], y_pl, f_cd) * Math.Abs(y_s[i] - y_pl);
            }

            if (0 < y_pl && y_pl < c_y)
            {
                res = h_c_max * (Math.Pow(y_pl, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + F_a3 * Math.Abs(y_3 - y_pl) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            else if (c_y <= y_pl && y_pl < (c_y + d_f))
            {
                res = F_c1 * Math.Abs(y_1 - y_pl) + (h_c_max - 2 * t_f) * (Math.Pow(y_pl - c_y, 2) / 2) * 0.85 * f_cd + N_s + 2 * t_f * (Math.Pow(y_pl - c_y, 2) / 2) * f_f_ad + 2 * t_f * (Math.Pow(c_y + d_f - y_pl, 2) / 2) * f_f_ad + F_a3 * Math.Abs(y_3 - y_pl) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            else if ((c_y + d_f) <= y_pl && y_pl < (c_y + d_f + t_w))
            {
                res = F_c1 * Math.Abs(y_1 - y_pl) + F_c2 * Math.Abs(y_2 - y_pl) + (h_c_max - h) * (Math.Pow(y_pl - c_y - d_f, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + (2 * t_f * f_f_ad + d_w * f_ad) * (Math.Pow(y_pl - c_y - d_f, 2) / 2) + (2 * t_f * f_f_ad + d_w * f_ad) * (Math.Pow(c_y + d_f + t_w - y_pl, 2) / 2) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            else if ((c_y + d_f + t_w) <= y_pl && y_pl < (b_c_max - c_y))
            {
                res = F_c1 * Math.Abs(y_1 - y_pl) + F_c2 * Math.Abs(y_2 - y_pl) + F_c3 * Math.Abs(y_3 - y_pl) + (h_c_max - 2 * t_f) * (Math.Pow(y_pl - c_y - d_f - t_w, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + F_a3 * Math.Abs(y_3 - y_pl) + 2 * t_f * (Math.Pow(y_pl - c_y - d_f - t_w, 2) / 2) * f_f_ad + 2 * t_f * (Math.Pow(b_c_max - c_y - y_pl, 2) / 2) * f_f_ad;
            }
            else if ((b_c_max - c_y) <= y_pl && y_pl < ((b_s + b_c_max) / 2))
            {
                res = F_c1 * Math.Abs(y_1 - y_pl) + F_c2 * Math.Abs(y_2 - y_pl) + F_c3 * Math.Abs(y_3 - y_pl) + F_c4 * Math.Abs(y_4 - y_pl) + h_c_max * (Math.Pow(y_pl - b_c_max + c_y, 2) / 2) * 0.85 * f_cd + N_s + F_a2 * Math.Abs(y_2 - y_pl) + F_a3 * Math.Abs(y_3 - y_pl) + F_a4 * Math.Abs(y_4 - y_pl);
            }
            else throw new System.Exception("Get_E_M_z!");
            // Reference shift from y_pl to b_c_max / 2. It subtracts N_E_z times the offset, which
            // is negative when y_pl is left of mid-width.
            res -= N_E_z * (y_pl - b_c_max / 2);
            return res;
        }

        /// <summary>
        /// Turns the rod z coordinates into signed distances from mid-depth. Example: 50 and 350 in
        /// a 400 section become 150 and -150. It overwrites the array that Get_z_s_array just
        /// allocated.
        /// </summary>
        private static double[] Get_z_dash_s_array(I_ENCLOSED_REINFORCEMENT_RODS rods, double h_c_max, double h_s, double r_s)
        {
            double[] z_s_list = Get_z_s_array(rods, h_c_max, h_s, r_s);
            for (int i = 0; i < z_s_list.Length; i++)
            {
                z_s_list[i] = h_c_max / 2 - z_s_list[i];
            }
            return z_s_list;
        }

        /// <summary>
        /// Sum of A_si·z'² over the first N rods, with every rod given the same area. Example: 4
        /// rods, 400/300, A_si = 314 gives 4·314·150² = 28260000. N must not exceed the array
        /// length for this layout.
        /// </summary>
        public static double Get_I_s_y(double A_si , int N , I_ENCLOSED_REINFORCEMENT_RODS rods, double h_c_max, double h_s , double r_s)
        {
            double sum = 0;
            double[] z_s_list = Get_z_dash_s_array(rods, h_c_max, h_s , r_s);
            for (int i = 0; i < N; i++)
            {
                sum += A_si * Math.Pow(z_s_list[i], 2);
            }
            return sum;
        }

        /// <summary>
        /// Full rectangle b_c_max·h_c_max³/12 minus the parts already counted elsewhere. Example:
        /// 400 × 400 gives 2133333333 before the subtractions.
        /// </summary>
        public static double Get_I_c_y(double b_c_max, double h_c_max, double I_a_y, double I_s_y)
        {
            return b_c_max * Math.Pow(h_c_max, 3) / 12 - I_a_y - I_s_y;
        }

        /// <summary>
        /// Turns the rod y coordinates into signed distances from mid-width, in place, on a freshly
        /// built array.
        /// </summary>
        private static double[] Get_y_dash_s_array(I_ENCLOSED_REINFORCEMENT_RODS rods, double b_c_max, double b_s, double r_s)
        {
            double[] y_s_list = Get_y_s_array(rods, b_c_max, b_s, r_s);
            for (int i = 0; i < y_s_list.Length; i++)
            {
                y_s_list[i] = b_c_max / 2 - y_s_list[i];
            }
            return y_s_list;
        }

        /// <summary>
        /// Same sum as Get_I_s_y, using the y distances. The local is named z_s_list but holds y
        /// values.
        /// </summary>
        public static double Get_I_s_z(double A_si , int N, I_ENCLOSED_REINFORCEMENT_RODS rods, double b_c_max, double b_s, double r_s)
        {
            double sum = 0;
            double[] z_s_list = Get_y_dash_s_array(rods, b_c_max, b_s, r_s);
            for (int i = 0; i < N; i++)
            {
                sum += A_si * Math.Pow(z_s_list[i], 2);
            }
            return sum;
        }

        /// <summary>
        /// The rectangle term uses b_c_max³·h_c_max/12, the width-direction counterpart of
        /// Get_I_c_y.
        /// </summary>
        public static double Get_I_c_z(double b_c_max, double h_c_max, double I_a_z, double I_s_z)
        {
            return Math.Pow(b_c_max, 3) * h_c_max / 12 - I_a_z - I_s_z;
        }

        /// <summary>
        /// Area times f_ad divided by √3. Example: A_v_z = 2000, f_ad = 300 gives about 346410.
        /// </summary>
        public static double Get_V_pl_a_z_Rd(double f_ad, double A_v_z)
        {
            return A_v_z * f_ad / Math.Sqrt(3);
        }

        /// <summary>
        /// Returns the larger of the two expressions. Example: A_a = 5000, b = 200, t_f = 10, t_w =
        /// 8, r = 12 gives 5000 - 4000 + 320 = 1320. With hta = 1.2 and d_w = 180, res_2 = 1728 is
        /// returned.
        /// </summary>
        public static double Get_A_v_z(double A_a, double b, double t_f, double t_w, double r, double hta, double d_w)
        {
            double res_1 = A_a - (2 * b * t_f) + (t_w + 2 * r) * t_f;
            double res_2 = hta * d_w * t_w;
            if (res_1 < res_2)
            {
                return res_2;
            }
            return res_1;
        }

        /// <summary>
        /// Zero up to half of V_pl_a_z_Rd, inclusive. Above that, it grows with the square of
        /// (2·V_z_Ed / V_pl_a_z_Rd - 1) and is capped at 1. Example: V_z_Ed = 0.75·V_pl gives 0.25.
        /// Any V_z_Ed at or above V_pl gives 1.
        /// </summary>
        public static double Get_rho_z(double V_z_Ed, double V_pl_a_z_Rd)
        {
            if (V_z_Ed > 0.5 * V_pl_a_z_Rd)
            {
                return Math.Min( Math.Pow(( 2 * V_z_Ed / V_pl_a_z_Rd ) - 1 , 2 ) , 1);
            }
            return 0;
        }

        /// <summary>
        /// Reduces f_ad by rho_z. Example: rho_z = 0.25 gives 0.75·f_ad, and rho_z = 1 gives 0. The
        /// result feeds Get_F_a3_y and the t_w terms of the y methods.
        /// </summary>
        public static double Get_f_w_ad(double rho_z, double f_ad)
        {
            return (1 - rho_z) * f_ad;
        }

        //y
        public static double Get_V_pl_a_y_Rd(double f_ad, double A_v_y)
        {
            return A_v_y * f_ad / Math.Sqrt(3);
        }

        /// <summary>
        /// Both t_f strips at full width b. Example: b = 200, t_f = 10 gives 4000.
        /// </summary>
        public static double Get_A_v_y(double b, double t_f)
        {
            return 2 * b * t_f;
        }

        /// <summary>
        /// Same rule as Get_rho_z, applied to V_y_Ed and V_pl_a_y_Rd.
        /// </summary>
        public static double Get_rho_y(double V_y_Ed, double V_pl_a_y_Rd)
        {
            if (V_y_Ed > 0.5 * V_pl_a_y_Rd)
            {
                return Math.Min(Math.Pow((2 * V_y_Ed / V_pl_a_y_Rd) - 1, 2), 1);
            }
            return 0;
        }

        /// <summary>
        /// Reduced strength for the t_f strips, used by the _z strip forces and by the f_f_ad terms
        /// of the width search and moments.
        /// </summary>
        public static double Get_f_f_ad(double rho_y, double f_ad)
        {
            return (1 - rho_y) * f_ad;
        }
    }
}
