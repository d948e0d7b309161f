using System;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// Return and Tab in a view's grid (<see cref="Ec4Program"/>), as keys that the program's own
    /// message loop hands to the grid.
    /// </summary>
    [Collection("EC4_UI program")]
    public class GridKeysTests
    {
        [Fact]
        public void ReturnAndTab_InTheBeamsSupportsGrid_KeepTheValuesAndMoveTheCurrentCell()
        {
            AppDomain program = Ec4Program.Run(TypeSupports);

            // Typed in m, kept in mm: supports at 4 and 7.5 m = 4000 and 7500 mm.
            Assert.Equal(new[] { 4000.0, 7500.0 }, program.GetData("supports (mm)"));
            // From the first row's position, Return went down a row, Tab a column on.
            Assert.Equal(new[] { 1, 2 }, program.GetData("current cell"));
        }

        /// <summary>
        /// A beam of 7.5 m on two supports; 4 typed into the first support's position and Return
        /// pressed, then 7.5 into the cell Return went to and Tab pressed. The keys go through the
        /// program's message loop once this job is done, before the main window closes.
        /// </summary>
        private static void TypeSupports()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            Beam beam = (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
            Form view = Ec4Program.View("tskBeamGlobalData");
            BeamJobsTests.Add(view, "btnAddSegment");
            BeamJobsTests.Type(view, "dgSegments", 0, "7.5");
            BeamJobsTests.Add(view, "btnAddSupport");
            BeamJobsTests.Add(view, "btnAddSupport");
            DataGridView grid = (DataGridView)view.Controls.Find("dgSupports", true).Single();
            // The keyboard on the main window, as a click on it gives it (Xvfb has no window manager to).
            KeyboardFocus.Give(Ec4Program.Main.Handle);
            Application.DoEvents();
            grid.Focus();
            grid.CurrentCell = grid.Rows[0].Cells[1];
            TypeThen(grid, "4", "{ENTER}");
            // Queued behind the Return's keys.
            grid.BeginInvoke((MethodInvoker)delegate { TypeThen(grid, "7.5", "{TAB}"); });
            Ec4Program.Main.FormClosing += delegate
            {
                AppDomain.CurrentDomain.SetData("supports (mm)", new[] { ((Support)beam.BeamSupports[0]).Position.X, ((Support)beam.BeamSupports[1]).Position.X });
                AppDomain.CurrentDomain.SetData("current cell", new[] { grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex });
            };
        }

        /// <summary>Types a text into the grid's current cell and sends the key that ends it.</summary>
        private static void TypeThen(DataGridView grid, string text, string key)
        {
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            SendKeys.Send(key);
        }
    }
}
