using System;
using System.IO;
using CheckLicense;
using Xunit;

namespace Tests.CheckLicense
{
    /// <summary>The web licence check of CyteRen against the licence client that always refuses.</summary>
    public class CheckTests
    {
        [Fact]
        public void AProgramIsRefusedWithTheServersReason()
        {
            Check check = new Check();
            Assert.True(check.Init(new[] { "Expert Composite" }, "en-US"));

            // Server first, then stored licence first: both end in the server's refusal.
            Assert.False(check.CheckRun("Expert Composite", 3, true, true));
            Assert.Equal(WebLicense.LICENSE_ERROR.LICENSE_DENIED, check.GetLastError());
            Assert.False(check.CheckRun("Expert Composite", 3, false, true));
            Assert.Equal(WebLicense.LICENSE_ERROR.LICENSE_DENIED, check.GetLastError());
            Assert.False(check.CheckFeature("Expert Composite", "FULL"));
        }

        [Fact]
        public void WithoutProgramsInitFailsAndNothingRuns()
        {
            Check check = new Check();
            Assert.False(check.Init(new string[0], "en-US"));
            Assert.False(check.CheckRun("Expert Composite", 3, true, true));
        }
    }
}
