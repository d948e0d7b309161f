using System;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Beam
{
    /// <summary>
    /// The automatic loading cases of a beam, from its Global data view (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class AutomaticLoadingCasesTests
    {
        [Fact]
        public void LoadingCasesRemovedForABeamThatFailsItsCheck_AreBroughtBackByUndo()
        {
            AppDomain program = Ec4Program.Run(GenerateForAnUnsavedBeam);

            // The generation removes the two cases, finds the beam unfit (an unsaved job, no
            // supports) and makes none; Edit > Undo brings the two back.
            Assert.Equal(new[] { 2, 0, 2 }, program.GetData("loading cases before, after, undone"));
        }

        private static void GenerateForAnUnsavedBeam()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            Beam beam = (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
            Form view = Ec4Program.View("tskBeamGlobalData");
            BeamJobsTests.Add(view, "btnAddLoadingCase");
            BeamJobsTests.Add(view, "btnAddLoadingCase");
            int before = beam.BeamLoadingCases.NumberOfChildren;
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            BeamJobsTests.Add(view, "btnGenerateLoadingCases");
            int after = beam.BeamLoadingCases.NumberOfChildren;
            Ec4Program.Click("Edit", "Undo");
            AppDomain.CurrentDomain.SetData("loading cases before, after, undone", new[] { before, after, beam.BeamLoadingCases.NumberOfChildren });
        }
    }
}
