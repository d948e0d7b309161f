/*
 * Checks that VELRANEX_Math.CompareDouble treats two values as equal when they differ by less than
 * a tolerance chosen by the physical quantity, and that it throws for a quantity that has no
 * tolerance. It reads no unit configuration, so it runs outside the units collection.
 */
using System;
using BasicOperations;
using Global_Classes;
using CCS_UNITS = BasicOperations.CCS_UNITS;
using VELRANEX_Math = BasicOperations.VELRANEX_Math;
using Xunit;

namespace Tests.BasicOperations
{
    public class VELRANEX_MathTests
    {
        [Fact]
        public void ComparesWithinTheToleranceOfTheUnit()
        {
            // Lengths and forces: 1e-4.
            Assert.Equal(COMPARISON.EQUAL, VELRANEX_Math.CompareDouble(1.00005, 1.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH));
            Assert.Equal(COMPARISON.FIRST_IS_LARGER, VELRANEX_Math.CompareDouble(1.0002, 1.0, DERIVATIVE_PHYSICAL_UNITS.UFORCE));
            // UNDEFINED uses the same 1e-4 tolerance, so values 0.0002 apart are not equal.
            Assert.Equal(COMPARISON.FIRST_IS_SMALLER, VELRANEX_Math.CompareDouble(1.0, 1.0002, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED));
            // Moments: 2e3.
            Assert.Equal(COMPARISON.EQUAL, VELRANEX_Math.CompareDouble(1000, 2500, DERIVATIVE_PHYSICAL_UNITS.UMOMENT));
            // With the 2e3 tolerance, a gap of 1500 counts as equal, but a gap of 2500 does not.
            Assert.Equal(COMPARISON.FIRST_IS_SMALLER, VELRANEX_Math.CompareDouble(1000, 3500, DERIVATIVE_PHYSICAL_UNITS.UMOMENT));

            // UPRESSURE has no tolerance here, so the call throws.
            Assert.Throws<Exception>(() => VELRANEX_Math.CompareDouble(1, 1, DERIVATIVE_PHYSICAL_UNITS.UPRESSURE));
        }
    }
}
