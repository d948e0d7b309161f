using System;
using EC4.Tools.Tool_Column_Geometry_Checks.Objects;
using EC4.Tools.Tool_Geometry_Checks;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Geometry_ChecksTests
    {
        [Fact]
        public void FullyEncasedLimits()
        {
            Geometry_Checks ds = new Geometry_Checks();
            var i = ds.Input[0];
            i.delta = 0.9; i.h_c_max = 400; i.b_c_max = 400; i.b = 300;
            i.c_z = 50;                       // = max(40, 300/6): passes at the limit
            i.c_y = 39;                       // below 40
            i.lambda_y = 2.0; i.lambda_z = 2.01;
            i.A_s = 1200; i.A_c = 100000;     // rho = 0.012
            i.d_s = 20; i.b_s = 300; i.h_s = 250;   // cover (min(100, 150) - 20) / 2 = 40

            new Processor_Geometry_Checks(ds).Process();

            var o = ds.Output[0];
            Assert.True(o.Delta_Check);
            Assert.True(o.c_z_Check);
            Assert.False(o.c_y_Check);
            Assert.True(o.lambda_y_Check);
            Assert.False(o.lambda_z_Check);
            Assert.True(o.rho_Check);
            Assert.True(o.rod_cover_Check);
        }

        [Fact]
        public void PartiallyEncasedFlangeSlenderness()
        {
            // b / tf must not pass 44 * sqrt(235 / fy) = 35.8 for fy = 355
            foreach (var c in new[] { Tuple.Create(10.0, true), Tuple.Create(8.0, false) })
            {
                Partially_Geometry_Checks ds = new Partially_Geometry_Checks();
                var i = ds.Input[0];
                i.b = 300; i.tf = c.Item1; i.fy = 355; i.h_c_max = 300; i.b_c_max = 300; i.A_c = 1;
                new Processor_Geometry_Checks(ds).Process();
                Assert.Equal(c.Item2, ds.Output[0].b_tf_Ratio_Check);
            }
        }
    }
}
