/*
 * Builds a 7.5 m beam on supports at 0 and 7.5 m whose only loading case is applied after the
 * concrete. It saves the beam, generates its combinations and counts those of the construction
 * phase. It then runs the calculation, writes the kernel's result files and reads the first row of
 * the Checks view's rod diameter envelope. Each value reaches the test through the program's
 * domain data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>
    /// The cracking check's envelope of the largest rod diameter, from the Checks task's view, on
    /// the kernel's files written by <see cref="BeamChecksTests.WriteKernelFiles"/> (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class CrackRodDiameterEnvelopeTests
    {
        [Fact]
        public void TheRodDiameterEnvelope_OfABeamLoadedAfterTheConcreteOnly_ShowsItsCurrentRods()
        {
            AppDomain program = Ec4Program.Run(EnvelopeOfLoadAfterConcreteOnly);

            // A permanent load only, after the concrete: no construction-phase combination.
            Assert.Equal(0, program.GetData("construction-phase combinations"));
            // The section type's top rods, the database's Φ8, shown in m.
            Assert.Equal(0.008, program.GetData("Current rod diam"));
        }

        private static void EnvelopeOfLoadAfterConcreteOnly()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_crackenvelope_" + Guid.NewGuid().ToString("N") + ".cmp");
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add beam section type");
            Ec4Program.Press(toolBox, "Add beam");
            Beam beam = (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
            Form view = Ec4Program.View("tskBeamGlobalData");
            BeamJobsTests.Add(view, "btnAddSegment");
            BeamJobsTests.Type(view, "dgSegments", 0, "7.5");
            BeamJobsTests.Add(view, "btnAddSupport");
            BeamJobsTests.Add(view, "btnAddSupport");
            BeamJobsTests.Type(view, "dgSupports", 0, "0");
            BeamJobsTests.Type(view, "dgSupports", 1, "7.5");
            BeamJobsTests.Add(view, "btnAddSectionRegion");
            BeamJobsTests.Add(view, "btnAddConnectorRegion");
            BeamJobsTests.Add(view, "btnAddLoadingCase");
            // Its phase: after the concrete (the second of the list).
            Control phase = view.Controls.Find("gbLoadApplicationPhase", true).Single();
            // The phase is picked by its text: the first column of the second row of the phase
            // table behind the group box's first data binding.
            BeamChecksTests.Choose(view, "gbLoadApplicationPhase", (string)((EC4_Beam_UI.vcoLoadsView)phase.DataBindings[0].DataSource).LoadingCaseDataAdapter.LoadApplicationPhases.Rows[1][0]);
            BeamJobsTests.Add(view, "btnAddDistributedLoad");
            // The job is saved before the generation below, as ProjectTreeCopyTests.Combined also
            // does.
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            // Any form whose title starts with Warning during the generation is answered OK.
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            BeamJobsTests.Add(view, "btnGenerateCombinations");
            // Counts only the SLS combinations whose phase is the construction phase.
            AppDomain.CurrentDomain.SetData("construction-phase combinations", Enumerable.Range(0, beam.BeamSLSCombinations.NumberOfChildren)
                .Count(i => ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)beam.BeamSLSCombinations[i]).Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION));
            Ec4Program.Task(@"Beam\Calculation");
            Ec4Program.Press(Ec4Program.View("tskBeamCalculation"), "Calculate");
            // Waits in steps of 100 ms for at least 1 s and at most 10 s, and stops after the
            // first second once the main window is enabled: if it is enabled at 2.5 s, the loop
            // ends at i = 25.
            for (int i = 0; i < 100 && (i < 10 || !Ec4Program.Main.Enabled); i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            // The section results and the kernel's files are written after the calculation has
            // run, for the Checks view to read.
            BeamJobsTests.WriteSectionResults(job, beam);
            BeamChecksTests.WriteKernelFiles(job, beam);
            Ec4Program.Task(@"Beam\Checks");
            Form checks = Ec4Program.View("tskBeamChecks");
            BeamJobsTests.Add(checks, "btnMaxRodDiamEnvelope");
            Control grid = checks.Controls.Find("dgGrid", true).Single();
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            // A grid with no table, or with a table that lacks this column, gives null, so the
            // assertion fails on the value instead of the run throwing.
            AppDomain.CurrentDomain.SetData("Current rod diam", shown != null && shown.Columns.Contains("Current rod diam") ? shown.Rows[0]["Current rod diam"] : null);
            BeamJobsTests.Delete(job);
        }
    }
}
