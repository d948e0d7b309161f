/*
 * Runs the composite column design check on one input row: axial force with bending about y only,
 * plus shear in both directions. It checks the reduction factors, the moment factor and each pass
 * or fail flag against the hand-worked values in the comment above the asserts.
 */
using EC4.BaseTypes;
using EC4.Tools.Tool_Column_Design_Check.Objects;
using EC4.Tools.Tool_Design_Check;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Design_CheckTests
    {
        [Fact]
        public void CompressionWithBendingAboutY()
        {
            Design_Check ds = new Design_Check();
            var i = ds.Input[0];
            i.N_Ed = 2000e3; i.N_pl_Rd = 5000e3; i.alpha_M = 0.9; i.M_y_Ed = 400e6; i.M_z_Ed = 0;
            i.fi_y = 1.0; i.lambda_y = 0.8; i.fi_z = 1.2; i.lambda_z = 1.0;
            i.N_A_y = 5000e3; i.N_E_y = 3700e3; i.N_C_y = 2400e3; i.N_D_y = 1200e3; i.N_B_y = 0;
            i.M_A_y = 0; i.M_E_y = 250e6; i.M_C_y = 400e6; i.M_D_y = 450e6; i.M_B_y = 400e6; i.M_pl_y_Rd = 400e6;
            // In y the shear is 100 against 200, in z it is 300 against 200. So Shear_Check_y
            // passes and Shear_Check_z fails.
            i.V_Ed_y = 100; i.V_pl_a_y_Rd = 200; i.V_Ed_z = 300; i.V_pl_a_z_Rd = 200;

            new Processor_Design_Check(ds).Process();

            var o = ds.Output[0];
            // EN 1994-1-1 6.7.3.5: χ = 1/(Φ + √(Φ² - λ²)): y 1/(1.0 + √(1.0 - 0.64)) = 0.625, z 1/(1.2 + √(1.44 - 1.0)) = 0.5367;
            //   N_Ed = 2000 kN ≤ 0.5367·5000 = 2683 kN: passes
            // 6.7.3.6: n_Ed = 2000/5000 = 0.4 lies between C (2400/5000 = 0.48, 400/400 = 1.0) and D (0.24, 450/400 = 1.125):
            //   μ_d = 1.0 + 0.125·(0.48 - 0.4)/(0.48 - 0.24) = 1.0417; M_Ed/(μ_d·M_pl,Rd) = 400/(1.0417·400) = 0.96 > α_M = 0.9: fails
            Assert.Equal((int)DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_y, o.Check_Performed);
            // ni_Ed is N_Ed / N_pl_Rd = 2000e3 / 5000e3 = 0.4.
            Assert.Equal(0.4, o.ni_Ed, 12);
            Assert.Equal(0.625, o.x_y, 12);
            Assert.Equal(0.5367, o.x_z, 4);
            Assert.True(o.Compression_Check);
            Assert.Equal(1.0417, o.mi_dy, 4);
            Assert.False(o.Compression_and_Axial_Bending_Check_y);
            Assert.True(o.Shear_Check_y);
            Assert.False(o.Shear_Check_z);
            Assert.False(o.Compression_and_Biaxial_Bending_Check_y_and_z);
        }
    }
}
