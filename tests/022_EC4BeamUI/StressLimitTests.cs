/*
 * Draws the upper concrete stresses of a calculated beam's first SLS combination in the Results
 * task and reads back the limit series drawn beside them. DrawConcreteStresses runs inside the
 * program's domain. It prepares the job files, selects the Stresses page, chooses the source type,
 * the combination and the stress, then finds the chart series labelled "Drawing stress". The
 * series' first Y value and the beam's fck are handed back through domain data. The test checks
 * them against 0.85 fck / γc.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4BeamUIPart
{
    /// <summary>
    /// The Results task's view of a calculated beam, on the kernel's files written by
    /// <see cref="BeamChecksTests.WriteKernelFiles"/>: the limit drawn beside a combination's
    /// concrete stresses (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class StressLimitTests
    {
        [Fact]
        public void TheConcreteStressesOfAnSLSCombination_AreDrawnWithTheDesignStrength()
        {
            AppDomain program = Ec4Program.Run(DrawConcreteStresses);

            // The default concrete C20/25 and γc = 1.5: 0.85 fck / γc = 0.85 × 20 / 1.5 = 11.333 N/mm².
            Assert.Equal(20.0, program.GetData("fck"));
            // The precision of 3 compares the values rounded to three decimals, so 11.3333…
            // matches 11.333.
            Assert.Equal(11.333, (double)program.GetData("drawn limit"), 3);
        }

        private static void DrawConcreteStresses()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_stresslimit_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            BeamJobsTests.WriteSectionResults(job, beam);
            BeamChecksTests.WriteKernelFiles(job, beam);
            Ec4Program.Task(@"Beam\Results");
            Form view = Ec4Program.View("tskBeamResults");
            TabControl tabs = (TabControl)view.Controls.Find("tabResults", true).Single();
            // The page is found by its key, so the order of the tabs does not matter.
            tabs.SelectedIndex = tabs.TabPages.IndexOfKey("pgStresses");
            // Pending window messages are handled here so the newly shown page is set up before
            // its radio buttons and combo box are chosen.
            Application.DoEvents();
            BeamChecksTests.Choose(view, "rdSourceTypes", "Source type comb SLS");
            BeamChecksTests.Choose(view, "rdSources", beam.BeamSLSCombinations[0].Name);
            BeamChecksTests.Choose(view, "cboStress", "Stress concrete upper");
            EC4_Beam_UI.Views.frmOGLDesigner designer = (EC4_Beam_UI.Views.frmOGLDesigner)view.Controls.Find("frmBeamOGL", true).Single();
            // Single throws unless exactly one series in group 0 carries this label.
            C1.Win.C1Chart.ChartDataSeries limit = designer.c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Cast<C1.Win.C1Chart.ChartDataSeries>().Single(series => series.Label == "Drawing stress");
            // The first point's Y is passed through U_E2I for pressure before it is stored; this
            // converted value is the one compared with 11.333.
            AppDomain.CurrentDomain.SetData("drawn limit", Global_Classes.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (double)limit.Y[0]));
            AppDomain.CurrentDomain.SetData("fck", beam.Materials.ConcreteStrengthClassfck);
            BeamJobsTests.Delete(job);
        }
    }
}
