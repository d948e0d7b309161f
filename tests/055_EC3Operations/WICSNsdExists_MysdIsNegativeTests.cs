using EC3.Operations;
using Xunit;

namespace Tests.EC3Operations
{
    public class WICSNsdExists_MysdIsNegativeTests
    {
        [Fact]
        public void UpperFlangeRatioOfARolledSectionBalancesTheAxialForce()
        {
            // Upper flange 400 x 20, web 300 x 6, lower flange 100 x 10; Nsd * gammaM0 / fy = 1000 mm².
            WICSNsdIsPositive_MysdIsNegative section = new WICS_NsdIsPositive().MysdIsNegative;
            double a1_ = section.get_a1_(235000, 1.0, 235, 300, 6, 100, 400, 10, 20, 0);

            // The part a1_ of the upper flange above the axis, less the rest of the section below it,
            // carries the axial force: 0.7375 * 8000 - (2100 + 1800 + 1000) = 1000.
            Assert.Equal(0.7375, a1_, 10);
            Assert.Equal(1000, a1_ * 8000 - ((1 - a1_) * 8000 + 1800 + 1000), 6);
            // The upper flange is the same whether or not the web is welded.
            Assert.Equal(section.get_a1(235000, 1.0, 235, 300, 6, 100, 400, 10, 20, 4), a1_, 10);
        }
    }
}
