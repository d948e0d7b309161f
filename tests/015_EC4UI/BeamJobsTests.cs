/*
 * Drives the EC4 program through its windows to check the composite beam's jobs. Each test hands a
 * private method to Ec4Program.Run; that method runs in the program's app domain, clicks and types
 * into the views, and records what it finds with AppDomain.CurrentDomain.SetData, which the test
 * reads back through GetData and asserts on. Calculated builds, saves and calculates a beam.
 * WriteSectionResults and the writers of BeamChecksTests then put kernel-format binary files in
 * the results folder, the job path without its extension plus the beam's name. They do this only
 * after Calculated, and Delete removes the job and that folder at the end. The internal helpers,
 * Calculated, Add, Type, ClickItem, WriteSectionResults and Delete, are shared with the other UI
 * test classes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite beam's jobs through the main window (<see cref="Ec4Program"/>): a beam and its
    /// section type made from the project tree, its structure and loads typed into the Global data
    /// task's view, automatic loading cases and combinations, and a calculation, which ends in the
    /// program's own error report since the maker's kernel is absent; then its results, bending
    /// check, report and multiple report on result files written here in the kernel's format.
    /// </summary>
    [Collection("EC4_UI program")]
    public class BeamJobsTests
    {
        [Fact]
        public void ABeamMadeInItsViews_IsCalculatedToTheKernelsErrorReport()
        {
            // Run executes BuildAndCalculate in the program's domain, and the returned domain
            // holds every value the method stored with SetData.
            AppDomain program = Ec4Program.Run(BuildAndCalculate);

            // Calculated stores these counts right after adding two supports, one section region
            // and one connector region, before any generation can change them.
            Assert.Equal(new[] { 2, 1, 1 }, program.GetData("supports, section regions, connector regions"));
            // Typed in m, kept in mm: a segment of 7.5 m = 7500 mm, supports at 0 and 7.5 m = 7500 mm.
            Assert.Equal(new[] { 7500.0, 0.0, 7500.0 }, program.GetData("segment, supports (mm)"));
            // One loading case is added by hand, so a count above 1 shows the automatic generation
            // added more.
            Assert.True((int)program.GetData("loading cases") > 1);
            Assert.True((int)program.GetData("SLS combinations") > 0);
            // The calculation is checked by its outcome in the task list, not by any result file.
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("Kernel error | Kernel execution crashed"));
        }

        private static void BuildAndCalculate()
        {
            // A GUID makes each job name unique, so files left in the temp folder by another run
            // cannot be read as this one's; Delete removes the job file and its results folder.
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Calculated(job);
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            Delete(job);
        }

        [Fact]
        public void TheResultsView_ShowsTheSectionPropertiesOfTheKernelsFiles()
        {
            AppDomain program = Ec4Program.Run(ShowResults);

            // WriteSectionResults puts 12.5 as the first float of each member's section record,
            // right after the member index and the set count of 1, and the grid's first cell shows
            // it.
            Assert.Equal(12.5, program.GetData("moment"));
        }

        private static void ShowResults()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            WriteSectionResults(job, Calculated(job));
            Ec4Program.Task(@"Beam\Results");
            Control grid = Ec4Program.View("tskBeamResults").Controls.Find("dgGrid", true).Single();
            // The grid's DataSource is read by reflection, so the test needs only Control and the
            // DataTable bound to the grid.
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            // With no rows, null is stored, so the assertion fails on the value instead of
            // throwing on Rows[0].
            AppDomain.CurrentDomain.SetData("moment", shown.Rows.Count == 0 ? null : shown.Rows[0][0]);
            Delete(job);
        }

        [Fact]
        public void TheResultsViewsForces_AreDrawnInItsChart()
        {
            AppDomain program = Ec4Program.Run(ChartForces);

            Assert.NotEqual(0, program.GetData("series"));
        }

        private static void ChartForces()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = Calculated(job);
            WriteSectionResults(job, beam);
            // WriteShear reads FILE.CLASSIFEC4 back from disk and patches it, and it overwrites
            // FILE.COU_FISS, so WriteKernelFiles must run first.
            BeamChecksTests.WriteKernelFiles(job, beam);
            BeamChecksTests.WriteShear(job, beam);
            Ec4Program.Task(@"Beam\Results");
            Form view = Ec4Program.View("tskBeamResults");
            TabControl tabs = (TabControl)view.Controls.Find("tabResults", true).Single();
            // Selecting the forces page by its key makes the view fill its chart, and the messages
            // are then pumped before the chart is read.
            tabs.SelectedIndex = tabs.TabPages.IndexOfKey("pgForces");
            Application.DoEvents();
            EC4_Beam_UI.Views.frmOGLDesigner designer = (EC4_Beam_UI.Views.frmOGLDesigner)view.Controls.Find("frmBeamOGL", true).Single();
            // The number of series in the chart's first group is what the test asserts to be
            // non-zero.
            AppDomain.CurrentDomain.SetData("series", designer.c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Count);
            Delete(job);
        }

        [Fact]
        public void ACombinationChosenWithTheMouse_IsTheOneWhoseForcesAreShown()
        {
            AppDomain program = Ec4Program.Run(ClickShearOfACombination);

            // The second ULS combination's V = 30 kN (every other combination's 0), then its Mz.
            Assert.Equal(new object[] { 30.0, true }, program.GetData("V, Mz"));
            // The first one's V, 0, shown once it is chosen with the keys.
            Assert.Equal(new object[] { "Construction phase basic 0", 0.0 }, program.GetData("keys"));
        }

        /// <summary>The source type, the second ULS combination and the force chosen with the mouse, then the first combination with the keys, the grid read without leaving the list.</summary>
        private static void ClickShearOfACombination()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = Calculated(job);
            WriteSectionResults(job, beam);
            BeamChecksTests.WriteKernelFiles(job, beam);
            BeamChecksTests.WriteShear(job, beam);
            Ec4Program.Task(@"Beam\Results");
            Form view = Ec4Program.View("tskBeamResults");
            TabControl tabs = (TabControl)view.Controls.Find("tabResults", true).Single();
            // The click goes to the centre of the forces tab in screen coordinates, so the page is
            // opened by a real mouse event as a user would open it.
            System.Drawing.Rectangle tab = tabs.GetTabRect(tabs.TabPages.IndexOfKey("pgForces"));
            MouseClick(tabs.PointToScreen(new System.Drawing.Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2)));
            ClickItem(view, "rdSourceTypes", "Source type comb ULS");
            // WriteShear gives only the second ULS combination a shear of 30 000 N, so choosing it
            // makes the V column show 30 kN.
            ClickItem(view, "rdSources", beam.BeamULSCombinations[1].Name);
            ClickItem(view, "cboForce", "V");
            Control grid = view.Controls.Find("dgGrid", true).Single();
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            // If the grid has no V column, null is stored, so the assertion reports the wrong
            // value instead of throwing.
            object v = shown.Columns.Contains("V") ? shown.Rows[0]["V"] : null;
            ClickItem(view, "cboForce", "Mz");
            shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            // For Mz only the column's presence is checked, since every moment in the files is 0.
            AppDomain.CurrentDomain.SetData("V, Mz", new object[] { v, shown.Columns.Contains("Mz") });
            // V again, then the first combination chosen with the keys: the list clicked open, Up, Return.
            ClickItem(view, "cboForce", "V");
            Control sources = view.Controls.Find("rdSources", true).Single();
            // Clicking the middle of the sources list opens its drop-down with the second
            // combination current; Up moves to the first one and Return chooses it, without the
            // focus leaving the list.
            MouseClick(sources.PointToScreen(new System.Drawing.Point(sources.Width / 2, sources.Height / 2)));
            Xdotool("key Up Return");
            shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            // Both the list's text and the grid are read while the list still has the focus, so
            // the grid must already follow the keyboard choice.
            AppDomain.CurrentDomain.SetData("keys", new object[] { sources.Text, shown.Rows[0]["V"] });
            Delete(job);
        }

        [Fact]
        public void TheResultsPagesOfKernelFilesNotThere_ReportTheFilesUnread()
        {
            // Every page is opened with no force, displacement, stress or reaction file written,
            // and each one must report the file as unread.
            AssertReportedUnread(Ec4Program.Run(ShowPagesOfFilesNotThere));
        }

        /// <summary>No unexpected error shown, and the results file reported unread in the task list.</summary>
        private static void AssertReportedUnread(AppDomain program)
        {
            // None of the texts of the forms the program showed may hold the unexpected-error
            // message: a missing or short file must give a task-list row, not an exception dialog.
            Assert.DoesNotContain((string[])program.GetData("shown"), form => form.Contains("An unexpected error occurred"));
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("The results file could not be read."));
        }

        private static void ShowPagesOfFilesNotThere()
        {
            // A null writer leaves only the section results in the folder, so each of the four
            // pages reads a file that does not exist.
            ShowPages(null, "pgDisplacements", "pgForces", "pgStresses", "pgReactions");
        }

        [Fact]
        public void TheEffectiveWidthsPageOfAKernelFileNotThere_ReportsItUnread()
        {
            AssertReportedUnread(Ec4Program.Run(ShowEffectiveWidthsOfAFileNotThere));
        }

        private static void ShowEffectiveWidthsOfAFileNotThere()
        {
            // WriteSectionResults creates FILE.EFW, so the writer deletes it to leave the
            // effective widths page without its file.
            ShowPages((results, beam) => File.Delete(Path.Combine(results, "FILE.EFW")), "pgEFW");
        }

        [Fact]
        public void TheReactionsPageOfAKernelFileCutShort_ReportsItUnread()
        {
            AssertReportedUnread(Ec4Program.Run(ShowReactionsOfAFileCutShort));
        }

        /// <summary>The loading cases' displacements and reactions (FILE.RNR_FISS_SLS, FILE.RNR_NFISS_SLS) cut short after the first support's reactions.</summary>
        private static void ShowReactionsOfAFileCutShort()
        {
            ShowPages((results, beam) =>
            {
                // Each file gets one leading 128-byte record, one record per node and one for the
                // first support, so it ends before the second support's reactions; for n nodes
                // that is (n + 2) × 128 bytes.
                foreach (string name in new[] { "FILE.RNR_FISS_SLS", "FILE.RNR_NFISS_SLS" })
                    File.WriteAllBytes(Path.Combine(results, name), new byte[(1 + beam.MeshedModel.Nodes.Length + 1) * 128]);
            }, "pgReactions");
        }

        /// <summary>The results view of a calculated beam with its section results and what write adds in its results folder, its pages clicked open.</summary>
        private static void ShowPages(Action<string, Beam> write, params string[] pages)
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = Calculated(job);
            WriteSectionResults(job, beam);
            // The writer runs after WriteSectionResults, so it can delete or replace the files
            // that method wrote.
            if (write != null)
                write(Path.Combine(Path.ChangeExtension(job, null), beam.Name), beam);
            Ec4Program.Task(@"Beam\Results");
            TabControl tabs = (TabControl)Ec4Program.View("tskBeamResults").Controls.Find("tabResults", true).Single();
            foreach (string page in pages)
            {
                // Each page is opened by a real click on its tab, so the page change goes through
                // the same events as a user's click.
                System.Drawing.Rectangle tab = tabs.GetTabRect(tabs.TabPages.IndexOfKey(page));
                MouseClick(tabs.PointToScreen(new System.Drawing.Point(tab.X + tab.Width / 2, tab.Y + tab.Height / 2)));
            }
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            Delete(job);
        }

        /// <summary>
        /// Chooses an entry of a list of the view with the mouse, as a user does: a click on the
        /// list opens its drop-down, a click on the entry there chooses it.
        /// </summary>
        internal static void ClickItem(Form view, string list, string entry)
        {
            // The entry is found by its shown text, GetItemText, so entries bound to objects are
            // matched the same way as plain strings.
            ComboBox box = (ComboBox)view.Controls.Find(list, true).Single();
            MouseClick(box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height / 2)));
            int index = box.Items.Cast<object>().Select(box.GetItemText).ToList().IndexOf(entry);
            // The drop-down opens just below the box, so the entry's row centre is the box height
            // plus index × ItemHeight plus half an ItemHeight, and 1 pixel more. For example, a
            // box 21 high with items 15 high puts entry 1 at y = 21 + 15 + 7 + 1 = 44.
            MouseClick(box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height + box.ItemHeight * index + box.ItemHeight / 2 + 1)));
        }

        /// <summary>A click of the pointer (xdotool) at a point of the screen, then the program's messages handled.</summary>
        private static void MouseClick(System.Drawing.Point at)
        {
            // xdotool moves the pointer to the screen point and presses button 1, the left button.
            Xdotool("mousemove " + at.X + " " + at.Y + " click 1");
        }

        /// <summary>The pointer or keys used as a user's (xdotool), then the program's messages handled.</summary>
        private static void Xdotool(string command)
        {
            // xdotool's events reach the program through the window system, not at once, so ten
            // rounds of 50 ms sleeps with messages pumped, 0.5 s in all, let the program handle
            // them before its state is read.
            KeyboardFocus.Xdotool(command);
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        /// <summary>The kernel's files of section properties and effective widths: one record a member, at a moment of 12.5, widths of 321 mm.</summary>
        internal static void WriteSectionResults(string job, Beam beam)
        {
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            // File.Create needs the results folder to exist, so this runs only after Calculated
            // has saved and calculated the job.
            using (BinaryWriter sections = new BinaryWriter(File.Create(Path.Combine(results, "FILE.BEAM_SEC"))))
            using (BinaryWriter widths = new BinaryWriter(File.Create(Path.Combine(results, "FILE.EFW"))))
            {
                for (int member = 0; member < beam.MeshedModel.Members.Length; member++)
                {
                    // Each member's section record is its index, a set count of 1 and 13 floats:
                    // 12.5 first, then twelve 1s.
                    sections.Write(member);
                    sections.Write(1);
                    sections.Write(12.5f);
                    for (int i = 0; i < 12; i++)
                        sections.Write(1f);
                    // Each member's width record is its index and five floats of 321 mm; the
                    // report shows them in m as 0.321.
                    widths.Write(member);
                    for (int i = 0; i < 5; i++)
                        widths.Write(321f);
                }
                // After all the members' records, two more widths of 321 close the file.
                widths.Write(321f);
                widths.Write(321f);
            }
        }

        [Fact]
        public void TheBendingCheck_NamesTheCombinationWhoseMomentTheKernelsFilesExceed()
        {
            AppDomain program = Ec4Program.Run(CheckBending);

            // The expected row is the message run straight into the combination's name, with no
            // space between them.
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("Bending failed combination" + program.GetData("combination")));
        }

        private static void CheckBending()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = Calculated(job);
            // The kernel's files: no moment in any ULS combination, each member's sagging resistance 1, above it: every combination fails.
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            int nodes = beam.MeshedModel.Nodes.Length, members = beam.MeshedModel.Members.Length, combinations = beam.BeamULSCombinations.NumberOfChildren;
            // FILE.COU_FISS has a leading 128-byte record, then, for each combination, one
            // 128-byte record per node, one per support and two per member. All its bytes are 0.
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), new byte[(1 + (nodes + beam.BeamSupports.NumberOfChildren + 2 * members) * combinations) * 128]);
            // One 137-byte classification record per combination and member; the float at byte 57
            // of each is the resistance the check compares with the moment.
            byte[] classes = new byte[combinations * members * 137];
            for (int record = 0; record < combinations * members; record++)
                BitConverter.GetBytes(1f).CopyTo(classes, record * 137 + 57);
            File.WriteAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"), classes);
            Ec4Program.Task(@"Beam\Checks");
            Ec4Program.Press(Ec4Program.View("tskBeamChecks"), "Bending check");
            // Every combination fails, so the first one's name must appear in the task list.
            AppDomain.CurrentDomain.SetData("combination", beam.BeamULSCombinations[0].Name);
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            Delete(job);
        }

        [Fact]
        public void TheReportAndTheMultipleReport_ShowTheEffectiveWidthsOfTheKernelsFiles()
        {
            // Each report job runs in its own call of Run, so the two reports are checked
            // separately.
            foreach (CrossAppDomainDelegate job in new CrossAppDomainDelegate[] { ShowReport, ShowMultipleReport })
            {
                AppDomain program = Ec4Program.Run(job);

                // Single requires that exactly one report form was shown in each run.
                string report = ((string[])program.GetData("shown")).Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
                // The effective width of 321 mm appears in m as 0.321 on a line of its own.
                Assert.Contains("\n0.321\n", report);
            }
        }

        private static void ShowReport()
        {
            Report("Reports", "tskBeamReports");
        }

        private static void ShowMultipleReport()
        {
            Report("Multiple reports", "tskBeamMultipleReports");
        }

        private static void Report(string task, string name)
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            WriteSectionResults(job, Calculated(job));
            Ec4Program.Task(@"Beam\" + task);
            Form view = Ec4Program.View(name);
            // Without the checks, which read the kernel's other files.
            foreach (string check in new[] { "chkGenerate_Checks_ULS", "chkGenerate_Checks_SLS" })
                ((CheckBox)view.Controls.Find(check, true).Single()).Checked = false;
            // Validating the children makes the view take the unticked boxes before Show report is
            // pressed.
            view.ValidateChildren();
            Ec4Program.Press(view, "Show report");
            Delete(job);
        }

        [Fact]
        public void AReportWithItsLoadsUnticked_LeavesTheLoadsChapterOut()
        {
            AppDomain program = Ec4Program.Run(ShowReportWithoutLoads);

            string[] reports = ((string[])program.GetData("shown")).Where(form => form.StartsWith("Composite_UI.Views.ReportForm")).ToArray();
            // Shown with the loads, then without them: the sections' chapter stays.
            Assert.Contains("\n4.Loads\n     4.1.Loading cases\n", reports[0]);
            // The second report must hold no Loads chapter at all, while the Sections chapter
            // stays in it.
            Assert.DoesNotContain("Loads", reports[1]);
            Assert.Contains("\n3.Sections\n", reports[1]);
        }

        private static void ShowReportWithoutLoads()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            WriteSectionResults(job, Calculated(job));
            Ec4Program.Task(@"Beam\Reports");
            Form view = Ec4Program.View("tskBeamReports");
            foreach (string check in new[] { "chkGenerate_Checks_ULS", "chkGenerate_Checks_SLS" })
                Untick(view, check);
            Ec4Program.Press(view, "Show report");
            // The Loads box is unticked only after the first report, so the two reports differ
            // only by that chapter.
            Untick(view, "chkGenerate_Loads");
            Ec4Program.Press(view, "Show report");
            Delete(job);
        }

        private static void Untick(Form view, string name)
        {
            CheckBox box = (CheckBox)view.Controls.Find(name, true).Single();
            // The box gets the focus before it is unticked, so that validating the view after the
            // change commits it to the view like a user's edit.
            box.Focus();
            box.Checked = false;
            view.ValidateChildren();
            Application.DoEvents();
        }

        /// <summary>A beam made in its views, saved as the job, and calculated (to the kernel's error).</summary>
        internal static Beam Calculated(string job)
        {
            // NewBeam opens the Global data view, so every later step types into that view.
            Beam beam = NewBeam();
            Form view = Ec4Program.View("tskBeamGlobalData");
            Add(view, "btnAddSegment");
            // Lengths are typed in m; 7.5 becomes a segment of 7500 mm.
            Type(view, "dgSegments", 0, "7.5");
            Add(view, "btnAddSupport");
            Add(view, "btnAddSupport");
            // The supports, typed at 0 and 7.5 m, sit at both ends of the segment.
            Type(view, "dgSupports", 0, "0");
            Type(view, "dgSupports", 1, "7.5");
            Add(view, "btnAddSectionRegion");
            Add(view, "btnAddConnectorRegion");
            // The counts and positions are stored here, before any saving or generating, for the
            // first test to assert on.
            AppDomain.CurrentDomain.SetData("supports, section regions, connector regions",
                new[] { beam.BeamSupports.NumberOfChildren, beam.SectionRegions.NumberOfChildren, beam.ConnectorRegions.NumberOfChildren });
            AppDomain.CurrentDomain.SetData("segment, supports (mm)", new[] { ((Segment)beam.BeamSegments[0]).Length,
                ((Support)beam.BeamSupports[0]).Position.X, ((Support)beam.BeamSupports[1]).Position.X });

            Add(view, "btnAddLoadingCase");
            Add(view, "btnAddDistributedLoad");
            // Automatic loading cases are made for a saved job.
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            // From here, any dialog whose title starts with Warning is answered OK.
            Ec4Program.Answer(form => { if (form.Text.StartsWith("Warning")) Ec4Program.Press(form, "OK"); return true; });
            // Loading cases are generated first, then the combinations, which are built from those
            // cases.
            Add(view, "btnGenerateLoadingCases");
            Add(view, "btnGenerateCombinations");
            AppDomain.CurrentDomain.SetData("loading cases", beam.BeamLoadingCases.NumberOfChildren);
            AppDomain.CurrentDomain.SetData("SLS combinations", beam.BeamSLSCombinations.NumberOfChildren);

            // Calculate returns once the main window is enabled again or after 10 s, so the beam
            // handed back has been through the calculation.
            Calculate();
            return beam;
        }

        internal static void Delete(string job)
        {
            // The results folder is the job path without its extension, and it is deleted with all
            // the kernel files in it.
            if (Directory.Exists(Path.ChangeExtension(job, null)))
                Directory.Delete(Path.ChangeExtension(job, null), true);
            // File.Delete does not throw when the job file is already gone.
            File.Delete(job);
        }

        [Fact]
        public void TheBeamsThreeDimensionalAndSectionViews_OpenWithTheirTasks()
        {
            AppDomain program = Ec4Program.Run(OpenViews);

            // The section type view shows the section designer; the Global data and Calculation
            // views each show the beam's 3D designer.
            Assert.Equal(new[] { "frmSectionTypeDesigner", "frmOGLDesigner", "frmOGLDesigner" }, program.GetData("designers"));
        }

        private static void OpenViews()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            string section = Designer("tskBeamSectionTypes", "frmBeamSectionType");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            string beam = Designer("tskBeamGlobalData", "frmBeamOGL");
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamjobs_" + Guid.NewGuid().ToString("N") + ".cmp");
            // Opening the Calculation task asks for a file name, so the Save As dialog gets the
            // job path and other dialogs are let through.
            Ec4Program.Answer(form => { if (form.Text == "Save As") { Ec4Program.ChooseFile(form, job); return false; } return true; });
            Ec4Program.Task(@"Beam\Calculation");
            AppDomain.CurrentDomain.SetData("designers", new[] { section, beam, Designer("tskBeamCalculation", "frmBeamOGL") });
            // Only the job file is deleted, since no calculation ran.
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
                // Only the first shown message is kept, because ?? leaves a value already set.
                message = message ?? Ec4Program.Message(form);
                return true;
            });
            // With no section region the calculation must stop at the construction check, so no
            // kernel error row may appear.
            Calculate();
            AppDomain.CurrentDomain.SetData("message", message);
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            File.Delete(job);
        }

        [Fact]
        public void AnEmptyBeamName_IsRefused()
        {
            AppDomain program = Ec4Program.Run(RenameToEmpty);

            // After a rename to "", the beam keeps the name it was given, Beam 0.
            Assert.Equal("Beam 0", program.GetData("name"));
        }

        private static void RenameToEmpty()
        {
            Beam beam = NewBeam();
            Ec4Program.Enter(Ec4Program.View("tskBeamGlobalData"), "txtBeamName", "");
            AppDomain.CurrentDomain.SetData("name", beam.Name);
        }

        [Fact]
        public void AnEditOfTheGlobalData_IsUndoneInItsView_AndRedoneInAnother()
        {
            AppDomain program = Ec4Program.Run(UndoAndRedoWidth);

            // be1 typed 0.7 m = 700 mm, undone to the 0.4 m = 400 mm it was, redone to 700 mm.
            Assert.Equal(new[] { 700.0, 400.0, 700.0 }, program.GetData("be1 (mm)"));
        }

        private static void UndoAndRedoWidth()
        {
            Beam beam = NewBeam();
            // 0.7 typed in m is kept as 700 mm; the beam's default is 400 mm.
            Ec4Program.Enter(Ec4Program.View("tskBeamGlobalData"), "txtConcretebe1", "0.7");
            double typed = beam.Concretebe1;
            Ec4Program.Click("Edit", "Undo");
            double undone = beam.Concretebe1;
            // The Global data view and its parts closed.
            Ec4Program.Task(@"Beam\Section types");
            Ec4Program.Click("Edit", "Redo");
            AppDomain.CurrentDomain.SetData("be1 (mm)", new[] { typed, undone, beam.Concretebe1 });
        }

        [Fact]
        public void RemovingAllLoadingCases_LeavesNone()
        {
            AppDomain program = Ec4Program.Run(RemoveAllLoadingCases);

            Assert.Equal(new[] { 2, 0, 0 }, program.GetData("loading cases before, after, shown"));
        }

        private static void RemoveAllLoadingCases()
        {
            Beam beam = NewBeam();
            Form view = Ec4Program.View("tskBeamGlobalData");
            Add(view, "btnAddLoadingCase");
            Add(view, "btnAddLoadingCase");
            int before = beam.BeamLoadingCases.NumberOfChildren;
            // Removing all the loading cases asks for a confirmation, which is answered OK.
            Ec4Program.Answer(form => { Ec4Program.Press(form, "OK"); return false; });
            Add(view, "btnRemoveAllLoadingCases");
            AppDomain.CurrentDomain.SetData("loading cases before, after, shown",
                new[] { before, beam.BeamLoadingCases.NumberOfChildren, ((DataGridView)view.Controls.Find("dgLoadingCases", true).Single()).Rows.Count });
        }

        [Fact]
        public void TheReinforcementAs1_IsCalculatedFromItsRodsAndTheirSpacing()
        {
            AppDomain program = Ec4Program.Run(CalculateAs1);

            // Φ8 rods (the database's), 50.3 mm² each, 0.2 m = 200 mm apart: As1 = 50.3 / 200 = 0.2515 mm²/mm.
            Assert.Equal(0.2515, (double)program.GetData("As1"), 6);
        }

        private static void CalculateAs1()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Form view = Ec4Program.View("tskBeamSectionTypes");
            // The reinforcement page is selected first, so its fields and button are on the page
            // being shown.
            TabPage page = (TabPage)view.Controls.Find("pgReinforcement", true).Single();
            ((TabControl)page.Parent).SelectedTab = page;
            // The spacing is typed in m: 0.2 m is 200 mm.
            Ec4Program.Enter(view, "txtArmature_As1_Divisor", "0.2");
            Add(view, "btnCalculate_As1");
            // As1 is read from the construction's section type named Section type 0, the one made
            // by the ToolBox button.
            AppDomain.CurrentDomain.SetData("As1", ((EC4_Beam.Construction_Data_Structure.Section.SectionType)Ec4Program.Workspace.App.BeamApp.Document.Construction.Sections["Section type 0"]).ArmatureAs1);
        }

        /// <summary>A beam section type and a beam, from the project tree: the beam's Global data view opens.</summary>
        private static Beam NewBeam()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam");
            // After Add beam, the new beam is the construction's active sub-root.
            return (Beam)Ec4Program.Workspace.App.BeamApp.Document.Construction.ActiveSubRoot;
        }

        /// <summary>Clicks a button of a view, on its tab pages shown first, as a user reaches it.</summary>
        internal static void Add(Form view, string button)
        {
            // Single fails the test if the view has no button of that name, or more than one.
            Button add = Ec4Program.Find<Button>(view).Single(b => b.Name == button);
            // Every tab page that holds the button, out to the outermost one, is selected.
            // Button.PerformClick does nothing when the button cannot be selected, as on a hidden
            // page.
            for (Control page = add; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            add.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Types a number into the value cell (the second column) of a row of a view's grid, as a
        /// user does: the grid's page shown, the cell made current, its editor opened, the text
        /// typed and the edit ended.
        /// </summary>
        internal static void Type(Form view, string grid, int row, string text)
        {
            DataGridView cells = (DataGridView)view.Controls.Find(grid, true).Single();
            for (Control page = cells; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            cells.Focus();
            // The value is typed into column 1 of the given row.
            cells.CurrentCell = cells.Rows[row].Cells[1];
            // BeginEdit(true) opens the cell's editor with its text selected, and the new text
            // replaces it.
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            // EndEdit commits the typed text to the cell, and the messages pumped afterwards let
            // the view take the new value.
            cells.EndEdit();
            Application.DoEvents();
        }

        private static string Designer(string task, string name)
        {
            Form designer = (Form)Ec4Program.View(task).Controls.Find(name, true).Single();
            // null for a hidden designer, so the assertion names which view failed to show it.
            return designer.Visible ? designer.GetType().Name : null;
        }

        /// <summary>Clicks Calculate in the Calculation task's view and waits for the kernel's end (the main window enabled again), at most 10 s.</summary>
        private static void Calculate()
        {
            Ec4Program.Task(@"Beam\Calculation");
            Ec4Program.Press(Ec4Program.View("tskBeamCalculation"), "Calculate");
            // The loop waits at least 1 s (10 × 100 ms), then until the main window is enabled
            // again, for at most 100 rounds, 10 s. If it is enabled again after 2.3 s, the loop
            // ends after about 24 rounds.
            for (int i = 0; i < 100 && (i < 10 || !Ec4Program.Main.Enabled); i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }
    }
}
