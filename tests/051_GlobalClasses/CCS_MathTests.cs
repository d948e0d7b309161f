using System;
using Global_Classes;
using Xunit;

namespace Tests.GlobalClasses
{
    public class CCS_MathTests
    {
        [Fact]
        public void ComparesPlainNumbersAndUnitsWithTheirTolerance()
        {
            // Two arguments: plain numbers, tolerance 1e-4 (|1.00005 - 1| = 5e-5 <= 1e-4).
            Assert.Equal(COMPARISON.EQUAL, CCS_Math.CompareDouble(1.00005, 1.0));
            Assert.Equal(COMPARISON.FIRST_IS_SMALLER, CCS_Math.CompareDouble(1.0, 1.0002));
            Assert.Equal(COMPARISON.FIRST_IS_LARGER, CCS_Math.CompareDouble(0.0002, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH));
            // Moments: tolerance 2000 (11500 - 10000 = 1500 is inside, 12500 - 10000 = 2500 is not).
            Assert.Equal(COMPARISON.EQUAL, CCS_Math.CompareDouble(10000, 11500, DERIVATIVE_PHYSICAL_UNITS.UMOMENT));
            Assert.Equal(COMPARISON.FIRST_IS_SMALLER, CCS_Math.CompareDouble(10000, 12500, DERIVATIVE_PHYSICAL_UNITS.UMOMENT));

            Assert.Throws<Exception>(() => CCS_Math.CompareDouble(1, 1, DERIVATIVE_PHYSICAL_UNITS.USURFACE));
        }
    }
}
