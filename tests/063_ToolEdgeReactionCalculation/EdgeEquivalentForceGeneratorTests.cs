using System;
using Tool_EdgeReactionCalculation;
using Xunit;

namespace Tests.ToolEdgeReactionCalculation
{
    public class EdgeEquivalentForceGeneratorTests
    {
        [Fact]
        public void ConcentratedLoadsSplitByLeverRule()
        {
            // L = 10, P = 10 at x = 3: 7 to the start, 3 to the end.
            BeamEdgeEquivalentForces f = EdgeEquivalentForceGenerator.GetConcentrated_EdgeEquivalentResult(10, 3, 10, DIR_ENUM.Z, CONC_TYPE.FORCE);
            Assert.Equal(7, f.startRes.Fz, 9);
            Assert.Equal(3, f.endRes.Fz, 9);
            // A moment 12 about Y on L = 6 is the couple -2 / +2 along Z, wherever it acts.
            f = EdgeEquivalentForceGenerator.GetConcentrated_EdgeEquivalentResult(6, 1, 12, DIR_ENUM.Y, CONC_TYPE.MOMENT);
            Assert.Equal(-2, f.startRes.Fz, 9);
            Assert.Equal(2, f.endRes.Fz, 9);
            Assert.Throws<Exception>(() => EdgeEquivalentForceGenerator.GetConcentrated_EdgeEquivalentResult(6, 1, 12, DIR_ENUM.X, CONC_TYPE.MOMENT));
        }

        [Fact]
        public void DistributedLoadsGiveStaticEndForces()
        {
            // Trapezoid 2 -> 4 over 6: uniform 2 gives 6 + 6, triangle 0 -> 2 gives 2 + 4.
            BeamEdgeEquivalentForces f = EdgeEquivalentForceGenerator.GetDistributedForce_EdgeEquivalentResult(6, 0, 6, 2, 4, DIR_ENUM.Y);
            Assert.Equal(8, f.startRes.Fy, 9);
            Assert.Equal(10, f.endRes.Fy, 9);
            // Linear 4 -> -4 over 6: integral of p(x)(L - x)/L is 4 at the start, -4 at the end.
            f = EdgeEquivalentForceGenerator.GetDistributedForce_EdgeEquivalentResult(6, 0, 6, 4, -4, DIR_ENUM.Z);
            Assert.Equal(4, f.startRes.Fz, 9);
            Assert.Equal(-4, f.endRes.Fz, 9);
        }
    }
}
