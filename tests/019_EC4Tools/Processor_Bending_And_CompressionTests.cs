using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Bending_And_Compression;
using EC4.Tools.Tool_Column_Bending_And_Compression.Objects;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Bending_And_CompressionTests
    {
        // HEB 300 encased in 500 x 500 concrete, rods at h_s = b_s = 400.
        private static Bending_And_Compression Column(double f_cd, double V_z_Ed)
        {
            Bending_And_Compression ds = new Bending_And_Compression();
            var i = ds.Input[0];
            i.h = 300; i.b = 300; i.t_f = 19; i.t_w = 11; i.r = 27; i.A_a = 14910; i.hta = 1.0;
            i.I_a_y = 251.7e6; i.I_a_z = 85.6e6;
            i.h_c_max = 500; i.b_c_max = 500; i.c_y = 100; i.c_z = 100;
            i.rods = (int)I_ENCLOSED_REINFORCEMENT_RODS._4_RODS; i.A_si = 314; i.A_s = 4 * 314; i.h_s = 400; i.b_s = 400;
            i.A_c = 500 * 500 - 14910 - 4 * 314;
            i.f_ad = 355; i.f_sd = 435; i.f_cd = f_cd; i.V_z_Ed = V_z_Ed;
            new Processor_Bending_And_Compression(ds).Process();
            return ds;
        }

        [Fact]
        public void PlasticPointsShearReductionAndBarStiffness()
        {
            // EN 1993-1-1 6.2.6(3): A_v,z = 14910 - 2 x 300 x 19 + (11 + 2 x 27) x 19 = 4745 mm2
            // (>= 1.0 x 262 x 11 = 2882); V_pl,a,z,Rd = 4745 x 355 / sqrt(3) = 972 532.09 N. V_z,Ed is
            // 0.75 of it: 729 399.07 N.
            Bending_And_Compression ds = Column(20, 729399.07);

            var o = ds.Output[0];
            // A_c = 250000 - 14910 - 1256 = 233 834 mm2; 0.85 x 233834 x 20 = 3 975 178 N.
            Assert.False(ds.Error[0].flag);
            Assert.Equal(4, o.N);
            // Point A: 14910 x 355 + 1256 x 435 + 3 975 178 = 5 293 050 + 546 360 + 3 975 178 = 9 814 588 N.
            Assert.Equal(9814588, o.A_N_y, 3);
            Assert.Equal(3975178, o.C_N_y, 3);
            Assert.Equal(1987589, o.D_N_y, 3);
            Assert.Equal(972532.09, o.V_pl_a_z_Rd, 2);
            Assert.Equal(0.25, o.rho_z, 6);                        // (2 x 0.75 - 1)^2
            Assert.Equal(266.25, o.f_w_ad, 4);                     // (1 - 0.25) x 355
            Assert.Equal(50240000, o.I_s_y, 3);                    // 4 x 314 x 200^2
            // 500^4 / 12 - 251.7e6 - 50.24e6 = 5208.333e6 - 301.94e6 = 4906.393e6 mm4
            Assert.Equal(4906393333.33, o.I_c_y, 2);
            // B and C axes lie symmetric about mid depth
            Assert.Equal(500 - o.B_z_pl_y, o.C_z_pl_y, 9);
        }

        [Fact]
        public void NeutralAxisBelowMidDepthIsFlagged()
        {
            // Without concrete the symmetric steel balances only at mid depth, outside the search.
            Bending_And_Compression ds = Column(0, 0);

            Assert.True(ds.Error[0].flag);
            Assert.Equal("Error: CODE_0001 neutral axis bounds violation!", ds.Error[0].ExceptionMessage);
        }

        [Fact]
        public void FilledTubesTakeTheirConcreteAt085f_cdAndBendPlastically()
        {
            // RHS 200x100x8, inner corner radius 8, outer 16: A_a = 20000 - (4 - π) 16² - (184 x 84 -
            // (4 - π) 8²) = 4379.19 mm², A_c = 15401.06 mm²; f_yd 235, f_cd 20, no rods.
            Bending_And_Compression ds = new Bending_And_Compression();
            var i = ds.Input[0];
            i.section = 1; i.h = 200; i.b = 100; i.t = 8; i.r = 8; i.h_c_max = 184; i.b_c_max = 84;
            i.A_a = 4379.1858; i.A_c = 15401.0619; i.f_ad = 235; i.f_cd = 20; i.rods = 0;
            new Processor_Bending_And_Compression(ds).Process();
            var o = ds.Output[0];
            Assert.False(ds.Error[0].flag);
            // A: 4379.19 x 235 + 0.85 x 15401.06 x 20 = 1 290 926.7 N; C: N_pm = 0.85 A_c f_cd
            Assert.Equal(1290926.7, o.A_N_y, 1);
            Assert.Equal(261818.05, o.C_N_y, 2);
            Assert.Equal(130909.03, o.D_N_y, 2);
            // EN 1994-1-1 closed form: W_pc = 84 x 184² / 4 - 2/3 8³ - 8² (4 - π)(100 - 16) = 706 019.9,
            // W_pa = 100 x 200² / 4 - 2/3 16³ - 16² (4 - π) 84 - W_pc = 272 790.3 mm³;
            // M_max = 272 790.3 x 235 + 0.5 x 706 019.9 x 17 = 70 106 883 Nmm;
            // h_n = 261 818.1 / (2 x 100 x 17 + 4 x 8 (470 - 17)) = 14.630 mm, W_pc,n = 84 h_n²,
            // W_pa,n = 100 h_n² - W_pc,n: M_pl = 69 149 285 Nmm.
            Assert.InRange(o.D_M_y, 70106883 * 0.9999, 70106883 * 1.0001);
            Assert.InRange(o.B_M_y, 69149285 * 0.9999, 69149285 * 1.0001);
            Assert.InRange(o.C_M_y, 69149285 * 0.9999, 69149285 * 1.0001);
            Assert.InRange(o.h_n_y, 14.58, 14.68);                 // to a strip of 0.05 mm

            // CHS 219.1x8 filled: W_pc = 203.1³ / 6 = 1 396 299.3, W_pa = 219.1³ / 6 - W_pc =
            // 356 676.3 mm³; M_max = 356 676.3 x 235 + 0.5 x 1 396 299.3 x 17 = 95 687 486 Nmm; the
            // closed form's M_pl (its band taken as straight walls) 92 231 962 Nmm.
            i.section = 2; i.h = i.b = 219.1; i.r = 0; i.h_c_max = i.b_c_max = 203.1;
            i.A_a = 5305.5217; i.A_c = 32397.3679;
            new Processor_Bending_And_Compression(ds).Process();
            Assert.InRange(o.D_M_z, 95687486 * 0.9999, 95687486 * 1.0001);
            Assert.InRange(o.B_M_y, 92231962 * 0.995, 92231962 * 1.005);
        }
    }
}
