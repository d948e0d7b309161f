/*
 * Checks the column creep coefficient processor against a hand calculation. A helper fills the
 * first input record with one concrete column, Process fills the first output record, and the
 * tests compare those outputs with the worked numbers. The tests cover the full chain for class N
 * cement, the loading-age adjustment for each cement class, and the rejection of a temperature
 * argument other than 20.
 */
using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Column_Creep_Coefficient;
using EC4.Tools.Tool_Column_Creep_Coefficient.Objects_Column_Creep_Coefficient;
using Xunit;

namespace Tests.EC4ToolsToolColumnCreepCoefficie
{
    public class Processor_Column_Creep_CoefficientTests
    {
        /// <summary>
        /// T goes into T_Delta_t_i and every other input is fixed, so each test differs from the
        /// base column only in what it sets afterwards.
        /// </summary>
        static Column_Creep_Coefficient Data(double T)
        {
            Column_Creep_Coefficient ds = new Column_Creep_Coefficient();
            var r = ds.Input[0];
            r.f_cm = 38; r.RH = 0.5; r.h_c_max = 400; r.b_c_max = 300;
            r.t_0 = 28; r.t = 30000; r.T_Delta_t_i = T; r.n = 1;
            // HT holds the hardening class as an int, so the theory overwrites it with the cast of
            // each enum value.
            r.HT = (int)COLUMN_CONCRETE_HARDENING.N;
            return ds;
        }

        [Fact]
        public void CreepCoefficientForStrongConcreteNormalCement()
        {
            Column_Creep_Coefficient ds = Data(20);
            // Process reads Input[0] and writes Output[0] of the same data set, so the assertions
            // read the results from ds.
            new Processor_Column_Creep_Coefficient(ds).Process();

            // EN 1992-1-1 Annex B, f_cm = 38 > 35, RH = 50 %, t_0 = 28 d, t = 30000 d, class N:
            // h_0 = 2A_c/u = 400·300/(400 + 300) = 171.43 mm; α1 = (35/38)^0.7 = 0.9441, α2 = (35/38)^0.2 = 0.9837,
            //   α3 = (35/38)^0.5 = 0.9597
            // (B.3b) φ_RH = [1 + (1 - 0.50)/(0.1·171.43^(1/3))·0.9441]·0.9837 = [1 + 0.5/0.5555·0.9441]·0.9837 = 1.8195
            // (B.4)  β(f_cm) = 16.8/√38 = 2.7253
            // (B.9)  t_0 = 28·(9/(2 + 28^1.2) + 1)^α = 28 with α = 0 for class N
            // (B.5)  β(t_0) = 1/(0.1 + 28^0.2) = 0.48845
            // (B.2)  φ_0 = 1.8195·2.7253·0.48845 = 2.4221
            // (B.8b) β_H = 1.5·[1 + (0.012·50)^18]·171.43 + 250·0.9597 = 497.10 ≤ 1500·0.9597
            // (B.7)  β_c = [(30000 - 28)/(497.10 + 30000 - 28)]^0.3 = 0.99508;  φ(t,t_0) = 2.4221·0.99508 = 2.4102
            var o = ds.Output[0];
            Assert.Equal(171.43, o.h_0, 2);
            Assert.Equal(28.000, o.t_0_beta, 3);
            Assert.Equal(497.10, o.b_H, 2);
            Assert.Equal(2.4221, o.fi_0, 4);
            Assert.Equal(2.4102, o.fi_t_t_0, 4);
        }

        // (B.9) t_0 = 28·(9/(2 + 28^1.2) + 1)^α, α = -1 for class S, 0 for class N, 1 for class R:
        // 28/(1 + 9/56.54) = 24.154, 28 and 28·(1 + 9/56.54) = 32.458.
        [Theory]
        [InlineData(COLUMN_CONCRETE_HARDENING.S, 24.154)]
        [InlineData(COLUMN_CONCRETE_HARDENING.N, 28.000)]
        [InlineData(COLUMN_CONCRETE_HARDENING.R, 32.458)]
        public void LoadingAgeIsAdjustedForTheCementClass(COLUMN_CONCRETE_HARDENING cement, double t_0)
        {
            Column_Creep_Coefficient ds = Data(20);
            // Only the cement class changes here; T stays at 20, so Process does not throw before
            // t_0_beta is written.
            ds.Input[0].HT = (int)cement;
            new Processor_Column_Creep_Coefficient(ds).Process();

            Assert.Equal(t_0, ds.Output[0].t_0_beta, 3);
        }

        [Fact]
        public void TemperatureOtherThan20IsRejected()
        {
            // Assert.Throws matches the exact type, so a processor throwing a subclass of
            // Exception for 25 would fail this test.
            Assert.Throws<Exception>(() => new Processor_Column_Creep_Coefficient(Data(25)).Process());
        }
    }
}
