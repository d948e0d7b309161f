/*
 * Runs the slab reinforcement processor on one input row and checks the required areas, ratios and
 * bar diameter limits it writes to the output row.
 */
using EC4.Tools.Tool_Slab_Armature;
using EC4.Tools.Tool_Slab_Armature.Objects_Tool_Slab_Armature;
using Xunit;

namespace Tests.EC4ToolsToolSlabArmature
{
    public class Processor_Slab_ArmatureTests
    {
        [Fact]
        public void ReinforcementRatiosAgainstMinimaOverConcreteArea()
        {
            Slab_Armature ds = new Slab_Armature();
            var i = ds.Input[0];
            i.h_c1 = 60; i.h_c2 = 50; i.A_c_1 = 60 * (150 + 100);   // A_c_1 is an area, not h_c1
            i.As_1 = 40; i.As_2 = 0; i.A_s_t_1 = 30; i.A_s_t_2 = 5;
            i.simply_supported_beam = true; i.Temp_Support = true;
            i.max_concentrated_load = 8000; i.max_distributed_load = 0;
            i.d_s_long_1 = 220; i.d_s_trans_1 = 221; i.SectionID = "S1";

            new Processor_Slab_Armature(ds).Process();

            var o = ds.Output[0];
            Assert.Equal(0.004 * 15000, o.As_req_2, 9);          // propped simply supported: 0.4 %
            // The ratios divide by A_c_1 = 60 x 250 = 15000. So rho_s = 40 / 15000 is below the
            // minimum of 60 / 15000, and the longitudinal check fails.
            Assert.Equal(40 / 15000.0, o.rho_s, 12);
            Assert.Equal(60 / 15000.0, o.rho_s_min, 12);
            Assert.False(o.sufficient_long_armature);
            Assert.Equal(0.2 * 40, o.As_t_req_3, 9);              // concentrated load >= 7500
            Assert.Equal(0.002 * 15000 / 15000, o.rho_s_t_min, 12);
            Assert.True(o.sufficient_trans_armature);
            Assert.Equal(220, o.max_permissable_d_s, 9);          // min(2 (h_c1 + h_c2), 350)
            Assert.True(o.d_s_long_1_check_passed);
            // d_s_trans_1 = 221 is one over the 220 limit, while d_s_long_1 = 220 meets it.
            Assert.False(o.d_s_trans_1_check_passed);
            Assert.Equal("S1", o.SectionID);
        }
    }
}
