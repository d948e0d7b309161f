using System;
using Tool_CompositeBeamInertialsCalculation;
using Xunit;

namespace Tests.ToolCompositeBeamInertialsCalcul
{
    public class CompositeSectionInertialsGeneratorTests
    {
        // A steel beam (area 0.01, centroid 0.2, inertia 1e-4) under a plain slab 1.0 wide and
        // 0.1 thick whose underside is at 0.4.
        private static Maquete_Rics Beam()
        {
            return new Maquete_Rics
            {
                A0 = 0.01, Ycg0 = 0.2, I0 = 1e-4,
                M = new Maquete { b = 1.0, c = 0.1, H = 0.4 }
            };
        }

        [Fact]
        public void TheSlabCountsThroughTheModularRatio()
        {
            var g = new CompositeSectionInertialsGenerator(Beam(), 10);
            g.Generate();

            // By hand: A = 0.01 + 0.1/10; Ycg = (0.01*0.2 + 0.1*0.45/10) / A = 0.325;
            // I = 1e-4 + 0.01*0.125^2 + (1*0.1^3/12 + 0.1*0.125^2)/10.
            Assert.Equal(0.02, g.Area, 12);
            Assert.Equal(1e-4 + 0.01 * 0.015625 + (0.001 / 12 + 0.1 * 0.015625) / 10, g.Inertia, 12);
        }

        [Fact]
        public void Ratio1500IsTheSteelAloneAnd1000AddsTheBars()
        {
            Maquete_Rics maq = Beam();
            maq.M.cAs1 = 0.001; // 0.001 per unit width in the upper layer, 0.05 below the top
            maq.M.e1 = 0.05;

            var steel = new CompositeSectionInertialsGenerator(maq, 1500);
            steel.Generate();
            Assert.Equal(0.01, steel.Area, 12);
            Assert.Equal(1e-4, steel.Inertia, 12);

            var bars = new CompositeSectionInertialsGenerator(maq, 1000);
            bars.Generate();
            // Bars at 0.4 + 0.1 - 0.05 = 0.45: Ycg = (0.002 + 0.001*0.45)/0.011.
            double ycg = (0.002 + 0.00045) / 0.011;
            Assert.Equal(0.011, bars.Area, 12);
            Assert.Equal(1e-4 + 0.01 * Math.Pow(0.2 - ycg, 2) + 0.001 * Math.Pow(0.45 - ycg, 2), bars.Inertia, 12);
        }
    }
}
