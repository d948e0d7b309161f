/*
 * Checks the stud shear connector processor against hand-worked EN 1994-1-1 values. Data builds
 * one input row for a 19 mm stud in a 150 mm slab, and each test adjusts it, runs
 * Processor_Connectors.Process and reads results from Output[0]. The three tests cover the solid
 * slab resistance with its stud counts, the profiled sheet reduction with its cap on k_t, and the
 * stud head dimension check.
 */
using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Connectors;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using Xunit;

namespace Tests.EC4ToolsToolConnectors
{
    public class Processor_ConnectorsTests
    {
        /// <summary>
        /// Fills the single input row that a new Connectors already holds. Only the head diameter
        /// is a parameter, so a caller can push the dimension check either way.
        /// </summary>
        static Connectors Data(double d_h_sc)
        {
            Connectors ds = new Connectors();
            var r = ds.Input[0];
            r.f_u = 450; r.d_sc = 19; r.h_sc = 100; r.d_h_sc = d_h_sc; r.b_h_sc = 10; r.h_c = 150;
            r.f_ck = 30; r.Ecm = 33000; r.Gamma_v = 1.25; r.t_f_o = 15; r.f_y = 355;
            r.e_L = 150; r.e_T = 100; r.e_D = 50; r.N_Transversal = 1;
            // The right-hand shear is negative, yet the first test expects a positive N_right of
            // 3.06161, so the count depends only on the magnitude 250 000 N.
            r.Vl_Sd_left = 500000; r.Vl_Sd_right = -250000;
            r.ConstructionMethod = (int)CONSTRUCTION_METHOD.TRADITIONAL;
            r.CalculationMethod = (int)CALCULATION_METHOD.ELASTIC_THEORY;
            r.CombinationType = (int)COMB_TYPE.BASIC;
            return ds;
        }

        [Fact]
        public void ApproximateMethodCountsStudsFromStudResistance()
        {
            Connectors ds = Data(32);
            new Processor_Connectors(ds).Process();

            // EN 1994-1-1 6.6.3.1, h_sc/d_sc > 4 so alpha = 1, solid slab (no deck reduction):
            // steel 0.8 x 450 x pi x 19^2 / 4 / 1.25 = 81 656.28 N; concrete 0.29 x 1 x 19^2 x
            // sqrt(30 x 33000) / 1.25 = 83 332.19 N; P_Rd = 81 656.28 N.
            // Studs: 500 000 / 81 656.28 = 6.1232 on the left, 250 000 / 81 656.28 = 3.0616 on the right.
            Assert.Equal(81656.28, ds.Output[0].Prd, 2);
            // The stud counts are not rounded up to whole studs; they are the plain quotients,
            // checked to five decimals.
            Assert.Equal(6.12323, ds.Output[0].N_left, 5);
            Assert.Equal(3.06161, ds.Output[0].N_right, 5);
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.VALID, ds.Output[0].Connector_Dimensions_Check_Result);
        }

        [Fact]
        public void RibsTransverseWeldedThroughSheetCapKtAndUltimateStrength()
        {
            // Starts from the passing 32 mm head, so only f_u and the sheet inputs differ from the
            // first test.
            Connectors ds = Data(32);
            var r = ds.Input[0];
            r.f_u = 500; r.ConstructionMethod = (int)CONSTRUCTION_METHOD.IRON_SHEET;
            r.Iron_Sheet_Orientation = (int)ORIENTATION.TRANSVERSAL;
            r.Connector_And_Beam_Welding = (int)CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET;
            r.h_p = 50; r.b0 = 150; r.n_r = 1; r.Iron_Sheet_Thickness = 0.9; r.Iron_Sheet_bwc = 60;
            new Processor_Connectors(ds).Process();

            // EN 1994-1-1 6.6.4.2: k_t = 0.7/sqrt(1)·(150/50)·(100/50 - 1) = 2.1, capped by
            // Table 6.2 (through-deck welded, n_r = 1, t <= 1) at 0.85; f_u limited to 450.
            // P_Rd = 0.85 x min(81 656.28, 83 332.19) (as in the solid slab) = 69 407.83 N.
            Assert.Equal(69407.83, ds.Output[0].Prd, 2);
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.VALID, ds.Output[0].Connector_And_Iron_Sheet_Check_Result);
        }

        [Fact]
        public void HeadSmallerThanOneAndAHalfDiametersFailsDimensionCheck()
        {
            // The limit is 1.5 × 19 = 28.5 mm, so a 20 mm head fails while the 32 mm head used
            // elsewhere passes.
            Connectors ds = Data(20);   // d_h_sc < 1.5·19
            new Processor_Connectors(ds).Process();
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED, ds.Output[0].Connector_Dimensions_Check_Result);
        }
    }
}
