using System;
using EC4.Tools.Tool_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Lateral_Torsional_BucklingTests
    {
        [Fact]
        public void WeldedBeamInConstructionStageWithoutSideSupport()
        {
            // Symmetric welded I 400 x 200 x 16 / 10, span 6 m, uniform load 10 N/mm, free ends.
            Lateral_Torsional_Buckling ds = new Lateral_Torsional_Buckling();
            var i = ds.Input[0];
            i.Section_Type = 1; i.Side_Support_State = 0; i.No_Of_Side_Supports = 0; i.Construction_Phase = 1;
            i.h = 400; i.b_fo = 200; i.b_fu = 200; i.t_fo = 16; i.t_fu = 16; i.t_w = 10; i.d_w = 368;
            i.z_so = 192; i.z_su = 192; i.z_a = -200; i.z_g_Multiplication_Factor = 0; i.I_y = 2.5e8;
            i.E = 210000; i.G = 81000; i.l = 6000; i.beta = 0.75; i.lambda_LT_0 = 0.4; i.M_Rk = 3e8;
            i.Max_M_alpha_ni = 10 * 6000.0 * 6000 / 8; i.X_max = 3000; i.V_left = 30000; i.V_right = -30000;

            new Processor_Lateral_Torsional_Buckling(ds).Process();

            double Izf = Math.Pow(200, 3) * 16 / 12, Iz = 2 * Izf + 368 * Math.Pow(10, 3) / 12;
            double Iw = Izf * Izf * Math.Pow(400 - 16, 2) / Iz;
            double It = (2 * 200 * Math.Pow(16, 3) + 368 * Math.Pow(10, 3)) / 3;
            // zero end moments: psi = 1, mi_0 = 0.001, coeff = 1000; q l / |V_l - V_r| = 1
            double I = 1 / 7.0 + 1 / 4.6 + 1 / 7.0 - 2 / (2.3 * 0.001) + 0.39 / 1e-6;
            double C1 = 1 / Math.Sqrt(2 * I);
            double McrB = C1 * Math.PI * Math.PI * 210000 * Iz / 36e6
                * Math.Sqrt(Iw / Iz + 36e6 / (Math.PI * Math.PI) * 81000 * It / (210000 * Iz));
            double lambda = Math.Sqrt(3e8 / (1000 * McrB));
            double fi = 0.5 * (1 + 0.49 * (lambda - 0.4) + 0.75 * lambda * lambda);   // h/b = 2: alpha 0.49
            double chi = Math.Min(1 / (fi + Math.Sqrt(fi * fi - 0.75 * lambda * lambda)), Math.Min(1 / (lambda * lambda), 1));

            var o = ds.Output[0];
            Assert.Equal(Iz, o.I_z, 6);
            Assert.Equal(0, o.z_M, 12);
            Assert.Equal(It, o.I_t, 6);
            Assert.Equal(1000 * McrB, o.M_cr, 3);
            Assert.Equal(lambda, o.lambda_LT, 10);
            Assert.Equal(chi, o.X_LT, 10);
            Assert.True(chi < 1);
        }
    }
}
