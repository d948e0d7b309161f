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
            r.Vl_Sd_left = -300000; r.Vl_Sd_right = 200000; r.l = 2000;
            r.hc = 120; r.hc1 = 70; r.hc2 = 50; r.h_sc = 100; r.d_h_sc = 19; r.nT = 2; r.eT = 50;
            r.b1 = 150; r.b2 = 100; r.b3 = 50; r.h = 50; r.t = 1;
            r.fctk005 = 1.8; r.gamma_c = 1.5; r.rho = 0.0012; r.f_sd = 435; r.f_cd = 17; r.f_pd = 280;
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

            double ap = (100 + 50 + 2 * Math.Sqrt(50 * 50 + 25 * 25)) / 200 * 1;
            double acvA = 70 + 50 * (150 + 100 - 100) / (2.0 * 200), acvB = 2 * 100 + 19 + 50;
            double hta = 0.3 + 0.7 * (0.0012 * 0.981 / 2.4e-3), tau = 0.25 * 1.8 / 1.5;
            double Vpd = ap * 280;                      // continuous sheeting: a_p·f_pd
            Func<double, double, double> VRd = (acv, at) =>
                Math.Min(2.5 * acv * hta * tau + at * 435 + Vpd, 0.2 * acv * hta * 17 + Vpd / Math.Sqrt(3));

            Assert.Equal(150, o.Vsd_left, 9);           // |V|/l per unit length
            Assert.Equal(100, o.Vsd_right, 9);
            Assert.Equal(acvA, o.a_cv_aa, 9);
            Assert.Equal(acvB, o.a_cv_bb, 9);
            Assert.Equal(Vpd, o.Vpd, 9);
            Assert.Equal(0.7, o.a_t_bb, 9);             // both layers above hc - h_sc: 2·(AsT1 + AsT2)
            Assert.Equal(VRd(acvA, 0.35), o.V_Rd_aa, 9);
            Assert.Equal(VRd(acvB, 0.7), o.V_Rd_bb, 9);
        }

        [Fact]
        public void UpperLayerAboveAndLowerBelowLimitIsRejected()
        {
            Assert.Throws<Exception>(() => new Processor_Concrete_Shear_Cover(Data(30, 10)).Process());
        }
    }
}
