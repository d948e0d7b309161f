using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Connectors;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using Xunit;

namespace Tests.EC4ToolsToolConnectors
{
    public class Processor_ConnectorsTests
    {
        static Connectors Data(double d_h_sc)
        {
            Connectors ds = new Connectors();
            var r = ds.Input[0];
            r.f_u = 450; r.d_sc = 19; r.h_sc = 100; r.d_h_sc = d_h_sc; r.b_h_sc = 10; r.h_c = 150;
            r.f_ck = 30; r.Ecm = 33000; r.Gamma_v = 1.25; r.t_f_o = 15; r.f_y = 355;
            r.e_L = 150; r.e_T = 100; r.e_D = 50; r.N_Transversal = 1;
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

            // h_sc/d_sc > 4: key1 = 1; solid slab: P_Rd = min(steel, concrete), no deck reduction
            double Pk1 = 0.8 * 450 * Math.PI * 19 * 19 / (4 * 1.25);
            double Pk2 = 0.29 * 1 * 19 * 19 * Math.Sqrt(30 * 33000) / 1.25;
            double Prd = Math.Min(Pk1, Pk2);
            Assert.Equal(Prd, ds.Output[0].Prd, 6);
            Assert.Equal(500000 / Prd, ds.Output[0].N_left, 9);
            Assert.Equal(250000 / Prd, ds.Output[0].N_right, 9);
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.VALID, ds.Output[0].Connector_Dimensions_Check_Result);
        }

        [Fact]
        public void RibsTransverseWeldedThroughSheetCapKtAndUltimateStrength()
        {
            Connectors ds = Data(32);
            var r = ds.Input[0];
            r.f_u = 500; r.ConstructionMethod = (int)CONSTRUCTION_METHOD.IRON_SHEET;
            r.Iron_Sheet_Orientation = (int)ORIENTATION.TRANSVERSAL;
            r.Connector_And_Beam_Welding = (int)CONNECTOR_AND_BEAM_WELDING.THROUGH_IRON_SHEET;
            r.h_p = 50; r.b0 = 150; r.n_r = 1; r.Iron_Sheet_Thickness = 0.9; r.Iron_Sheet_bwc = 60;
            new Processor_Connectors(ds).Process();

            // EN 1994-1-1 6.6.4.2: k_t = 0.7/sqrt(1)·(150/50)·(100/50 - 1) = 2.1, capped by
            // Table 6.2 (through-deck welded, n_r = 1, t <= 1) at 0.85; f_u limited to 450.
            double Pk1 = 0.8 * 450 * Math.PI * 19 * 19 / (4 * 1.25);
            double Pk2 = 0.29 * 1 * 19 * 19 * Math.Sqrt(30 * 33000) / 1.25;
            Assert.Equal(0.85 * Math.Min(Pk1, Pk2), ds.Output[0].Prd, 6);
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.VALID, ds.Output[0].Connector_And_Iron_Sheet_Check_Result);
        }

        [Fact]
        public void HeadSmallerThanOneAndAHalfDiametersFailsDimensionCheck()
        {
            Connectors ds = Data(20);   // d_h_sc < 1.5·19
            new Processor_Connectors(ds).Process();
            Assert.Equal((int)CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED, ds.Output[0].Connector_Dimensions_Check_Result);
        }
    }
}
