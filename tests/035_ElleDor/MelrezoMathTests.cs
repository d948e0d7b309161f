using ElleDor;
using Global_Classes;
using Xunit;

namespace Tests.ElleDorPart
{
    public class MelrezoMathTests
    {
        [Fact]
        public void NormalOfViewPositionAndPointAboveIsTheSidewaysAxis()
        {
            // The panel's orbit/pan axis: target (0,0,0), camera (0,0,10), point (0,100,0).
            // (P3-P1) x (P2-P1) = (0,100,0) x (0,0,10) = (1000,0,0), normalised (1,0,0).
            Vector view = new Vector(0, 0, 0), pos = new Vector(0, 0, 10), up = new Vector(0, 100, 0);

            Vector n = MelrezoMath.CalculateNormal(ref view, ref pos, ref up);

            Assert.Equal(1, n.X, 9);
            Assert.Equal(0, n.Y, 9);
            Assert.Equal(0, n.Z, 9);
        }

        [Fact]
        public void ParabolaThroughThreePointsAndLineWhenTheThirdRepeats()
        {
            // (0,2), (4,10), (2,3): y = 0.75x² - x + 2, so y(3) = 6.75 - 3 + 2 = 5.75.
            Assert.Equal(5.75, MelrezoMath.GetParabX(0, 4, 2, 2, 10, 3, 3), 9);
            // x3 = x1: the line through (0,2) and (4,10), y(3) = 2 + 2*3 = 8.
            Assert.Equal(8, MelrezoMath.GetParabX(0, 4, 0, 2, 10, 3, 3), 9);
        }
    }
}
