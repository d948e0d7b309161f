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
            double Avz = Math.Max(14910 - 2 * 300 * 19 + (11 + 2 * 27) * 19, 1.0 * (300 - 2 * 19) * 11);
            double Vpl = Avz * 355 / Math.Sqrt(3);
            Bending_And_Compression ds = Column(20, 0.75 * Vpl);

            var o = ds.Output[0];
            double Ac = 500 * 500 - 14910 - 4 * 314;
            Assert.False(ds.Error[0].flag);
            Assert.Equal(4, o.N);
            Assert.Equal(14910 * 355 + 4 * 314 * 435 + 0.85 * Ac * 20, o.A_N_y, 6);
            Assert.Equal(0.85 * Ac * 20, o.C_N_y, 6);
            Assert.Equal(0.85 * Ac * 20 / 2, o.D_N_y, 6);
            Assert.Equal(Vpl, o.V_pl_a_z_Rd, 6);
            Assert.Equal(0.25, o.rho_z, 12);                       // (2 * 0.75 - 1)^2
            Assert.Equal(0.75 * 355, o.f_w_ad, 10);
            Assert.Equal(4 * 314 * 200.0 * 200.0, o.I_s_y, 6);
            Assert.Equal(500.0 * Math.Pow(500, 3) / 12 - 251.7e6 - 4 * 314 * 40000.0, o.I_c_y, 3);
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
    }
}
