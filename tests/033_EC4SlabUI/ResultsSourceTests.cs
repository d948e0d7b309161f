using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4SlabUI
{
    /// <summary>
    /// The source (loading case or combination) of the results shown in Slab\Results, on the
    /// calculated slab of <see cref="SlabJobsTests"/> (its ULS combinations "Mixed phase basic 0"
    /// and "Mixed phase basic 1"), its results written in the kernel's format.
    /// </summary>
    [Collection("EC4_UI program")]
    public class ResultsSourceTests
    {
        [Fact]
        public void TheMomentsOfACombinationRenamed_AfterTheRenameIsUndone_ShowTheFirstCombination()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(ShowMomentsThenUndoRename));

            Assert.Equal("Mixed phase basic 0", program.GetData("source"));
        }

        /// <summary>The second ULS combination renamed, its moments shown, then Edit > Undo.</summary>
        private static void ShowMomentsThenUndoRename()
        {
            CalculateSlab();
            Ec4Program.Task(@"Slab\Global data");
            Form data = Ec4Program.View("tskSlabGlobalData");
            SlabChecksTests.Choose(data, "dgCombinationsULS", null);
            SlabChecksTests.Type(Ec4Program.Find<DataGridView>(data.Controls.Find("dgCombinationsULS", true).Single()).First(), 1, 0, "Renamed");
            Ec4Program.Task(@"Slab\Results");
            Form view = Ec4Program.View("tskSlabResults");
            SlabChecksTests.Choose(view, "pgForces", null);
            SlabChecksTests.Choose(view, "rdSourceTypes", "Source type comb ULS");
            SlabChecksTests.Choose(view, "rdSources", "Renamed");
            SlabChecksTests.Choose(view, "cboForce", "Mz");
            Ec4Program.Click("Edit", "Undo");
            AppDomain.CurrentDomain.SetData("source", view.Controls.Find("rdSources", true).Single().Text);
        }

        [Fact]
        public void TheForcesOfSLSCombinations_OnASlabWithNone_ShowNoSourceAndNoValues()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(ShowSLSForces));

            Assert.Equal(new object[] { "", 0 }, program.GetData("results"));
        }

        private static void ShowSLSForces()
        {
            CalculateSlab();
            Ec4Program.Task(@"Slab\Results");
            Form view = Ec4Program.View("tskSlabResults");
            SlabChecksTests.Choose(view, "pgForces", null);
            SlabChecksTests.Choose(view, "rdSourceTypes", "Source type comb SLS");
            Shown(view);
        }

        [Fact]
        public void TheVerticalReactionsOfULSCombinations_OnASlabWithNone_ShowNoSourceAndNoValues()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(ShowULSReactions));

            Assert.Equal(new object[] { "", 0 }, program.GetData("results"));
        }

        /// <summary>Both ULS combinations removed, then the vertical reactions of ULS combinations shown.</summary>
        private static void ShowULSReactions()
        {
            Form view = ReactionsOfULSCombinations("btnRemoveCombinationULS", "btnRemoveCombinationULS");
            SlabChecksTests.Choose(view, "pgDisplacements", null);
            SlabChecksTests.Choose(view, "pgReactions", null);
            Shown(view);
        }

        [Fact]
        public void TheReactionsOfAULSCombinationAdded_AfterTheAddIsUndone_ShowNoSourceAndNoValues()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(ShowReactionsThenUndoAdd));

            Assert.Equal(new object[] { "", 0 }, program.GetData("results"));
        }

        /// <summary>Both ULS combinations removed and one added, its vertical reactions shown, then Edit > Undo.</summary>
        private static void ShowReactionsThenUndoAdd()
        {
            Form view = ReactionsOfULSCombinations("btnRemoveCombinationULS", "btnRemoveCombinationULS", "btnAddCombinationULS");
            Ec4Program.Click("Edit", "Undo");
            Shown(view);
        }

        /// <summary>The calculated slab's ULS combinations' buttons clicked, then Fy of its ULS combinations chosen in Slab\Results.</summary>
        private static Form ReactionsOfULSCombinations(params string[] buttons)
        {
            CalculateSlab();
            Ec4Program.Task(@"Slab\Global data");
            Form data = Ec4Program.View("tskSlabGlobalData");
            SlabChecksTests.Choose(data, "dgCombinationsULS", null);
            foreach (string button in buttons)
                Ec4Program.Find<Button>(data).Single(b => b.Name == button).PerformClick();
            Ec4Program.Task(@"Slab\Results");
            Form view = Ec4Program.View("tskSlabResults");
            SlabChecksTests.Choose(view, "pgReactions", null);
            SlabChecksTests.Choose(view, "cboReaction", "Fy");
            SlabChecksTests.Choose(view, "rdSourceTypes", "Source type comb ULS");
            return view;
        }

        /// <summary>Hands back the source shown and the number of rows of the grid.</summary>
        private static void Shown(Form view)
        {
            Control grid = view.Controls.Find("dgGrid", true).Single();
            AppDomain.CurrentDomain.SetData("results", new object[] { view.Controls.Find("rdSources", true).Single().Text, ((DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null)).Rows.Count });
        }

        /// <summary>The slab calculated, its results then written in the kernel's format.</summary>
        private static void CalculateSlab()
        {
            SlabJobsTests.CalculateSlab();
            Application.DoEvents();
            Slab slab = ((Construction)Ec4Program.Workspace.App.SlabApp.Document.Construction).ActiveSlab;
            string results = Path.Combine(Path.ChangeExtension(Environment.GetEnvironmentVariable("EC4_SLAB_JOB"), null), slab.Name);
            SlabJobsTests.WriteResults(results);
            // The loading case's results, all 0: a header, then a block a node, support and member's forces and stresses.
            File.WriteAllBytes(Path.Combine(results, "FILE.RNR_NFISS"), new byte[(1 + slab.MeshedModel.Nodes.Length + slab.Supports.NumberOfChildren + 2 * slab.MeshedModel.Members.Length) * 128]);
        }
    }
}
