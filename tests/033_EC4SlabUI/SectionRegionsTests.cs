using System;
using System.Linq;
using System.Windows.Forms;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4SlabUI
{
    /// <summary>
    /// The section regions of a slab (Slab\Global data, its structure): the spans between its
    /// supports, of which the user picks the section type.
    /// </summary>
    [Collection("EC4_UI program")]
    public class SectionRegionsTests
    {
        [Fact]
        public void ARegionsLengthNameOrPosition_TypedInItsRow_IsNotShownAsTaken()
        {
            AppDomain program = Ec4Program.Run(TypeIntoTheRegion);

            // The 1 m slab on its supports at 0 and 1 has one region, 1 m (1000 mm) long, and the
            // row shows it so, in m, whatever was typed into its cells.
            Assert.Equal("Section region 0 0 1000; Section region 0|0|1|Section type 0", program.GetData("region"));
        }

        private static void TypeIntoTheRegion()
        {
            Form view = SlabJobsTests.NewSlabWithLoads(true);
            SlabJobsTests.Page(view, "pgSectionRegions");
            DataGridView grid = (DataGridView)view.Controls.Find("dgSectionRegions", true).Single();
            Type(grid, 2, "0.5");
            Type(grid, 1, "0.2");
            Type(grid, 0, "Region A");
            SectionRegion region = (SectionRegion)((Construction)Ec4Program.Workspace.App.SlabApp.Document.Construction).ActiveSlab.SectionRegions[0];
            AppDomain.CurrentDomain.SetData("region", region.Name + " " + region.Position.X + " " + region.Length + "; "
                + string.Join("|", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value))));
        }

        /// <summary>Types a value into a cell of the first row, as a user does, where the grid lets it.</summary>
        private static void Type(DataGridView grid, int column, string text)
        {
            grid.CurrentCell = grid.Rows[0].Cells[column];
            grid.Focus();
            if (grid.BeginEdit(true))
            {
                grid.EditingControl.Text = text;
                grid.EndEdit();
            }
            Application.DoEvents();
        }
    }
}
