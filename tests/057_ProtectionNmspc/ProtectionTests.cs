using System;
using Microsoft.Win32;
using ProtectionNmspc;
using Xunit;

namespace Tests.ProtectionNmspc
{
    /// <summary>The HASP check of CyteRen, with no dongle plugged in (stand-in driver).</summary>
    public class ProtectionTests
    {
        private const string KeyPath = "SOFTWARE\\C.C.S.\\Expert_Composite";

        private static PROTECTION_RESULTS Run(out bool[] flags, out HaspMessage message)
        {
            bool beam, slab, column, fire, building;
            message = HaspMessage.OK;
            PROTECTION_RESULTS res = new Protection().RunOrNot(false, out beam, out slab, out column, out fire, out building, ref message);
            flags = new[] { beam, slab, column, fire, building };
            return res;
        }

        [Fact]
        public void WithoutAKeyNothingRuns()
        {
            bool existed = Registry.CurrentUser.OpenSubKey(KeyPath) != null;
            Assert.False(existed, "the test needs a user registry without the Expert_Composite key");
            bool[] flags;
            HaspMessage message;

            // No passwords stored: the installation is not protected and the dongle is not asked.
            Assert.Equal(PROTECTION_RESULTS.CC32_IS_NOT_PROTECTED, Run(out flags, out message));
            Assert.Equal(HaspMessage.OK, message);
            Assert.All(flags, Assert.False);

            // Passwords stored (five parts, four hex words) but no key found locally nor on the
            // network: the login's "HASP not found" comes back and every module stays off.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key.SetValue("Data", "1234 5678 9ABC 0DEF 0");
            try
            {
                Assert.Equal(PROTECTION_RESULTS.KEY_NOT_FOUND, Run(out flags, out message));
                Assert.Equal(HaspMessage.VELRANEX_HASP_ERROR_NO_HASP, message);
                Assert.All(flags, Assert.False);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\C.C.S.");
            }
        }
    }
}
