using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite slab: a new slab made in the project tree, its data typed into its views, and
    /// its design (Slab\Calculation), as the main window joins them (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class SlabJobsTests
    {
        [Fact]
        public void NewSlab_ShowsItsLengthAndItsDrawing()
        {
            AppDomain program = Ec4Program.Run(NewSlab);

            Assert.Equal(new object[] { "1", 1 }, program.GetData("slab"));
        }

        private static void NewSlab()
        {
            Form view = NewSlabWithLoads(false);
            AppDomain.CurrentDomain.SetData("slab", new object[] { view.Controls.Find("txtSlabLength", true).Single().Text, view.Controls.Find("frmSlabOGL", true).Length });
        }

        [Fact]
        public void Design_OnTheDefaultSteelSheet_ReportsItsZeroInertia()
        {
            string folder = Path.Combine(Path.GetTempPath(), "SlabJobs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", Path.Combine(folder, "slab.cmp"));
                AppDomain program = Ec4Program.Run(DesignSlab);

                Assert.Equal("There are construction errors.", program.GetData("message"));
                Assert.Contains((string[])program.GetData("tasks"), task => task.Contains("Steel sheet inertial 0."));
            }
            finally
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", null);
                Directory.Delete(folder, true);
            }
        }

        private static void DesignSlab()
        {
            NewSlabWithLoads(true);
            string message = null;
            string job = Environment.GetEnvironmentVariable("EC4_SLAB_JOB");
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Save As")
                {
                    Ec4Program.ChooseFile(form, job);
                    return false;
                }
                message = Ec4Program.Message(form);
                return true;
            });
            Ec4Program.Task(@"Slab\Calculation");
            Ec4Program.Press(Ec4Program.View("tskSlabCalculation"), "Calculate");
            AppDomain.CurrentDomain.SetData("message", message);
            AppDomain.CurrentDomain.SetData("tasks", Ec4Program.TaskList());
        }

        [Fact]
        public void Design_WithTheSteelSheetsInertia_EndsInTheAbsentKernelsErrorReport()
        {
            string folder = Path.Combine(Path.GetTempPath(), "SlabJobs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", Path.Combine(folder, "slab.cmp"));
                AppDomain program = Ec4Program.Run(CalculateSlab);

                string[] shown = (string[])program.GetData("shown");
                Assert.Contains(shown, form => form.StartsWith("System.Windows.Forms.MessageBox") && form.Contains("Calculation failed"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The kernel's end is posted to the main window, so it is reported once the job has
        /// returned to the program's message loop.
        /// </summary>
        private static void CalculateSlab()
        {
            NewSlabWithLoads(true);
            string job = Environment.GetEnvironmentVariable("EC4_SLAB_JOB");
            Ec4Program.Answer(form =>
            {
                if (form.Text != "Save As")
                    return true;
                Ec4Program.ChooseFile(form, job);
                return false;
            });
            Ec4Program.Task(@"Slab\Section types");
            Ec4Program.Press(Ec4Program.View("tskSlabSectionTypes"), "Calculate inertial characteristics");
            Ec4Program.Task(@"Slab\Calculation");
            Ec4Program.Press(Ec4Program.View("tskSlabCalculation"), "Calculate");
        }

        /// <summary>
        /// A slab of the default section (1 m long), with its global data view open on its
        /// structure; with loads, two supports at its ends and a loading case of one distributed load.
        /// </summary>
        private static Form NewSlabWithLoads(bool loads)
        {
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add slab section type");
            Ec4Program.Press(toolBox, "Add slab");
            Ec4Program.Task(@"Slab\Global data");
            Form view = Ec4Program.View("tskSlabGlobalData");
            Page(view, "pgSlabStructure");
            if (loads)
            {
                Page(view, "pgSupports");
                Ec4Program.Press(view, "Add");
                Ec4Program.Press(view, "Add");
                DataGridView supports = (DataGridView)view.Controls.Find("dgSupports", true).Single();
                supports.CurrentCell = supports.Rows[1].Cells[1];
                supports.BeginEdit(true);
                supports.CurrentCell.Value = 1.0;
                supports.EndEdit();
                Page(view, "pgSlabLoads");
                Page(view, "pgLoadingCases");
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddLoadingCase").PerformClick();
                Page(view, "pgDistributedLoads");
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddDistributedLoad").PerformClick();
                Application.DoEvents();
            }
            return view;
        }

        private static void Page(Form view, string page)
        {
            TabPage tab = (TabPage)view.Controls.Find(page, true).Single();
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
        }
    }
}
