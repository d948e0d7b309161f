/*
 * Builds an Instant_Combination and checks its DisplayName. This is the name with spaces trimmed,
 * then each case as a two-decimal factor times its trimmed name, joined by " + ", inside
 * parentheses that stay empty while there are no cases.
 */
using AnalysisManagementKernel;
using Xunit;

namespace Tests.AnalysisManagementKernel
{
    public class Instant_CombinationTests
    {
        [Fact]
        public void DisplayNameListsFactoredCases()
        {
            Instant_Combination c = new Instant_Combination(" C1 ", INSTANT_LIMIT_STATE.ULS);
            Assert.Equal("C1()", c.DisplayName);
            c.AddToDictionary(new Instant_LoadingCase("G", INSTANT_LOAD_TYPE.G), 1.35);
            c.AddToDictionary(new Instant_LoadingCase("Q ", INSTANT_LOAD_TYPE.Q), 1.5);
            Assert.Equal("C1(1.35*G + 1.50*Q)", c.DisplayName);
        }
    }
}
