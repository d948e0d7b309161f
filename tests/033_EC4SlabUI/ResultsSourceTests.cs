using System;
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
            SlabJobsTests.CalculateSlab();
            Application.DoEvents();
            Slab slab = ((Construction)Ec4Program.Workspace.App.SlabApp.Document.Construction).ActiveSlab;
            string results = Path.Combine(Path.ChangeExtension(Environment.GetEnvironmentVariable("EC4_SLAB_JOB"), null), slab.Name);
            SlabJobsTests.WriteResults(results);
            // The loading case's results, all 0: a header, then a block a node, support and member's forces and stresses.
            File.WriteAllBytes(Path.Combine(results, "FILE.RNR_NFISS"), new byte[(1 + slab.MeshedModel.Nodes.Length + slab.Supports.NumberOfChildren + 2 * slab.MeshedModel.Members.Length) * 128]);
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
    }
}
