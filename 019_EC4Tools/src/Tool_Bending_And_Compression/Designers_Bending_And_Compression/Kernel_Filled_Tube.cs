using System;
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression
{
    /// <summary>
    /// Plastic resistance of a concrete-filled rectangular or round tube (EN 1994-1-1 6.7.3.2):
    /// the concrete of a filled section works at 0.85 f_cd, the steel at f_ad (its walls
    /// parallel to the shear at the shear-reduced f_w_ad), a rod at f_sd less the concrete it
    /// displaces. Depths z are taken from the centroid, positive on the compressed side; the
    /// section is integrated in strips across its depth H (width B). A rectangular tube has outer
    /// corner radius r + t and inner r; a round one has diameter H.
    /// </summary>
    public sealed class Kernel_Filled_Tube
    {
        private const int STRIPS = 4000;

        /// <summary>
        /// Rod distances from the centroid, along the depth (the y axis's z) for axis "y" and
        /// along the width for axis "z". A rectangular tube's layouts place their rods as those
        /// of an encased I section in a concrete block of the tube's inner size; a round tube's
        /// rods stand evenly on a circle of diameter d_reinf, the first on the z axis.
        /// </summary>
        public static double[] Get_rods(bool round, int rods, double h_c, double b_c, double h_s, double b_s, double r_s, double d_reinf, bool about_y)
        {
            if (round)
            {
                int n = rods == 0 ? 0 : 2 + 2 * rods;
                double[] res = new double[n];
                for (int i = 0; i < n; i++)
                {
                    double angle = (double)i / n * 2 * Math.PI;
                    res[i] = d_reinf / 2 * (about_y ? Math.Cos(angle) : Math.Sin(angle));
                }
                return res;
            }
            if (rods == 0)
                return new double[0];
            double[] s = about_y
                ? Kernel_Bending_And_Compression.Get_z_s_array((I_ENCLOSED_REINFORCEMENT_RODS)rods, h_c, h_s, r_s)
                : Kernel_Bending_And_Compression.Get_y_s_array((I_ENCLOSED_REINFORCEMENT_RODS)rods, b_c, b_s, r_s);
            double[] from_centre = new double[s.Length];
            for (int i = 0; i < s.Length; i++)
                from_centre[i] = (about_y ? h_c : b_c) / 2 - s[i];
            return from_centre;
        }

        /// <summary>
        /// Width of a rounded rectangle H x B (corner radius rc) at depth z from its centre; 0
        /// outside it.
        /// </summary>
        private static double Get_width(double H, double B, double rc, double z)
        {
            double a = Math.Abs(z);
            if (a >= H / 2)
                return 0;
            double c = a - (H / 2 - rc);
            if (c <= 0)
                return B;
            return B - 2 * (rc - Math.Sqrt(rc * rc - c * c));
        }

        /// <summary>
        /// Width of concrete (the tube's inside) at depth z.
        /// </summary>
        public static double Get_b_concrete(bool round, double H, double B, double t, double r, double z)
        {
            if (round)
                return Get_width(H - 2 * t, H - 2 * t, H / 2 - t, z);
            return Get_width(H - 2 * t, B - 2 * t, r, z);
        }

        /// <summary>
        /// Width of steel at depth z.
        /// </summary>
        public static double Get_b_steel(bool round, double H, double B, double t, double r, double z)
        {
            if (round)
                return Get_width(H, H, H / 2, z) - Get_b_concrete(true, H, B, t, r, z);
            return Get_width(H, B, r + t, z) - Get_b_concrete(false, H, B, t, r, z);
        }

        /// <summary>
        /// Axial force (compression positive) and moment about the centroid for the plastic
        /// neutral axis at depth z_n, all above it in compression. The steel of a depth where the
        /// concrete fills the width between two walls is web (f_w_ad), the rest flange (f_ad); a
        /// round tube is all web.
        /// </summary>
        public static double[] Get_N_M(bool round, double H, double B, double t, double r, double z_n,
            double f_ad, double f_w_ad, double f_cd, double f_sd, double A_si, double[] rods)
        {
            double N = 0, M = 0, dz = H / STRIPS;
            for (int i = 0; i < STRIPS; i++)
            {
                double z = -H / 2 + (i + 0.5) * dz;
                double sign = z > z_n ? 1 : -1;
                double b_c = Get_b_concrete(round, H, B, t, r, z);
                double f_a = (round || b_c > 0) ? f_w_ad : f_ad;
                double F = sign * Get_b_steel(round, H, B, t, r, z) * f_a * dz;
                if (sign > 0)
                    F += b_c * 0.85 * f_cd * dz;
                N += F;
                M += F * z;
            }
            foreach (double z_s in rods)
            {
                double F = z_s > z_n ? A_si * (f_sd - 0.85 * f_cd) : -A_si * f_sd;
                N += F;
                M += F * z_s;
            }
            return new double[] { N, M };
        }

        /// <summary>
        /// Depth of the neutral axis where the section carries no axial force (point B).
        /// </summary>
        public static double Get_z_pl_B(bool round, double H, double B, double t, double r,
            double f_ad, double f_w_ad, double f_cd, double f_sd, double A_si, double[] rods)
        {
            double lo = -H / 2, hi = H / 2;
            for (int i = 0; i < 60; i++)
            {
                double mid = (lo + hi) / 2;
                if (Get_N_M(round, H, B, t, r, mid, f_ad, f_w_ad, f_cd, f_sd, A_si, rods)[0] > 0)
                    lo = mid;
                else
                    hi = mid;
            }
            return (lo + hi) / 2;
        }

        /// <summary>
        /// Second moment about the centroid of the inside of the tube, the concrete and the rods
        /// it holds together.
        /// </summary>
        public static double Get_I_core(bool round, double H, double B, double t, double r)
        {
            double I = 0, dz = H / STRIPS;
            for (int i = 0; i < STRIPS; i++)
            {
                double z = -H / 2 + (i + 0.5) * dz;
                I += Get_b_concrete(round, H, B, t, r, z) * z * z * dz;
            }
            return I;
        }

        public static double Get_I_s(double A_si, double[] rods)
        {
            double I = 0;
            foreach (double z_s in rods)
                I += A_si * z_s * z_s;
            return I;
        }

        /// <summary>
        /// Shear area of a tube for shear along its depth H: A h / (b + h) for a rectangular one,
        /// 2 A / pi for a round one (EN 1993-1-1 6.2.6(3)).
        /// </summary>
        public static double Get_A_v(bool round, double A_a, double H, double B)
        {
            return round ? 2 * A_a / Math.PI : A_a * H / (B + H);
        }
    }
}
