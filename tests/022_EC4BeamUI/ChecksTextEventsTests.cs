/*
 * Runs a beam's connector check in the program's own application domain and records which change
 * events the checks adapter raises. CheckConnectors builds a calculated beam in a temporary job
 * and opens the Beam\Checks task. It then subscribes to the adapter's two text events and hands
 * the recorded event names back through domain data, which the test reads. One record covers the
 * button click and the other covers a single set of the adverse text. The record list is cleared
 * between the two steps, so each record holds only its own step's events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4BeamUIPart
{
    /// <summary>
    /// The Checks task's view of a calculated beam, on the kernel's files written by
    /// <see cref="BeamChecksTests.WriteKernelFiles"/>: what its adapter tells its listeners of the
    /// connector check's texts (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class ChecksTextEventsTests
    {
        [Fact]
        public void TheConnectorCheck_TellsOfItsCheckText_AndAnAdverseTextOfTheAdverseText()
        {
            AppDomain program = Ec4Program.Run(CheckConnectors);

            // Distinct keeps only the kinds of event raised, so the button may raise CheckText any
            // number of times, but it must raise nothing else.
            Assert.Equal(new[] { "CheckText" }, ((string[])program.GetData("connector check")).Distinct());
            // This is compared without Distinct, so setting the adverse text must raise
            // CheckAdverseText exactly once and no CheckText.
            Assert.Equal(new[] { "CheckAdverseText" }, program.GetData("adverse text"));
        }

        private static void CheckConnectors()
        {
            // A new GUID in the name gives each run its own job file in the temp folder.
            string job = Path.Combine(Path.GetTempPath(), "ec4_checktexts_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            BeamJobsTests.WriteSectionResults(job, beam);
            BeamChecksTests.WriteKernelFiles(job, beam);
            Ec4Program.Task(@"Beam\Checks");
            Form view = Ec4Program.View("tskBeamChecks");
            // The adapter is reached through the data source bound to the crack checkbox, which is
            // the checks view object.
            EC4_Beam_UI.Views.Adapters.ChecksDataAdapter adapter = ((EC4_Beam_UI.vcoChecksView)view.Controls.Find("chkCheck_For_Crack", true).Single().DataBindings[0].DataSource).ChecksDataAdapter;
            List<string> told = new List<string>();
            adapter.CheckTextChanged += delegate { told.Add("CheckText"); };
            adapter.CheckAdverseTextChanged += delegate { told.Add("CheckAdverseText"); };
            BeamJobsTests.Add(view, "btnConnectorCheck");
            // The array is copied before Clear, so this record keeps only what the button raised.
            AppDomain.CurrentDomain.SetData("connector check", told.ToArray());
            told.Clear();
            adapter.Connector_Check_Adapter.CheckAdverseText = "adverse";
            AppDomain.CurrentDomain.SetData("adverse text", told.ToArray());
            BeamJobsTests.Delete(job);
        }
    }
}
