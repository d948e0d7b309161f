/*
 * Opens the main window with no key or licence and checks that it starts as the demo version. The
 * single menu strip must hold a Run item, and the single status strip must hold an item whose text
 * ends in " - DEMO".
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>The building program's start, joined as Program.Main joins it.</summary>
    [Collection("BasicOperations units")]
    public class StartTests
    {
        [Fact]
        public void WithoutKeyOrLicenceTheMainWindowOpensAsTheDemoVersion()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                MenuStrip menus = program.Form.Controls.OfType<MenuStrip>().Single();
                Assert.Contains(menus.Items.Cast<ToolStripItem>(), item => item.Text == "Run");
                StatusStrip status = program.Form.Controls.OfType<StatusStrip>().Single();
                Assert.Contains(status.Items.Cast<ToolStripItem>(), item => item.Text.EndsWith(" - DEMO"));
            }
        }
    }
}
