/*
 * Checks how the Project data view and the project tree feed the beam, slab and column parts of
 * the composite job. Values typed once into the view are read back from each part's Construction,
 * reached through casts from that part's document, to show that one entry reaches all three. The
 * tree tests press ToolBox buttons, which act on the focused node, and read back child counts and
 * node display names through Nodes. The double-click test sends raw mouse messages to the grid
 * that draws the tree's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The project's data and global data (the Project data task's view) and the project tree
    /// (the Project dock window), as the main window joins them (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class ProjectJobsTests
    {
        [Fact]
        public void ProjectAndGlobalData_TypedIntoTheProjectDataView_AreStoredInTheJob()
        {
            AppDomain program = Ec4Program.Run(EnterProjectData);

            // Gamma_m0 1.1 and Zone 4 reach all three constructions, the zone as the enum value
            // ZONE_4, while the engineer name goes to the composite document.
            Assert.Equal(new object[] { "J. Smith", 1.1, 1.1, 1.1, "ZONE_4", "ZONE_4", "ZONE_4" }, program.GetData("stored"));
        }

        private static void EnterProjectData()
        {
            Ec4Program.Task(@"Project\Project data");
            Form view = Ec4Program.View("tskProjectData");
            Ec4Program.Enter(view, "txtEngineer_Name", "J. Smith");
            Ec4Program.Enter(view, "txtGamma_m0", "1.1");
            // The combo is given its displayed text, "Zone 4", not the enum name.
            Ec4Program.Enter(view, "cboZone", "Zone 4");
            EC4_App.EC4CompositeApplication app = Ec4Program.Workspace.App;
            EC4_Beam.Construction_Data_Structure.Construction beam = (EC4_Beam.Construction_Data_Structure.Construction)app.BeamApp.Document.Construction;
            EC4_Slab.Construction_Data_Structure.Construction slab = (EC4_Slab.Construction_Data_Structure.Construction)app.SlabApp.Document.Construction;
            EC4_Column.Construction_Data_Structure.Construction column = (EC4_Column.Construction_Data_Structure.Construction)app.ColumnApp.Document.Construction;
            AppDomain.CurrentDomain.SetData("stored", new object[] { app.Document.Engineer_Name, beam.gamma_m0, slab.gamma_m0, column.gamma_m0, beam.Zone.ToString(), slab.Zone.ToString(), column.Zone.ToString() });
        }

        [Fact]
        public void ARoofTypeChosenInTheProjectDataView_IsStoredForBeamsSlabsAndColumns()
        {
            AppDomain program = Ec4Program.Run(ChooseRoofType);

            // The second roof type is stored as "I" in each of the three constructions.
            Assert.Equal(new[] { "I", "I", "I" }, program.GetData("stored"));
        }

        private static void ChooseRoofType()
        {
            Ec4Program.Task(@"Project\Project data");
            Form view = Ec4Program.View("tskProjectData");
            // The second item's displayed text is read from the combo itself, and Enter types that
            // text, so the test does not rely on how the list is worded.
            ComboBox roofType = (ComboBox)view.Controls.Find("cboRoof_Type", true).Single();
            Ec4Program.Enter(view, "cboRoof_Type", roofType.GetItemText(roofType.Items[1]));
            EC4_App.EC4CompositeApplication app = Ec4Program.Workspace.App;
            EC4_Beam.Construction_Data_Structure.Construction beam = (EC4_Beam.Construction_Data_Structure.Construction)app.BeamApp.Document.Construction;
            EC4_Slab.Construction_Data_Structure.Construction slab = (EC4_Slab.Construction_Data_Structure.Construction)app.SlabApp.Document.Construction;
            EC4_Column.Construction_Data_Structure.Construction column = (EC4_Column.Construction_Data_Structure.Construction)app.ColumnApp.Document.Construction;
            AppDomain.CurrentDomain.SetData("stored", new[] { beam.RoofType.ToString(), slab.RoofType.ToString(), column.RoofType.ToString() });
        }

        [Fact]
        public void ProjectTree_AddsCopiesAndRemovesMembersAndSectionTypes()
        {
            AppDomain program = Ec4Program.Run(EditProjectTree);

            // One beam after Add beam, two after Copy, and one again after Remove.
            Assert.Equal(new[] { 1, 2, 1 }, program.GetData("beams"));
            string[] tree = (string[])program.GetData("tree");
            // The copy is named with a leading underscore, and the original "Beam 0" is the one
            // removed.
            Assert.Contains("_Beam 0", tree);
            Assert.DoesNotContain("Beam 0", tree);
            Assert.Contains("Section type 0", tree);
            Assert.Contains("_Section type 0", tree);
        }

        private static void EditProjectTree()
        {
            Form toolBox = Ec4Program.View("ToolBox");
            TreeList tree = (TreeList)toolBox.Controls.Find("tlProjects", true).Single();
            EC4_App.EC4CompositeApplication app = Ec4Program.Workspace.App;
            List<int> beams = new List<int>();
            Ec4Program.Press(toolBox, "Add beam");
            beams.Add(app.BeamApp.Document.Construction.Root.NumberOfChildren);
            Ec4Program.Press(toolBox, "Copy");
            beams.Add(app.BeamApp.Document.Construction.Root.NumberOfChildren);
            // StartsWith("Beam ") skips the copy "_Beam 0", so the original gets the focus and
            // Remove takes it out.
            tree.FocusedNode = Nodes(tree).First(node => ((string)node.GetValue("DisplayName")).StartsWith("Beam "));
            Ec4Program.Press(toolBox, "Remove");
            beams.Add(app.BeamApp.Document.Construction.Root.NumberOfChildren);
            // Add beam section type followed by Copy leaves both "Section type 0" and its copy
            // "_Section type 0" in the tree.
            Ec4Program.Press(toolBox, "Add beam section type");
            Ec4Program.Press(toolBox, "Copy");
            AppDomain.CurrentDomain.SetData("beams", beams.ToArray());
            AppDomain.CurrentDomain.SetData("tree", Nodes(tree).Select(node => (string)node.GetValue("DisplayName")).ToArray());
        }

        [Fact]
        public void AColumnWithoutColumnSectionTypes_IsRefused()
        {
            AppDomain program = Ec4Program.Run(AddColumn);

            // Without a column section type, Add column shows a message naming section types and
            // adds nothing, so the column root keeps zero children.
            Assert.Contains("section type", (string)program.GetData("message"));
            Assert.Equal(0, program.GetData("columns"));
        }

        private static void AddColumn()
        {
            string message = null;
            Ec4Program.Answer(form => { message = Ec4Program.Message(form); return true; });
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add column");
            AppDomain.CurrentDomain.SetData("message", message);
            AppDomain.CurrentDomain.SetData("columns", Ec4Program.Workspace.App.ColumnApp.Document.Construction.Root.NumberOfChildren);
        }

        [Fact]
        public void ADoubleClickOnABeamsRowOfTheProjectTree_OpensThatBeam()
        {
            AppDomain program = Ec4Program.Run(OpenFirstBeam);

            // The second beam made shows first; the first one's row, double-clicked, shows it.
            Assert.Equal(new[] { "Beam 1", "Beam 0" }, program.GetData("beam shown"));
        }

        private static void OpenFirstBeam()
        {
            Form toolBox = Ec4Program.View("ToolBox");
            TreeList tree = (TreeList)toolBox.Controls.Find("tlProjects", true).Single();
            // A beam section type is added before the beams, and the two Add beam presses then
            // make "Beam 0" and "Beam 1".
            Ec4Program.Press(toolBox, "Add beam section type");
            Ec4Program.Press(toolBox, "Add beam");
            Ec4Program.Press(toolBox, "Add beam");
            // Before the double-click, the beam view shows the last beam added, "Beam 1".
            List<string> shown = new List<string> { Ec4Program.View("tskBeamGlobalData").Controls.Find("txtBeamName", true).Single().Text };
            DoubleClick(tree, Nodes(tree).Single(node => (string)node.GetValue("DisplayName") == "Beam 0"));
            shown.Add(Ec4Program.View("tskBeamGlobalData").Controls.Find("txtBeamName", true).Single().Text);
            AppDomain.CurrentDomain.SetData("beam shown", shown.ToArray());
        }

        /// <summary>Double-clicks a node's row of the tree with the left button, as the mouse's messages come.</summary>
        private static void DoubleClick(TreeList tree, TreeListNode node)
        {
            // The tree's rows are drawn by a DataGridView inside it, and the node's row is the one
            // whose Tag is the node.
            DataGridView rows = Ec4Program.Find<DataGridView>(tree).Single();
            DataGridViewRow row = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == node);
            System.Drawing.Rectangle cell = rows.GetCellDisplayRectangle(0, row.Index, false);
            // Packs the cell's centre into lParam, with y in the high 16 bits and x in the low 16.
            // A cell at Left 0 and Top 20, 100 wide and 22 high, gives x 50, y 31 and (31 << 16) |
            // 50 = 2031666.
            IntPtr at = (IntPtr)((cell.Top + cell.Height / 2) << 16 | (cell.Left + cell.Width / 2));
            // Button down, up, down again (a double-click), up.
            foreach (int message in new[] { 0x201, 0x202, 0x203, 0x202 })
            {
                // wParam is 1, the left-button flag, for the down and double-click messages, and 0
                // for the up messages.
                Message m = Message.Create(rows.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), at);
                // Each message goes straight to the grid's window procedure through WindowTarget,
                // not through the message queue, so the grid handles it before the next one is
                // built.
                rows.WindowTarget.OnMessage(ref m);
            }
            // Lets messages that were queued while handling the clicks run before the caller reads
            // the beam view.
            Application.DoEvents();
        }

        private static IEnumerable<TreeListNode> Nodes(TreeList tree)
        {
            // Flattens two levels only: each top node followed by its direct children;
            // grandchildren are not returned.
            return tree.Nodes.SelectMany(group => new[] { group }.Concat(group.Nodes));
        }
    }
}
