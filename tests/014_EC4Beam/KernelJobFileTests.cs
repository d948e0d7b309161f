/*
 * Builds a beam of two segments through its views, saves it, generates its loading cases and
 * combinations, runs the calculation and then reads the node table from the kernel job file that
 * the calculation writes. The delegate runs through Ec4Program.Run, and the nodes it stores with
 * SetData under a key are read back from the AppDomain that Run returns. The test then checks that
 * each node's segment number agrees with its position along the beam.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>
    /// The job file that a calculation writes for the maker's kernel (Kernel\Bin\KernelJob.txt
    /// beside the program), for a beam made in its views (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class KernelJobFileTests
    {
        [Fact]
        public void EachNodeOfTheJobFile_NamesTheSegmentItLiesIn()
        {
            AppDomain program = Ec4Program.Run(CalculateTwoSegments);

            // Segments of 3 m and 4.5 m: a node up to 3000 mm lies in the first, every later one in the second.
            double[][] nodes = (double[][])program.GetData("nodes (segment, x)");
            Assert.NotEmpty(nodes);
            // A node at exactly x = 3000 counts as the first segment; one at 4500 counts as the
            // second.
            Assert.All(nodes, node => Assert.Equal(node[1] <= 3000.0 ? 1.0 : 2.0, node[0]));
        }

        private static void CalculateTwoSegments()
        {
            // A unique temporary path keeps runs apart; the beam is saved there before loading
            // cases are generated, and the file is deleted at the end.
            string job = Path.Combine(Path.GetTempPath(), "ec4_kerneljob_" + Guid.NewGuid().ToString("N") + ".cmp");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            Form view = Ec4Program.View("tskBeamGlobalData");
            BeamJobsTests.Add(view, "btnAddSegment");
            BeamJobsTests.Add(view, "btnAddSegment");
            BeamJobsTests.Type(view, "dgSegments", 0, "3");
            BeamJobsTests.Type(view, "dgSegments", 1, "4.5");
            BeamJobsTests.Add(view, "btnAddSupport");
            BeamJobsTests.Add(view, "btnAddSupport");
            BeamJobsTests.Type(view, "dgSupports", 0, "0");
            BeamJobsTests.Type(view, "dgSupports", 1, "7.5");
            BeamJobsTests.Add(view, "btnAddSectionRegion");
            BeamJobsTests.Add(view, "btnAddConnectorRegion");
            BeamJobsTests.Add(view, "btnAddLoadingCase");
            BeamJobsTests.Add(view, "btnAddDistributedLoad");
            // The handler for the file dialog is set up before Save as is clicked; the second
            // handler, set up afterwards, presses OK on any form whose title starts with Warning.
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            BeamJobsTests.Add(view, "btnGenerateLoadingCases");
            BeamJobsTests.Add(view, "btnGenerateCombinations");
            string file = Path.Combine(Ec4Program.Workspace.App.BeamApp.StartupDirectory, "Kernel", "Bin", "KernelJob.txt");
            // The old job file is removed first, so the lines read below can only come from this
            // calculation.
            File.Delete(file);
            Ec4Program.Task(@"Beam\Calculation");
            Ec4Program.Press(Ec4Program.View("tskBeamCalculation"), "Calculate");
            // Waits at least 1 s (10 × 100 ms) and at most 10 s, stopping early once the main
            // window is enabled again; DoEvents keeps the UI thread handling messages while it
            // waits.
            for (int i = 0; i < 100 && (i < 10 || !Ec4Program.Main.Enabled); i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            string[] lines = File.ReadAllLines(file);
            // The node block opens with a line "NODES n"; Substring(6) reads n after that
            // six-character prefix, and the next n lines are taken, so "NODES 12" yields 12 node
            // lines.
            int start = Array.FindIndex(lines, line => line.StartsWith("NODES "));
            // Only the first two space-separated fields of each line are parsed, with the
            // invariant culture, so the decimal point does not depend on the machine's locale.
            AppDomain.CurrentDomain.SetData("nodes (segment, x)", lines.Skip(start + 1).Take(int.Parse(lines[start].Substring(6)))
                .Select(line => line.Split(' ').Take(2).Select(field => double.Parse(field, CultureInfo.InvariantCulture)).ToArray()).ToArray());
            BeamJobsTests.Delete(job);
        }
    }
}
