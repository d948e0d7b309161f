/*
 * Runs the slab fire processor on two rows. It checks the first row's insulation time against the
 * formula recomputed in the test, the geometry range check for both rows, and that each output row
 * carries its input SectionID. Every table in the dataset gets one more empty row before the
 * inputs are set.
 */
using System;
using EC4.Tools.Tool_Slab_Fire;
using EC4.Tools.Tool_Slab_Fire.Objects_Tool_Slab_Fire;
using Xunit;

namespace Tests.EC4ToolsToolSlabFire
{
    public class Processor_Slab_FireTests
    {
        static void Set(Slab_Fire.InputRow r, double hc1, double hc2, double b1, double b2, double b3, string id)
        {
            r.h_c1 = hc1; r.h_c2 = hc2; r.b1 = b1; r.b2 = b2; r.b3 = b3; r.SectionID = id;
        }

        [Fact]
        public void InsulationTimeAndRangeCheckPerRow()
        {
            Slab_Fire ds = new Slab_Fire();
            foreach (System.Data.DataTable t in ds.Tables)
                t.Rows.Add(t.NewRow());
            Set(ds.Input[0], 50, 60, 50, 60, 120, "A");   // b4 = 110 < b3: first ranges, all inside
            Set(ds.Input[1], 60, 60, 100, 50, 120, "B");  // b4 = 170 > 155: outside

            new Processor_Slab_Fire(ds).Process();

            // b4 = b1 + b3 - b2; trapezoid area, rib length and PHI from h_c2, b2, b3, b4
            double b4 = 110, A = 60 * (120 + b4) / 2;
            // Each sloping side rises 60 (h_c2) over a run of (120 − 110) / 2 = 5.
            double Lr = 120 + 2 * Math.Sqrt(60 * 60 + 5 * 5);
            double ALr = A / Lr;
            double PHI = (Math.Sqrt(60 * 60 + Math.Pow(60 + (b4 - 120) / 2, 2)) - Math.Sqrt(60 * 60 + 5 * 5)) / 60;
            double ti = 60 * (-28.8 + 1.55 * 50 - 12.6 * PHI + 0.33 * ALr - 735 / 60.0 + 48 * ALr / 60);
            // The tolerance of nine decimals means the processor must use this formula term for
            // term.
            Assert.Equal(ti, ds.Output[0].ti, 9);
            Assert.True(ds.Output[0].geo_check);
            Assert.Equal("A", ds.Output[0].out_SectionID);
            Assert.False(ds.Output[1].geo_check);
            Assert.Equal("B", ds.Output[1].out_SectionID);
        }
    }
}
