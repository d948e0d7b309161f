using System;
using EC4.Tools.Tool_Slab_Punching_Shear;
using EC4.Tools.Tool_Slab_Punching_Shear.Objects_Tool_Slab_Punching_Shear;
using Xunit;

namespace Tests.EC4ToolsToolSlabPunchingShearDes
{
    public class Processor_Slab_Punching_ShearTests
    {
        [Fact]
        public void PunchingResistanceFromPerimeterAndReinforcement()
        {
            Slab_Punching_Shear ds = new Slab_Punching_Shear();
            var i = ds.Input[0];
            i.C_load = 400; i.h_eff = 100; i.h_c1 = 60; i.A_p = 1000; i.b1 = 100; i.b3 = 150;
            i.A_s_t_1 = 0.2; i.A_s_t_2 = 0.3; i.f_ctk_005 = 2.0; i.gamma_c = 1.5;

            new Processor_Slab_Punching_Shear(ds).Process();

            double Cp = 400 + 4 * 100 + (2 * Math.PI - 4) * 60;
            double rho = Math.Sqrt(1000 / (250.0 * 100) * (0.5 / 60));
            double kv = 1.6 - 0.1, tau = 0.25 * 2.0 / 1.5;
            Assert.Equal(Cp, ds.Output[0].C_p, 9);
            Assert.Equal(rho, ds.Output[0].rho, 12);
            Assert.Equal(Cp * 60 * tau * kv * (1.2 + 40 * rho), ds.Output[0].V_p_Rd, 6);

            i.h_eff = 700;   // k_v keeps its floor of 1
            new Processor_Slab_Punching_Shear(ds).Process();
            Assert.Equal(1.0, ds.Output[0].k_v);
        }
    }
}
