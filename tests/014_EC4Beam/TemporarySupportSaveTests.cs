/*
 * Adds a beam section type and a beam, gives the beam a temporary support with its three
 * restraints set, saves and opens the job back through the slab test's SaveAsAndOpenBack, and
 * hands the restraints read from the opened beam to the test.
 */
using System;
using System.IO;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>
    /// A beam's temporary support, added in its Global data view, saved as a job and opened back
    /// (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class TemporarySupportSaveTests
    {
        [Fact]
        public void ATemporarySupportsRestraints_AreSavedAndOpenedBack()
        {
            AppDomain program = Ec4Program.Run(SaveAndOpen);

            Assert.Equal(new[] { true, false, true }, program.GetData("Dx, Dy, Rz"));
        }

        private static void SaveAndOpen()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_tempsupport_" + Guid.NewGuid().ToString("N") + ".cmp");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            BeamJobsTests.Add(Ec4Program.View("tskBeamGlobalData"), "btnAddTempSupport");
            TemporarySupport support = (TemporarySupport)((Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot).BeamTempSupports[0];
            support.SetDx(true);
            support.SetDy(false);
            support.SetRz(true);
            support.CommandHandler.Commit();
            Tests.EC4Slab.TemporarySupportSaveTests.SaveAsAndOpenBack(job);
            // The support is read from the first beam of the root after Open, not from the support
            // set above, so the value checked is the one read from the file.
            support = (TemporarySupport)((Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.Root[0]).BeamTempSupports[0];
            AppDomain.CurrentDomain.SetData("Dx, Dy, Rz", new[] { support.Dx, support.Dy, support.Rz });
            BeamJobsTests.Delete(job);
        }
    }
}
