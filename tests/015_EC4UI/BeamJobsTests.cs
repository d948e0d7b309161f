using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite beam's jobs through the main window (<see cref="Ec4Program"/>): a beam and its
    /// section type made from the project tree, its structure and loads typed into the Global data
    /// task's view, automatic loading cases and combinations, and a calculation, which ends in the
    /// program's own error report since the maker's kernel is absent.
    /// </summary>
    [Collection("EC4_UI program")]
    public class BeamJobsTests
    {
        [Fact]
        public void ABeamMadeInItsViews_IsCalculatedToTheKernelsErrorReport()
        {
            AppDomain program = Ec4Program.Run(BuildAndCalculate);

            Assert.Equal(new[] { 2, 1, 1 }, program.GetData("supports, section regions, connector regions"));
            Assert.True((int)program.GetData("loading cases") > 1);
            Assert.True((int)program.GetData("SLS combinations") > 0);
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("Kernel error | Kernel execution crashed"));
        }

        private static void BuildAndCalculate()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = NewBeam();
            Form view = Ec4Program.View("tskBeamGlobalData");
            Add(view, "btnAddSegment");
            Add(view, "btnAddSupport");
            Add(view, "btnAddSupport");
            ((DataTable)((DataGridView)view.Controls.Find("dgSupports", true)[0]).DataSource).Rows[1][1] = 3.0;
            Add(view, "btnAddSectionRegion");
            Add(view, "btnAddConnectorRegion");
            AppDomain.CurrentDomain.SetData("supports, section regions, connector regions",
                new[] { beam.BeamSupports.NumberOfChildren, beam.SectionRegions.NumberOfChildren, beam.ConnectorRegions.NumberOfChildren });

            Add(view, "btnAddLoadingCase");
            Add(view, "btnAddDistributedLoad");
            // Automatic loading cases are made for a saved job.
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            Add(view, "btnGenerateLoadingCases");
            Add(view, "btnGenerateCombinations");
            AppDomain.CurrentDomain.SetData("loading cases", beam.BeamLoadingCases.NumberOfChildren);
            AppDomain.CurrentDomain.SetData("SLS combinations", beam.BeamSLSCombinations.NumberOfChildren);

            Calculate();
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            if (Directory.Exists(Path.ChangeExtension(job, null)))
                Directory.Delete(Path.ChangeExtension(job, null), true);
            File.Delete(job);
        }

        [Fact]
        public void TheBeamsThreeDimensionalAndSectionViews_OpenWithTheirTasks()
        {
            AppDomain program = Ec4Program.Run(OpenViews);

            Assert.Equal(new[] { "frmSectionTypeDesigner", "frmOGLDesigner", "frmOGLDesigner" }, program.GetData("designers"));
        }

        private static void OpenViews()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            string section = Designer("tskBeamSectionTypes", "frmBeamSectionType");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            string beam = Designer("tskBeamGlobalData", "frmBeamOGL");
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Ec4Program.Answer(form => { if (form.Text == "Save As") { Ec4Program.ChooseFile(form, job); return false; } return true; });
            Ec4Program.Task(@"Beam\Calculation");
            AppDomain.CurrentDomain.SetData("designers", new[] { section, beam, Designer("tskBeamCalculation", "frmBeamOGL") });
            File.Delete(job);
        }

        [Fact]
        public void ABeamNotCoveredBySectionRegions_IsNotCalculated()
        {
            AppDomain program = Ec4Program.Run(CalculateUncovered);

            Assert.Equal("There are construction errors.", program.GetData("message"));
            string[] taskList = (string[])program.GetData("task list");
            Assert.Contains(taskList, row => row.Contains("Beam is not covered by section regions."));
            Assert.DoesNotContain(taskList, row => row.Contains("Kernel error"));
        }

        private static void CalculateUncovered()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            NewBeam();
            Add(Ec4Program.View("tskBeamGlobalData"), "btnAddLoadingCase");
            string message = null;
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Save As") { Ec4Program.ChooseFile(form, job); return false; }
                message = message ?? Ec4Program.Message(form);
                return true;
            });
            Calculate();
            AppDomain.CurrentDomain.SetData("message", message);
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            File.Delete(job);
        }

        [Fact]
        public void AnEmptyBeamName_IsRefused()
        {
            AppDomain program = Ec4Program.Run(RenameToEmpty);

            Assert.Equal("Beam 0", program.GetData("name"));
        }

        private static void RenameToEmpty()
        {
            Beam beam = NewBeam();
            Ec4Program.Enter(Ec4Program.View("tskBeamGlobalData"), "txtBeamName", "");
            AppDomain.CurrentDomain.SetData("name", beam.Name);
        }

        /// <summary>A beam section type and a beam, from the project tree: the beam's Global data view opens.</summary>
        private static Beam NewBeam()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            return (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
        }

        /// <summary>Clicks a button of a view, on its tab pages shown first, as a user reaches it.</summary>
        private static void Add(Form view, string button)
        {
            Button add = Ec4Program.Find<Button>(view).Single(b => b.Name == button);
            for (Control page = add; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            add.PerformClick();
            Application.DoEvents();
        }

        private static string Designer(string task, string name)
        {
            Form designer = (Form)Ec4Program.View(task).Controls.Find(name, true).Single();
            return designer.Visible ? designer.GetType().Name : null;
        }

        /// <summary>Clicks Calculate in the Calculation task's view and waits for the kernel's end (the main window enabled again), at most 10 s.</summary>
        private static void Calculate()
        {
            Ec4Program.Task(@"Beam\Calculation");
            Ec4Program.Press(Ec4Program.View("tskBeamCalculation"), "Calculate");
            for (int i = 0; i < 100 && (i < 10 || !Ec4Program.Main.Enabled); i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }
    }
}
