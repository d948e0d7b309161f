using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Column_Creep_Coefficient;
using EC4.Tools.Tool_Column_Creep_Coefficient.Objects_Column_Creep_Coefficient;
using Xunit;

namespace Tests.EC4ToolsToolColumnCreepCoefficie
{
    public class Processor_Column_Creep_CoefficientTests
    {
        static Column_Creep_Coefficient Data(double T)
        {
            Column_Creep_Coefficient ds = new Column_Creep_Coefficient();
            var r = ds.Input[0];
            r.f_cm = 38; r.RH = 0.5; r.h_c_max = 400; r.b_c_max = 300;
            r.t_0 = 28; r.t = 30000; r.T_Delta_t_i = T; r.n = 1;
            r.HT = (int)COLUMN_CONCRETE_HARDENING.N;
            return ds;
        }

        [Fact]
        public void CreepCoefficientForStrongConcreteNormalCement()
        {
            Column_Creep_Coefficient ds = Data(20);
            new Processor_Column_Creep_Coefficient(ds).Process();

            // Kernel formulas, f_cm = 38 > 35 branch, alpha = -1 for normal hardening
            double h0 = 400.0 * 300 / 700;
            double a1 = Math.Pow(35 / 38.0, 0.7), a2 = Math.Pow(35 / 38.0, 0.2), a3 = Math.Pow(35 / 38.0, 0.5);
            double fiRH = (1 + (1 - 0.5) / (0.1 * Math.Pow(h0, 1 / 3.0)) * a1) * a2;
            double bfcm = 16.8 / Math.Sqrt(38);
            double t0b = Math.Max(0.5, 28 * Math.Pow(9 / (2 + Math.Pow(28, 1.2)) + 1, -1));
            double bt0 = 1 / (0.1 + Math.Pow(t0b, 0.2));
            double fi0 = fiRH * bfcm * bt0;
            double bH = Math.Min(1.5 * (1 + Math.Pow(1.2 * 0.5, 18)) * h0 + 250 * a3, 1500 * a3);
            double bc = Math.Pow((30000 - 28) / (bH + 30000 - 28), 0.3);

            Assert.Equal(h0, ds.Output[0].h_0, 9);
            Assert.Equal(-1.0, ds.Output[0].alpha);
            Assert.Equal(t0b, ds.Output[0].t_0_beta, 9);
            Assert.Equal(bH, ds.Output[0].b_H, 9);
            Assert.Equal(fi0, ds.Output[0].fi_0, 9);
            Assert.Equal(fi0 * bc, ds.Output[0].fi_t_t_0, 9);
        }

        [Fact]
        public void TemperatureOtherThan20IsRejected()
        {
            Assert.Throws<Exception>(() => new Processor_Column_Creep_Coefficient(Data(25)).Process());
        }
    }
}
