using BuildingMath.Math;
using Xunit;

namespace Tests.BuildingMathPart
{
    public class MathFunctionsTests
    {
        [Fact]
        public void TrionimoGivesRealRootsOrFalse()
        {
            double x1 = 0, x2 = 0;
            // x² - x - 6 = (x - 3)(x + 2)
            Assert.True(MathFunctions.Trionimo(1, -1, -6, ref x1, ref x2));
            Assert.Equal(3, x1, 12);
            Assert.Equal(-2, x2, 12);
            // x² + 1 has no real root and leaves the outputs alone.
            Assert.False(MathFunctions.Trionimo(1, 0, 1, ref x1, ref x2));
            Assert.Equal(3, x1, 12);
        }
    }
}
