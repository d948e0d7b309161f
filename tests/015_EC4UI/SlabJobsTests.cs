using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite slab: a new slab made in the project tree, its data typed into its views, and
    /// its design (Slab\Calculation), fire check (Slab\Checks) and report (Slab\Reports), as the main window joins them (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class SlabJobsTests
    {
        [Fact]
        public void NewSlab_ShowsItsLengthAndItsDrawing_AlsoAfterLeavingItsView()
        {
            AppDomain program = Ec4Program.Run(NewSlab);

            Assert.Equal(new object[] { "1", 1, 0 }, program.GetData("slab"));
        }

        /// <summary>The drawing (a 3D view whose text comes from the maker's native library) is
        /// painted on the first opening, and again after the section types' view was shown.</summary>
        private static void NewSlab()
        {
            int paintErrors = 0;
            Application.ThreadException += delegate { paintErrors++; };
            Form view = NewSlabWithLoads(false);
            Ec4Program.Task(@"Slab\Section types");
            Ec4Program.Task(@"Slab\Global data");
            view = Ec4Program.View("tskSlabGlobalData");
            view.Refresh();
            Application.DoEvents();
            AppDomain.CurrentDomain.SetData("slab", new object[] { view.Controls.Find("txtSlabLength", true).Single().Text, view.Controls.Find("frmSlabOGL", true).Length, paintErrors });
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
        internal static void CalculateSlab()
        {
            NewSlabWithLoads(true);
            Calculate();
        }

        /// <summary>The steel sheet's inertia calculated, then the slab, its job saved as EC4_SLAB_JOB names.</summary>
        internal static void Calculate()
        {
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

        [Fact]
        public void BatchCalculation_OfASlabInErrorThenOfAValidOne_EndsInItsReportWithTheProgramRunningOn()
        {
            object[] ends = null;
            InJobFolder(() => ends = (object[])Ec4Program.Run(CalculateBatch).GetData("ends"));

            // Each run's end: its report (the valid slab's at the absent kernel's crash in its self
            // weights, of the construction phase), then the main window enabled, no busy dialog;
            // then the global data's view opened, with no error.
            string report = "EC4 Composite: The construction phase calculation failed.";
            Assert.Equal(new object[] { report, true, 0, report, true, 0, report, true, 0, true }, ends);
        }

        /// <summary>The batch button clicked on the slab without its sheet's inertia (in error), then twice with it; then its global data opened.</summary>
        private static void CalculateBatch()
        {
            System.Collections.Generic.List<object> ends = new System.Collections.Generic.List<object>();
            string job = Environment.GetEnvironmentVariable("EC4_SLAB_JOB");
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Save As")
                    Ec4Program.ChooseFile(form, job);
                else if (form.Text != "Calculating")
                    ends.Add(form.Text + ": " + Ec4Program.Message(form));
                return form.Text != "Save As" && form.Text != "Calculating";
            });
            NewSlabWithLoads(true);
            for (int run = 0; run < 3; run++)
            {
                if (run == 1)
                {
                    Ec4Program.Task(@"Slab\Section types");
                    Ec4Program.Press(Ec4Program.View("tskSlabSectionTypes"), "Calculate inertial characteristics");
                }
                Ec4Program.Task(@"Slab\Calculation");
                int count = ends.Count;
                Ec4Program.Press(Ec4Program.View("tskSlabCalculation"), "Batch calculation: the largest live load the slab bears");
                for (int wait = 0; wait < 300 && ends.Count == count; wait++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                ends.Add(Ec4Program.Main.Enabled);
                ends.Add(Application.OpenForms.Cast<Form>().Count(form => form.Visible && form.Text == "Calculating"));
            }
            Ec4Program.Task(@"Slab\Global data");
            ends.Add(Ec4Program.View("tskSlabGlobalData") != null);
            AppDomain.CurrentDomain.SetData("ends", ends.ToArray());
        }

        [Fact]
        public void FireCheck_ShowsTheSectionsFireResistanceTime()
        {
            string[] row = null;
            InJobFolder(() => row = (string[])Ec4Program.Run(CheckFire).GetData("row"));

            Assert.Equal(new[] { "Section type 0", "Geo check results fail.", "4789.779" }, row);
        }

        /// <summary>The checks open on a calculated slab (to the absent kernel's end); the fire check reads no kernel results.</summary>
        private static void CheckFire()
        {
            CalculateSlab();
            Application.DoEvents();
            Ec4Program.Task(@"Slab\Checks");
            Form view = Ec4Program.View("tskSlabChecks");
            Page(view, "pgULSFireCheck");
            Ec4Program.Press(view, "Fire check");
            Application.DoEvents();
            DataGridView grid = Ec4Program.Find<DataGridView>(view.Controls.Find("dgGrid", true).Single()).First();
            AppDomain.CurrentDomain.SetData("row", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray());
        }

        [Fact]
        public void Report_ShowsTheBendingRatioOfTheKernelsResults()
        {
            string[] shown = null;
            InJobFolder(() => shown = (string[])Ec4Program.Run(ShowReport).GetData("shown"));

            string report = shown.Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
            Assert.Contains("5.1.1.Bending and shear\nEnvelope of the check ratios\nPosition (m)\nBending\nShear\nCombination\n0\n0.25\n", report);
            // The checks' positions, kept in mm, shown in m: the supports at 0 and 1000 mm (5.1.5),
            // the ends of the two members of 500 mm (5.1.4): 0, 0.5, 0.5 and 1 m.
            Assert.Contains("5.1.5.Support reaction (web crippling)\nPosition (m)\nRatio\nCombination\nEnvelope of the check ratios\n0\n0\n1.35*LC 0\n1\n", report);
            Assert.Contains("5.1.4.Longitudinal shear\nPosition (m)\nRatio\nCombination\nEnvelope of the check ratios\n0\n0\n1.35*LC 0\n0.5\n0\n1.35*LC 0\n0.5\n0\n1.35*LC 0\n1\n", report);
        }

        /// <summary>Runs with the job's file (EC4_SLAB_JOB) in a temporary folder of its own.</summary>
        internal static void InJobFolder(Action run)
        {
            string folder = Path.Combine(Path.GetTempPath(), "SlabJobs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", Path.Combine(folder, "slab.cmp"));
                run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("EC4_SLAB_JOB", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The slab calculated (to the absent kernel's end), its results then made by hand, and its report shown.</summary>
        private static void ShowReport()
        {
            CalculateSlab();
            Application.DoEvents();
            WriteResults(Path.Combine(Path.GetDirectoryName(Environment.GetEnvironmentVariable("EC4_SLAB_JOB")), "slab", "Slab 0"));
            Ec4Program.Task(@"Slab\Reports");
            Ec4Program.Press(Ec4Program.View("tskSlabReports"), "Show report");
        }

        /// <summary>
        /// The kernel's results of a slab of two members and both its combinations, as its readers
        /// read them: FILE.MULTS (a record a member: its number, then M+, z+, M-, z-), and
        /// FILE.COU_NFISS (a 128-byte header, then a set of 128-byte blocks a combination: its 3
        /// nodes, 2 supports, 2 members' forces (number, 20 values) and 2 members' stresses);
        /// FILE.EFW (effective widths) and FILE.BEAM_SEC (section properties) that the report lists.
        /// Each member ends in a moment of 10 against a plastic resistance of 40.
        /// </summary>
        internal static void WriteResults(string folder)
        {
            using (BinaryWriter mults = new BinaryWriter(File.Create(Path.Combine(folder, "FILE.MULTS"))))
                for (int member = 0; member < 2; member++)
                {
                    mults.Write(member + 1);
                    foreach (float value in new float[] { 40, 0, 40, 0 })
                        mults.Write(value);
                }
            byte[] forces = new byte[(1 + 9 * 2) * 128];
            for (int combination = 0; combination < 2; combination++)
                for (int member = 0; member < 2; member++)
                {
                    int block = (1 + 9 * combination + 5 + member) * 128;
                    BitConverter.GetBytes(member + 1).CopyTo(forces, block);
                    BitConverter.GetBytes(10f).CopyTo(forces, block + 4 + 5 * 4);
                    BitConverter.GetBytes(-10f).CopyTo(forces, block + 4 + 11 * 4);
                }
            File.WriteAllBytes(Path.Combine(folder, "FILE.COU_NFISS"), forces);
            using (BinaryWriter efw = new BinaryWriter(File.Create(Path.Combine(folder, "FILE.EFW"))))
            {
                for (int member = 0; member < 2; member++)
                {
                    efw.Write(member + 1);
                    foreach (float value in new float[] { 1000, 1000, 1000, 1000, 1000 })
                        efw.Write(value);
                }
                efw.Write(1000f);
                efw.Write(1000f);
            }
            using (BinaryWriter sections = new BinaryWriter(File.Create(Path.Combine(folder, "FILE.BEAM_SEC"))))
                for (int member = 0; member < 2; member++)
                {
                    sections.Write(member + 1);
                    sections.Write(1);
                    for (int value = 0; value < 13; value++)
                        sections.Write(1f);
                }
        }

        [Fact]
        public void ClearedFactorOfAULSCombination_KeepsItsValue()
        {
            AppDomain program = Ec4Program.Run(ClearFactor);

            // The cell and the combination keep the factor the combination was made with.
            object[] factor = (object[])program.GetData("factor");
            Assert.IsType<double>(factor[0]);
            Assert.Equal(new[] { factor[0], factor[0] }, new[] { factor[1], factor[2] });
        }

        /// <summary>A ULS combination added to the slab's one loading case, its factor's cell then cleared.</summary>
        private static void ClearFactor()
        {
            Form view = NewSlabWithLoads(true);
            Page(view, "pgCombinationsULS");
            Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddCombinationULS").PerformClick();
            Application.DoEvents();
            Control grid = view.Controls.Find("dgCombinationsULS", true).Single();
            DataTable table = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            object made = table.Rows[0][1];
            table.Rows[0][1] = DBNull.Value;
            Slab slab = ((Construction)Ec4Program.Workspace.App.SlabApp.Document.Construction).ActiveSlab;
            AppDomain.CurrentDomain.SetData("factor", new object[] { made, table.Rows[0][1], ((Combination)slab.ULSCombinations[0]).CombinationTable.Rows[0][1] });
        }

        /// <summary>
        /// A slab of the default section (1 m long), with its global data view open on its
        /// structure; with loads, two supports at its ends and a loading case of one distributed load.
        /// </summary>
        internal static Form NewSlabWithLoads(bool loads)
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
                supports.Focus();
                supports.BeginEdit(true);
                supports.EditingControl.Text = "1";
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

        internal static void Page(Form view, string page)
        {
            TabPage tab = (TabPage)view.Controls.Find(page, true).Single();
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
        }
    }
}
