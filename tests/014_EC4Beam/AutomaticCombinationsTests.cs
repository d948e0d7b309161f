using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>A beam's automatic combinations, generated in its Loads view and undone and redone from the Edit menu (<see cref="Ec4Program"/>).</summary>
    [Collection("EC4_UI program")]
    public class AutomaticCombinationsTests
    {
        [Fact]
        public void GeneratedCombinations_AreUndoneAndRedoneAsGenerated()
        {
            AppDomain program = Ec4Program.Run(GenerateUndoAndRedo);

            // The self weights of the steel and the concrete are before the concrete: the
            // construction phase has its SLS combinations, each once.
            string[] generated = (string[])program.GetData("generated");
            Assert.Contains(generated, name => name.StartsWith("Construction phase"));
            Assert.Equal(generated.Distinct(), generated);
            Assert.Equal(new string[0], program.GetData("undone"));
            Assert.Equal(generated, program.GetData("redone"));
        }

        private static void GenerateUndoAndRedo()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_combinations_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = ProjectTreeCopyTests.Combined(job);
            AppDomain.CurrentDomain.SetData("generated", SLSCombinations(beam));
            Ec4Program.Click("Edit", "Undo");
            AppDomain.CurrentDomain.SetData("undone", SLSCombinations(beam));
            Ec4Program.Click("Edit", "Redo");
            AppDomain.CurrentDomain.SetData("redone", SLSCombinations(beam));
            BeamJobsTests.Delete(job);
        }

        /// <summary>The names of the beam's SLS combinations, in order.</summary>
        private static string[] SLSCombinations(Beam beam)
        {
            return Enumerable.Range(0, beam.BeamSLSCombinations.NumberOfChildren).Select(i => beam.BeamSLSCombinations[i].Name).ToArray();
        }
    }
}
