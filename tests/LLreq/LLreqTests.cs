/*
 * Runs the built LLreq.exe as a child process with command-line options and checks its exit codes
 * and the files it writes. Each test instance creates a fresh temporary folder and points both
 * application data variables at it, so the user id the tool stores stays inside that folder.
 * Dispose then deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.LLreq
{
    /// <summary>The licence request tool, run as the built LLreq.exe beside the tests.</summary>
    public class LLreqTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance; xUnit creates one instance per test, so no two tests share a
        /// folder.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "llreq-" + Guid.NewGuid().ToString("N"));

        public LLreqTests()
        {
            Directory.CreateDirectory(home);
        }

        public void Dispose()
        {
            Directory.Delete(home, true);
        }

        private int Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LLreq.exe");
            // Arguments are joined with single spaces and no quoting, so no value may contain a
            // space.
            var info = new ProcessStartInfo(exe, string.Join(" ", args)) { UseShellExecute = false };
            // The licence object keeps the user id under the user's application data.
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            info.EnvironmentVariables["APPDATA"] = home;
            // The wait has no timeout, so a tool that never exits would hang the test.
            using (Process p = Process.Start(info))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void AnOptionWithNoValueExitsMinusOne()
        {
            // Exit codes are a byte on Linux: -1 arrives as 255.
            Assert.Equal(-1 & 0xFF, Run("/f", "CHECK", "/u") & 0xFF);
        }

        [Fact]
        public void GuidWritesThisMachinesIdToTheFile()
        {
            string file = Path.Combine(home, "guid.txt");
            // 1 is the success code for these commands. The second run writes the same id, so the
            // value is fixed for the machine rather than new on each call.
            Assert.Equal(1, Run("/f", "GUID", "/p", file));
            string id = File.ReadAllText(file).Trim();
            Assert.True(Guid.TryParse(id, out _));
            Assert.Equal(1, Run("/f", "GUID", "/p", file));
            Assert.Equal(id, File.ReadAllText(file).Trim());
        }

        [Fact]
        public void SetIdThenGetIdGivesTheIdBack()
        {
            string file = Path.Combine(home, "user.txt");
            // SETID stores the id under home, and a separate GETID process reads it back; this
            // works only because both runs share the same folder.
            Assert.Equal(1, Run("/f", "SETID", "/u", "engineer7"));
            Assert.Equal(1, Run("/f", "GETID", "/p", file));
            Assert.Equal("engineer7", File.ReadAllText(file).Trim());
        }

        [Fact]
        public void GetForAUserIsRefused()
        {
            // 2 is LICENSE_DENIED in LicenseLibrary.License.LICENSE_ERROR.
            Assert.Equal(2, Run("/f", "GET", "/u", "engineer7", "/pros", "EC4_Beam", "EC4_Slab"));
        }
    }
}
