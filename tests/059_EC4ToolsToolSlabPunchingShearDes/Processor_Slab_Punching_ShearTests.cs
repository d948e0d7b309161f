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

            // Critical perimeter: 400 + 4 x 100 + (2 pi - 4) x 60 = 800 + 136.991 = 936.991 mm.
            // rho = sqrt(1000 / (250 x 100) x (0.2 + 0.3) / 60) = sqrt(0.04 x 0.008333) = 0.018257.
            // k_v = 1.6 - 0.1 = 1.5; tau_Rd = 0.25 x 2.0 / 1.5 = 0.33333;
            // V_p,Rd = 936.991 x 60 x 0.33333 x 1.5 x (1.2 + 40 x 0.018257) = 28109.73 x 1.93030 = 54260.13 N.
            Assert.Equal(936.991118, ds.Output[0].C_p, 5);
            Assert.Equal(0.0182574, ds.Output[0].rho, 7);
            Assert.Equal(54260.13, ds.Output[0].V_p_Rd, 1);

            i.h_eff = 700;   // k_v keeps its floor of 1
            new Processor_Slab_Punching_Shear(ds).Process();
            Assert.Equal(1.0, ds.Output[0].k_v);
        }
    }
}
