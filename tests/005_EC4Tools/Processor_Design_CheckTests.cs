using System;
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
            i.N_Ed = 2000e3; i.N_pl_Rd = 5000e3; i.alpha_M = 0.9; i.M_y_Ed = 300e6; i.M_z_Ed = 0;
            i.fi_y = 1.0; i.lambda_y = 0.8; i.fi_z = 1.2; i.lambda_z = 1.0;
            i.N_A_y = 5000e3; i.N_E_y = 3700e3; i.N_C_y = 2400e3; i.N_D_y = 1200e3; i.N_B_y = 0;
            i.M_A_y = 0; i.M_E_y = 250e6; i.M_C_y = 400e6; i.M_D_y = 450e6; i.M_B_y = 400e6; i.M_pl_y_Rd = 400e6;
            i.V_Ed_y = 100; i.V_pl_a_y_Rd = 200; i.V_Ed_z = 300; i.V_pl_a_z_Rd = 200;

            new Processor_Design_Check(ds).Process();

            var o = ds.Output[0];
            double xz = 1 / (1.2 + Math.Sqrt(1.44 - 1.0));
            // ni_Ed = 0.4 lies between C (0.48, 1.0) and D (0.24, 1.125)
            double mi = 1.0 + (1.125 - 1.0) * (0.4 - 0.48) / (0.24 - 0.48);
            Assert.Equal((int)DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_y, o.Check_Performed);
            Assert.Equal(0.4, o.ni_Ed, 12);
            Assert.Equal(1 / (1.0 + 0.6), o.x_y, 12);
            Assert.Equal(xz, o.x_z, 12);
            Assert.Equal(2000e3 <= xz * 5000e3, o.Compression_Check);
            Assert.Equal(mi, o.mi_dy, 12);
            Assert.Equal(300e6 / (mi * 400e6) <= 0.9, o.Compression_and_Axial_Bending_Check_y);
            Assert.True(o.Shear_Check_y);
            Assert.False(o.Shear_Check_z);
            Assert.False(o.Compression_and_Biaxial_Bending_Check_y_and_z);
        }
    }
}
