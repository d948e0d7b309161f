using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>
    /// A beam copied in the project tree (<see cref="Ec4Program"/>), with its automatic loading cases.
    /// </summary>
    [Collection("EC4_UI program")]
    public class ProjectTreeCopyTests
    {
        [Fact]
        public void ACopiedBeam_GetsTheSameCombinationFactorsAsItsSource()
        {
            AppDomain program = Ec4Program.Run(CopyAndCombine);

            // The concrete's self weight is factored 1.50 in the construction phase's basic
            // combinations, in the source and in its copy alike.
            string[] source = (string[])program.GetData("source");
            Assert.Contains("1.5", source);
            Assert.Equal(source, program.GetData("copy"));
        }

        private static void CopyAndCombine()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_treecopy_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = Combined(job);
            Form toolBox = Ec4Program.View("ToolBox");
            EC4_Beam.EC4BeamApp.EC4BeamApplication app = Ec4Program.Workspace.App.BeamApp;
            AppDomain.CurrentDomain.SetData("source", SelfWeightFactors(beam));
            Ec4Program.Press(toolBox, "Copy");
            Beam copy = (Beam)app.Document.Construction.ActiveSubRoot;
            app.GenerateAutomaticCombinations(false);
            AppDomain.CurrentDomain.SetData("copy", copy == beam ? null : SelfWeightFactors(copy));
            BeamJobsTests.Delete(job);
        }

        /// <summary>
        /// A 7.5 m beam on two supports, with a loading case and its line load, saved as the job,
        /// and its automatic loading cases and combinations generated in its views.
        /// </summary>
        internal static Beam Combined(string job)
        {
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
            BeamJobsTests.Add(view, "btnAddDistributedLoad");
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            BeamJobsTests.Add(view, "btnGenerateLoadingCases");
            BeamJobsTests.Add(view, "btnGenerateCombinations");
            return beam;
        }

        /// <summary>The factor of every loading case of the concrete's self weight in each ULS combination, in order.</summary>
        private static string[] SelfWeightFactors(Beam beam)
        {
            return Enumerable.Range(0, beam.BeamULSCombinations.NumberOfChildren)
                .Select(i => ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)beam.BeamULSCombinations[i]).CombinationTable)
                .SelectMany(table => table.Rows.Cast<System.Data.DataRow>())
                .Where(row => ((string)row[0]).StartsWith("Concrete"))
                .Select(row => Convert.ToString(row[1], System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }
    }
}
