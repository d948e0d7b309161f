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
    /// The bending envelope of the Checks task's view for sections of class 3, on the kernel's
    /// files written by <see cref="BeamChecksTests.WriteShear"/> (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class BendingEnvelopeTests
    {
        [Fact]
        public void TheBendingEnvelopeOfAClass3Section_TakesTheConcreteStressOverItsDesignStrength()
        {
            AppDomain program = Ec4Program.Run(EnvelopeOfClass3);

            // The default C20/25 and γc = 1.5: fcd = 0.85 × 20 / 1.5 = 11.333 N/mm²; the concrete's
            // top stress 8.5 N/mm², all else 0: 8.5 / 11.333 = 0.75.
            Assert.Equal(0.75, program.GetData("Bending"));
        }

        private static void EnvelopeOfClass3()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_bendingenvelope_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            BeamJobsTests.WriteSectionResults(job, beam);
            BeamChecksTests.WriteKernelFiles(job, beam);
            BeamChecksTests.WriteShear(job, beam);
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            int nodes = beam.MeshedModel.Nodes.Length, members = beam.MeshedModel.Members.Length, supports = beam.BeamSupports.NumberOfChildren;
            int set = nodes + supports + 2 * members, uls = beam.BeamULSCombinations.NumberOfChildren;
            // Every section of class 3.
            byte[] classes = File.ReadAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"));
            for (int record = 0; record < uls * members; record++)
                for (int i = 0; i < 6; i++)
                    BitConverter.GetBytes(3).CopyTo(classes, record * 137 + 33 + 4 * i);
            File.WriteAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"), classes);
            // The first member's concrete top stress (σ[2]) at its start, 8.5 N/mm², in every ULS combination.
            byte[] forces = File.ReadAllBytes(Path.Combine(results, "FILE.COU_FISS"));
            for (int k = 0; k < uls; k++)
                BitConverter.GetBytes(8.5f).CopyTo(forces, (1 + set * k + nodes + supports + members) * 128 + 4 + 4 * 2);
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), forces);
            Ec4Program.Task(@"Beam\Checks");
            Form view = Ec4Program.View("tskBeamChecks");
            BeamJobsTests.Add(view, "btnBendingAndShearEnvelopes");
            Control grid = view.Controls.Find("dgGrid", true).Single();
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            AppDomain.CurrentDomain.SetData("Bending", shown.Rows[0]["Bending"]);
            BeamJobsTests.Delete(job);
        }
    }
}
