/*
 * Checks the program's start. With a null job the licence refusal shows and the main window never
 * opens. With an empty job the main window opens with its menus and task list. Each shown form is
 * reported as text beginning with its type name.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>The composite program's start as a user runs it (<see cref="Ec4Program"/>).</summary>
    [Collection("EC4_UI program")]
    public class StartTests
    {
        [Fact]
        public void WithTheLicenceRefused_TheRefusalShowsAndNoMainWindowOpens()
        {
            string[] shown = (string[])Ec4Program.Run(null).GetData("shown");

            Assert.Contains(shown, form => form.Contains("The licence was denied."));
            Assert.DoesNotContain(shown, form => form.StartsWith("EC4_UI.frmMain"));
        }

        [Fact]
        public void BehindTheCheck_TheStartReachesTheMainWindowWithItsMenusAndTaskList()
        {
            string main = ((string[])Ec4Program.Run(delegate { }).GetData("shown")).Single(form => form.StartsWith("EC4_UI.frmMain"));

            foreach (string menu in new[] { "File", "Edit", "Beam", "Slab", "Column", "Help" })
                Assert.Contains("\n" + menu + "\n", main);
            foreach (string task in new[] { @"Beam\Global data", @"Beam\Calculation", @"Column\Global data", @"Slab\Global data", @"Slab\Calculation" })
                Assert.Contains("\n" + task + "\n", main);
        }
    }
}
