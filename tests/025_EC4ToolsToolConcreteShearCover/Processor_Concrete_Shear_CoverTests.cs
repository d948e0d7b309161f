/*
 * Runs Processor_Concrete_Shear_Cover on one input row of a Concrete_Shear_Cover data set and
 * reads the resistances from its first output row. Data fills every input with fixed values for
 * continuous transverse sheeting and plastic theory. Only the two layer heights, Z1 and Z2, are
 * left as arguments.
 */
using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Concrete_Shear_Cover;
using EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover;
using Xunit;

namespace Tests.EC4ToolsToolConcreteShearCover
{
    public class Processor_Concrete_Shear_CoverTests
    {
        static Concrete_Shear_Cover Data(double Z1, double Z2)
        {
            Concrete_Shear_Cover ds = new Concrete_Shear_Cover();
            var r = ds.Input[0];
            // The left shear is negative, yet the expected Vsd_left is 150 rather than -150, so
            // the per-length value is taken as a magnitude.
            r.Vl_Sd_left = -300000; r.Vl_Sd_right = 200000; r.l = 2000;
            r.hc = 120; r.hc1 = 70; r.hc2 = 50; r.h_sc = 100; r.d_h_sc = 19; r.nT = 2; r.eT = 50;
            r.b1 = 150; r.b2 = 100; r.b3 = 50; r.h = 50; r.t = 1;
            r.fctk005 = 1.8; r.gamma_c = 1.5; r.rho = 0.0012; r.f_sd = 435; r.f_cd = 17; r.f_pd = 280;
            // Z1 and Z2 are set per test, and their comparison with h_c - h_sc = 120 - 100 = 20
            // decides whether both layers count for plane b-b.
            r.AsT1 = 0.2; r.AsT2 = 0.15; r.Z1 = Z1; r.Z2 = Z2;
            r.ConstructionMethod = (int)CONSTRUCTION_METHOD.IRON_SHEET;
            r.Iron_Sheet_Orientation = (int)ORIENTATION.TRANSVERSAL;
            r.Calculation_Method = (int)CALCULATION_METHOD.PLASTIC_THEORY;
            r.Iron_Sheet_Is_Continuous = true;
            return ds;
        }

        [Fact]
        public void TransverseContinuousSheetingResistances()
        {
            Concrete_Shear_Cover ds = Data(30, 30);
            new Processor_Concrete_Shear_Cover(ds).Process();
            var o = ds.Output[0];

            // ENV 1994-1-1 6.6.2, per unit length, continuous transverse sheeting, ρ = 0.0012 kg/cm³ = 1200 kg/m³:
            // v_Sd = 300000/2000 = 150 and 200000/2000 = 100 N/mm
            // η = 0.3 + 0.7·ρ/24 = 0.3 + 0.7·(1.2·9.81)/24 = 0.6434; τ_Rd = 0.25·f_ctk,0.05/γ_c = 0.25·1.8/1.5 = 0.30
            // A_p = t·(developed length per pitch)/pitch = 1·(100 + 50 + 2·√(50² + 25²))/(150 + 50) = 1.309;
            //   v_pd = 1.309·280 = 366.5
            // a-a: A_cv = 70 + 50·[(50 + (150 + 50 - 100))/2]/200 = 88.75, A_e = 0.2 + 0.15 = 0.35
            //   v_Rd = min(2.5·88.75·0.6434·0.30 + 0.35·435 + 366.5, 0.2·88.75·0.6434·17 + 366.5/√3) = min(561.6, 405.7)
            // b-b: A_cv = 2·100 + 19 + (2 - 1)·50 = 269, A_e = 2·0.35 = 0.7 (both layers at 30 ≥ h_c - h_sc = 20)
            //   v_Rd = min(2.5·269·0.6434·0.30 + 0.7·435 + 366.5, 0.2·269·0.6434·17 + 211.6) = min(800.8, 800.0)
            Assert.Equal(150, o.Vsd_left, 9);
            Assert.Equal(100, o.Vsd_right, 9);
            // One-decimal precision matches the rounded hand values worked out above.
            Assert.Equal(366.5, o.Vpd, 1);
            Assert.Equal(405.7, o.V_Rd_aa, 1);
            Assert.Equal(800.0, o.V_Rd_bb, 1);
        }

        [Fact]
        public void UpperLayerAboveAndLowerBelowLimitIsRejected()
        {
            // Z1 = 30 is at or above the limit of 20 while Z2 = 10 is below it. xUnit's Throws
            // needs exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => new Processor_Concrete_Shear_Cover(Data(30, 10)).Process());
        }
    }
}
