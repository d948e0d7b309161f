using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BasicOperations;
using BuildingMath;
using PassiveView.Workplane;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The Run menu's jobs on a small building made through the program's own requests, run as a
    /// user runs them; the analysis solver is its stand-in, which fails.
    /// </summary>
    [Collection("BasicOperations units")]
    public class RunJobsTests
    {
        /// <summary>
        /// A storey 4 x 3 m and 3 m high: four steel columns on fixed supports, four primary
        /// composite beams round the floor and a composite slab on them. The grid and sections are
        /// added through the supervisor's operations as the grid and section views add them, the
        /// elements as the model view adds them (the pending element and plane, then the
        /// workplane's request). The job is saved as job.bld in the folder returned.
        /// </summary>
        internal static string Building(ProgramWindow program)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            IRequestManager rm = program.Supervisor.RequestManager;
            BuildingGrid.CartesianGridBuilder grid = new BuildingGrid.CartesianGridBuilder("G1", null, new[] { 4000d }, new[] { 3000d }, new[] { 3000d }, true);
            grid.BuildGrid(new Vector(), new Vector());
            Assert.True(rm.RequestGridAddition(grid.GetGrid()));
            BuildingApp.ISectionOperationsAdapter sections = program.Supervisor.GenerateSectionOperationsAdapter();
            sections.AddColumnSection();
            sections.AddCompositeBeamSection();
            sections.AddCompositeSlabSection();

            IModelWorkplane workplane = program.Form.MdiChildren.OfType<IModelWorkplaneContainer>().First().WorkPlane;
            double[][] corners = { new[] { 0d, 0 }, new[] { 4000d, 0 }, new[] { 4000d, 3000 }, new[] { 0d, 3000 } };
            Func<int, double, Vector> at = (i, z) => new Vector(corners[i % 4][0], corners[i % 4][1], z);
            rm.SetProjectionInfo(new ProjectionPlaneInfo("G1", 0, GRIDPLANE_PROJECTION.XY));
            for (int i = 0; i < 4; i++)
            {
                Request(rm, workplane, PENDING_ACTION_TYPE.COLUMN_STEEL, "OnPointRequested", new MVP_PointRequestEventArgs(at(i, 0)));
                Request(rm, workplane, PENDING_ACTION_TYPE.SUPPORT, "OnPointRequested", new MVP_PointRequestEventArgs(at(i, 0)));
            }
            rm.SetProjectionInfo(new ProjectionPlaneInfo("G1", 1, GRIDPLANE_PROJECTION.XY));
            for (int i = 0; i < 4; i++)
                Request(rm, workplane, PENDING_ACTION_TYPE.COMPOSITEBEAM_PRIMARY, "OnLineRequested", new MVP_LineRequestEventArgs(at(i, 3000), at(i + 1, 3000)));
            Request(rm, workplane, PENDING_ACTION_TYPE.COMPOSITE_SLAB, "OnPointListRequested",
                new MVP_PointListRequestEventArgs(Enumerable.Range(0, 4).Select(i => at(i, 3000)).ToList()));
            program.Supervisor.SaveNewDocument(Path.Combine(dir, "job.bld"));
            return dir;
        }

        /// <summary>The workplane raises its request as its mouse code does, for the pending element.</summary>
        internal static void Request(IRequestManager rm, IModelWorkplane workplane, PENDING_ACTION_TYPE element, string request, EventArgs args)
        {
            rm.SetPendingActionType(element);
            Delegate handlers = (Delegate)workplane.GetType().GetField(request, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(workplane);
            handlers.DynamicInvoke(workplane, args);
        }

        /// <summary>Clicks a menu item, waits until the job it starts has ended and answers the messages it gave.</summary>
        internal static string[] Run(ProgramWindow program, params string[] path)
        {
            ListBox board = program.Form.Controls.OfType<ListBox>().Single();
            MenuStrip menu = program.Form.Controls.OfType<MenuStrip>().Single();
            int seen = board.Items.Count;
            program.Click(path);
            Assert.True(ProgramWindow.Until(() => menu.Enabled));
            return board.Items.Cast<string>().Skip(seen).ToArray();
        }

        internal static BuildingStruct.Building Model(ProgramWindow program)
        {
            return ((BuildingApp.Construction)program.Supervisor.Document.Construction).ActiveBuilding;
        }

        [Fact]
        public void ExportT3LWritesTheBuildingsNodesAndMembers()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                try
                {
                    Assert.Contains("The analysis model was exported.", Run(program, "File", "Export T3L"));
                    string[][] t3l = File.ReadAllLines(Path.Combine(dir, "job", "T3L", "job.t3l")).Select(l => l.Split('\t')).ToArray();
                    Assert.Equal(new[] { "0 0 0", "0 0 3000", "4000 0 0", "4000 0 3000", "4000 3000 0", "4000 3000 3000", "0 3000 0", "0 3000 3000" },
                        t3l.Where(l => l[0] == "NODE").Select(l => string.Join(" ", l.Skip(2))));
                    Assert.Equal(4, t3l.Count(l => l[0] == "BAR" && l[3] == "COLUMN"));
                    Assert.Equal(4, t3l.Count(l => l[0] == "BAR" && l[3] == "BEAM"));
                    // the first column stands on the first node, under the second
                    Assert.Equal(new[] { "1", "2" }, t3l.First(l => l[0] == "BAR").Skip(4).Take(2));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void AnalysisRunsReportTheSolversFailureAndLeaveNoResults()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                try
                {
                    string[] run = Run(program, "Run", "Analysis");
                    Assert.Contains("The static analysis failed (exit code 1)", run);
                    Assert.Equal("The run finished.", run.Last());
                    Assert.Equal("The run finished with errors.", Run(program, "File", "Quick export and run").Last());
                    Assert.Empty(Directory.GetFiles(Path.Combine(dir, "job", "T3L", "job.ajf"), "job.RES"));
                    Assert.Equal(new[] { "There are no current analysis results." }, Run(program, "Results", "Results"));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void FullRunRunsEachCompositeElementWritesTheFullJobAndEndsWithTheAnalysisFailure()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                try
                {
                    string[] run = Run(program, "Run", "Full run");
                    string[] running = run.Where(m => m.StartsWith("Running : ")).Select(m => m.Substring(10)).ToArray();
                    // the slab, and the two beams whose input the other two share
                    Assert.Equal(3, running.Length);
                    Assert.Equal(running.Select(n => "Unable to run the element:" + n), run.Where(m => m.StartsWith("Unable to run")));
                    Assert.Contains("The static analysis failed (exit code 1)", run);
                    Assert.Equal("The run finished with errors.", run.Last());
                    string slab = Model(program).Slabs[0].Name;
                    EC4CompositeProc.SlabProc.dsSlabCollectionEC4 full = new EC4CompositeProc.SlabProc.dsSlabCollectionEC4();
                    full.ReadXml(Path.Combine(dir, "job", "EC4-Slabs", "job_Data.xml"));
                    Assert.Equal(new object[] { slab }, full.tblSlab.Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        /// <summary>
        /// The building exported through the program (File > Export T3L) and its analysis stored as
        /// succeeded, as a successful run stores it; with no solver here, the run's combinations
        /// file (.CMI) is written by hand, with no combinations (the run's results hold no loads).
        /// </summary>
        private static string Exported(ProgramWindow program, Action<ProgramWindow> more = null)
        {
            string dir = Building(program);
            more?.Invoke(program);
            Run(program, "File", "Export T3L");
            Model(program).CalculationStatus.Instant_succeeded = true;
            string ajf = Path.Combine(dir, "job", "T3L", "job.ajf");
            Directory.CreateDirectory(ajf);
            File.WriteAllText(Path.Combine(ajf, "job.CMI"), "");
            return dir;
        }

        private static string[] Beams(ProgramWindow program)
        {
            return Model(program).Beams.GetChildren().Cast<BuildingStruct.Beam>().Select(b => b.Name).ToArray();
        }

        [Fact]
        public void CompositeSlabAndBeamRunsWriteEachInputAndSayTheElementCouldNotRun()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                List<string> dialogs = new List<string>();
                // each dialog is accepted a tick after it shows, once it has painted
                HashSet<Form> shown = new HashSet<Form>();
                program.Answer(f =>
                {
                    if (shown.Add(f)) { dialogs.Add(f.GetType().Name); return false; }
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                try
                {
                    string slab = Model(program).Slabs[0].Name;
                    Assert.Equal(new[] { "Running : " + slab, "Unable to run the element:" + slab, "The calculation finished." },
                        Run(program, "Run", "Composite slabs").SkipWhile(m => !m.StartsWith("Running")));
                    Assert.True(File.Exists(Path.Combine(dir, "job", "EC4-Slabs", slab + "_Data.xml")));

                    // the relations dialog, accepted as proposed: the two beams whose input the other two share run
                    string[] beams = Beams(program);
                    Assert.Equal(beams.Take(2).SelectMany(b => new[] { "Running : " + b, "Unable to run the element:" + b }).Concat(new[] { "The calculation finished." }),
                        Run(program, "Run", "Composite beams").SkipWhile(m => !m.StartsWith("Running")));
                    Assert.Equal(new[] { "XtraFormCBRelations" }, dialogs);
                    Assert.Equal(beams.Take(2).Select(b => b + "_Data.xml"), Directory.GetFiles(Path.Combine(dir, "job", "EC4-Beams")).Select(Path.GetFileName).OrderBy(f => f.Length).ThenBy(f => f));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        /// <summary>
        /// Expert relations: a proposed beam moved to the list takes the beam that shares its input
        /// along, and each of the two then runs on its own, as does the other pair's first beam.
        /// </summary>
        [Fact]
        public void ABeamMovedToTheListTakesItsRelatedBeamAlongAndBothRun()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                string[] moved = null;
                program.Answer(f =>
                {
                    if (moved != null) { f.DialogResult = DialogResult.OK; return true; }
                    ProgramWindow.Descendants(f).OfType<DevExpress.XtraEditors.CheckEdit>().Single().Checked = true;
                    DevExpress.XtraTreeList.TreeList tree = ProgramWindow.Descendants(f).OfType<DevExpress.XtraTreeList.TreeList>().Single(t => t.Name == "treeList_tree");
                    DevExpress.XtraTreeList.Nodes.TreeListNode root = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.Nodes.Count > 0);
                    moved = new[] { (string)root.Tag, (string)root.Nodes[0].Tag };
                    tree.FocusedNode = root;
                    ProgramWindow.Descendants(f).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Name == "simpleButtonMoveToList").PerformClick();
                    return false;
                });
                try
                {
                    string[] running = Run(program, "Run", "Composite beams").Where(m => m.StartsWith("Running : ")).ToArray();
                    Assert.Equal(3, running.Length);
                    Assert.Subset(new HashSet<string>(running), new HashSet<string>(moved.Select(b => "Running : " + b)));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void SteelMemberDesignWritesItsModelAndEndsInItsErrorReportWithoutTheEngine()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Exported(program);
                try
                {
                    string[] run = Run(program, "Run", "Member design");
                    Assert.Single(run, m => m.StartsWith("MemberDesignEC3.dll failed! id = 1 "));
                    Assert.Contains("MemberDesignEC3.dll", run.Last());
                    Assert.True(File.Exists(Path.Combine(dir, "job", "imd_data.xml")));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);
        [DllImport("libc")]
        private static extern int dup(int fd);
        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);
        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>
        /// Runs the job with the terminal's error output (descriptor 2, which the programs it starts
        /// inherit) going to the file, and answers the job's messages.
        /// </summary>
        private static string[] WithErrorOutputTo(string file, Func<string[]> job)
        {
            int terminal = dup(2);
            int output = open(file, 1 | 64 | 512, 420); // O_WRONLY | O_CREAT | O_TRUNC, rw-r--r--
            dup2(output, 2);
            close(output);
            try { return job(); }
            finally
            {
                dup2(terminal, 2);
                close(terminal);
            }
        }

        /// <summary>
        /// In the model view: a steel secondary beam (the beam section panel's IPE 300) across the
        /// floor, and beside the building on the plan at 0 a shear wall 3 m long standing on a base
        /// element under its middle; the project's seismic design is switched off in the general
        /// panel, so the concrete designs need no seismic combinations and the wall no end zones.
        /// </summary>
        private static void SteelBeamWallAndBase(ProgramWindow program)
        {
            foreach (string link in new[] { "linkLabelAddBSect", "linkLabelAddBaseSection", "linkLabelAddSWSect" })
                program.ClickLink("SectionView", link);
            program.ModelViewBar("barDirList", "Plan");
            program.ModelViewBar("barMVPmode", "Add element");
            program.ModelViewBar("barLevelList", "3");
            program.ModelViewBar("barEditItemElementSelection", "Secondary steel beam");
            program.ClickModelView(new[] { 2000.0, 0, 3000 }, new[] { 2000.0, 3000, 3000 });
            program.ModelViewBar("barLevelList", "0");
            program.ModelViewBar("barEditItemElementSelection", "Base");
            program.ClickModelView(new[] { 6000.0, 1500, 0 });
            program.ModelViewBar("barEditItemElementSelection", "Shear wall");
            program.ClickModelView(new[] { 6000.0, 0, 0 }, new[] { 6000.0, 3000, 0 });
            Control general = program.ShowPanel("GeneralInfoView");
            ProgramWindow.Descendants(general).OfType<DevExpress.XtraEditors.CheckEdit>().Single(c => c.Name == "checkEdit_quake_use").Checked = false;
        }

        /// <summary>
        /// The designs run to their stand-ins' answers, each on its element's input: the steel
        /// beam's, whose section row holds IPE 300's polar second moment and shear centre offset,
        /// the base element's and the wall's, whose concrete C20/25 has the exponent and long-term
        /// factor of its stress block. A strip foundation with its default section then stops the
        /// run at the model check with its reason.
        /// </summary>
        [Fact]
        public void StandAloneAndConcreteDesignsFinishWithNoResultsAndConnectionsStartsItsProgram()
        {
            string cwd = Directory.GetCurrentDirectory();
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Exported(program, SteelBeamWallAndBase);
                program.Answer(f => { f.DialogResult = DialogResult.OK; return f is ApplicationGUI.Utils.XtraFormStdMD_Selection; });
                try
                {
                    BuildingStruct.Building b = Model(program);
                    string beam = b.Beams.GetChildren().OfType<BuildingStruct.SteelBeam>().Single().Name;
                    string footing = ((BuildingKernel.Composite)b.BaseElements).GetChildren().Single().Name;
                    string wall = ((BuildingKernel.Composite)b.ShearWalls).GetChildren().Single().Name;
                    string[][] runs = new[] { "Member design (stand alone)", "Concrete columns", "Base elements", "Shear walls" }
                        .Select(job => Run(program, "Run", job)).ToArray();
                    Assert.All(runs, run => Assert.Contains("Starting the run...", run));
                    Assert.All(runs, run => Assert.Equal("The calculation finished.", run.Last()));
                    // the stand-ins answer that they designed nothing; the base element, which has
                    // no meshed item of the analysis here, is not given to its stand-in
                    Assert.Contains("Unable to run the element:" + beam, runs[0]);
                    Assert.Contains("Unable to run the element:" + footing, runs[2]);
                    Assert.Contains("Unable to run the element:" + wall, runs[3]);
                    Assert.Equal(new[] { beam + "_STD_Data.xml", "SWMD_Data_" + wall + ".xml", "job.CMI" }, Directory.GetFiles(Path.Combine(dir, "job"), "*", SearchOption.AllDirectories)
                        .Select(Path.GetFileName).Except(new[] { "i_data.xml", "job.t3l", "job.bld" }).OrderBy(f => f, StringComparer.Ordinal));

                    // IPE 300: Iy + Iz = 8356 + 603.8 = 8959.8 cm4 = 89598000 mm4, about its
                    // centroid, which is its shear centre (offset 0)
                    StandAloneMemberDesign.STD_MD_DataSet steel = new StandAloneMemberDesign.STD_MD_DataSet();
                    steel.ReadXml(Directory.GetFiles(Path.Combine(dir, "job"), beam + "_STD_Data.xml", SearchOption.AllDirectories).Single());
                    Assert.Equal(89598000, steel.tblSection_I[0].Wy, 3);
                    Assert.Equal(0, steel.tblSection_I[0].ez);
                    // the parabola-rectangle diagram of EN 1992-1-1 3.1.7 up to C50/60: n = 2, and
                    // 0.85 of fcd for long-term effects
                    ConcreteDesigner.ShearWalls.dsShearWallDesignInput concrete = new ConcreteDesigner.ShearWalls.dsShearWallDesignInput();
                    concrete.ReadXml(Directory.GetFiles(Path.Combine(dir, "job"), "SWMD_Data_" + wall + ".xml", SearchOption.AllDirectories).Single());
                    Assert.Equal(new[] { 20, 2, 0.85 }, new[] { concrete.tblGeneralInformation[0].fck, concrete.tblGeneralInformation[0].n, concrete.tblGeneralInformation[0].ac });
                    // The connections program (its stand-in, Connections/Bin/INSTANT.exe) is started and
                    // not waited for: the job posts nothing, the stand-in says on the terminal that it
                    // designs nothing.
                    string terminal = Path.Combine(dir, "terminal.txt");
                    Assert.Empty(WithErrorOutputTo(terminal, () => Run(program, "Run", "Connections")));
                    Assert.True(ProgramWindow.Until(() => File.ReadAllText(terminal).Contains("INSTANT stand-in: no connection is designed here.")));

                    // the default rectangle, 86 x 60 mm, is lower than the 200 mm the Eurocode rule
                    // of the strip check asks
                    program.ClickLink("SectionView", "linkLabelAddSF_Ortho");
                    program.ModelViewBar("barMVPmode", "Add element");
                    program.ModelViewBar("barEditItemElementSelection", "Strip foundation");
                    program.ClickModelView(new[] { 8000.0, 0, 0 }, new[] { 8000.0, 3000, 0 });
                    string strip = ((BuildingKernel.Composite)b.StripFoundations).GetChildren().Single().Name;
                    string[] check = Run(program, "Run", "Strip foundations");
                    Assert.Contains(strip + " : The height of the strip foundation's section is below the design code's minimum (200 mm; with seismic actions 400 mm, 600 mm under four storeys or more)", check);
                    Assert.Equal("Checks finished.", check.Last());
                }
                finally
                {
                    Directory.SetCurrentDirectory(cwd);
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// A secondary composite beam across the floor, which its composite design runs, is listed
        /// by the stand-alone design's selection under Not solvable.
        /// </summary>
        [Fact]
        public void StandAloneSelectionListsARunnableCompositeBeamAsNotSolvable()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                string[] shown = null;
                program.Answer(f =>
                {
                    ProgramWindow.Descendants(f).OfType<RadioButton>().Single(b => b.Text == "Not solvable").PerformClick();
                    shown = ((System.Data.DataTable)ProgramWindow.Descendants(f).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource)
                        .Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();
                    return true;
                });
                try
                {
                    program.ModelViewBar("barDirList", "Plan");
                    program.ModelViewBar("barMVPmode", "Add element");
                    program.ModelViewBar("barLevelList", "3");
                    program.ModelViewBar("barEditItemElementSelection", "Secondary composite beam");
                    program.ClickModelView(new[] { 2000.0, 0, 3000 }, new[] { 2000.0, 3000, 3000 });
                    // the floor's slab is drawn again as two, one each side of the beam
                    program.ModelViewBar("barMVPmode", "Remove");
                    program.PickInModelView(Model(program).Slabs[0]);
                    program.ModelViewBar("barMVPmode", "Add element");
                    foreach (double x in new[] { 0.0, 4000 })
                    {
                        program.ModelViewBar("barEditItemElementSelection", "Composite slab");
                        program.ClickModelView(new[] { x, 0, 3000 }, new[] { 2000.0, 0, 3000 }, new[] { 2000.0, 3000, 3000 }, new[] { x, 3000, 3000 });
                    }
                    Assert.Equal(2, Model(program).Slabs.NumberOfChildren);
                    Run(program, "Run", "Member design (stand alone)");
                    Assert.Equal(new[] { Beams(program).Last() }, shown);
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void DesignRunsWithNoExportedDataFileSayThereAreNoCurrentResults()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                Model(program).CalculationStatus.Instant_succeeded = true;
                try
                {
                    string[] md = Run(program, "Run", "Member design");
                    Assert.Contains("There are no current analysis results: run the analysis first.", md);
                    Assert.Equal("The run finished, with failures.", md.Last());
                    Assert.Equal("There are no current analysis results: run the analysis first.", Run(program, "Run", "Shear walls").Last());
                    Assert.Equal(new[] { "There are no current results" }, Run(program, "Run", "Connections"));
                    Assert.False(Directory.Exists(Path.Combine(dir, "job", "MemberDesign")));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void ChecksReportTheModelAndPrepareChecksResultsNamesTheBeamsNotDesigned()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                try
                {
                    string[] checks = Run(program, "Run", "Checks");
                    Assert.Equal(Beams(program).Select(b => "Checking beam : " + b), checks.Where(m => m.StartsWith("Checking beam")));
                    Assert.Equal(new[] { "Checking the model for warnings...", "Checks finished." }, checks.Skip(checks.Length - 2));
                    Assert.Equal(Beams(program).Select(b => "The beam has not been designed : " + b), Run(program, "Run", "Prepare checks results"));
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        [Fact]
        public void StopEndsARunningFullRun()
        {
            bool checks = ConfigurationAdapter.GeneralAdapter.PerformErrorChecks;
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                try
                {
                    MenuStrip menu = program.Form.Controls.OfType<MenuStrip>().Single();
                    ToolStripItem stop = program.Form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Stop");
                    ListBox board = program.Form.Controls.OfType<ListBox>().Single();
                    // Clicked with no events handled before Stop, so the run can't have ended and
                    // reported its end first.
                    menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == "Run").DropDownItems
                        .OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == "Full run").PerformClick();
                    Assert.True(stop.Visible);
                    stop.PerformClick();
                    Assert.True(ProgramWindow.Until(() => menu.Enabled));
                    Assert.False(stop.Visible);
                    Assert.DoesNotContain("The run finished with errors.", board.Items.Cast<string>());
                }
                finally
                {
                    ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = checks;
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Full runs stopped at random moments, in the program as it starts (CyteRen.exe with its
        /// config, in a domain of its own): the run saves its settings as it goes, and a Stop leaves
        /// the settings file whole and no file of the run open, so a later run ends with its report.
        /// </summary>
        [Fact]
        public void StopsLeaveTheSettingsWholeAndALaterRunEndsWithItsReport()
        {
            ProgramWindow.AsStarted(StopRuns);
        }

        private static void StopRuns()
        {
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Random random = new Random();
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                MenuStrip menu = program.Form.Controls.OfType<MenuStrip>().Single();
                ToolStripItem stop = program.Form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Stop");
                for (int i = 0; i < 15; i++)
                {
                    program.Click("Run", "Full run");
                    ProgramWindow.Until(() => false, random.Next(400));
                    stop.PerformClick();
                    Assert.True(ProgramWindow.Until(() => menu.Enabled));
                    Assert.Contains("<GeneralInfo ", File.ReadAllText(config));
                }
                Assert.Equal("The run finished with errors.", Run(program, "Run", "Full run").Last());
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Stop pressed while the full run waits on the window: the slab it runs is being selected
        /// in the structure panel (a synchronous call to the window's thread, which handles no events
        /// until Stop). The run ends, the Stop button gone and the menus unlocked.
        /// </summary>
        [Fact]
        public void StopWhileTheRunWaitsOnTheWindowEndsTheRun()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Building(program);
                System.Threading.Thread run = null;
                MessageBroadCastedEventHandler running = (o, e) => { if (e.msg.StartsWith("Running : ")) run = System.Threading.Thread.CurrentThread; };
                MessageBroadcaster.OnMessageBroadcasted += running;
                try
                {
                    MenuStrip menu = program.Form.Controls.OfType<MenuStrip>().Single();
                    ToolStripItem stop = program.Form.Controls.OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Stop");
                    menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == "Run").DropDownItems
                        .OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == "Full run").PerformClick();
                    // the run names the slab, then waits in its selection on this thread, which handles no events
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => run != null && (run.ThreadState & System.Threading.ThreadState.WaitSleepJoin) != 0, 60000));
                    stop.PerformClick();
                    Assert.True(ProgramWindow.Until(() => menu.Enabled));
                    Assert.False(stop.Visible);
                    // ended, not left in a message box of its own
                    Assert.True(ProgramWindow.Until(() => !run.IsAlive));
                }
                finally
                {
                    MessageBroadcaster.OnMessageBroadcasted -= running;
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Two secondary steel beams across the floor; the first is then put on a second beam
        /// section whose profile is welded, as a job saved with one holds. The stand-alone design
        /// says it cannot run that beam, runs the other and finishes.
        /// </summary>
        [Fact]
        public void StandAloneDesignSaysAWeldedBeamCannotRunAndRunsTheOthers()
        {
            string cwd = Directory.GetCurrentDirectory();
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = Exported(program, p =>
                {
                    p.ClickLink("SectionView", "linkLabelAddBSect");
                    p.ModelViewBar("barDirList", "Plan");
                    p.ModelViewBar("barMVPmode", "Add element");
                    p.ModelViewBar("barLevelList", "3");
                    p.ModelViewBar("barEditItemElementSelection", "Secondary steel beam");
                    foreach (double x in new[] { 1000.0, 3000 })
                        p.ClickModelView(new[] { x, 0, 3000 }, new[] { x, 3000, 3000 });
                });
                program.Answer(f => { f.DialogResult = DialogResult.OK; return f is ApplicationGUI.Utils.XtraFormStdMD_Selection; });
                try
                {
                    BuildingStruct.SteelBeam[] beams = Model(program).Beams.GetChildren().OfType<BuildingStruct.SteelBeam>().ToArray();
                    beams[0].Section_ID = program.Supervisor.GenerateSectionOperationsAdapter().AddBeamSection();
                    ((BuildingStruct.Section.BeamSectionType)((BuildingApp.Construction)program.Supervisor.Document.Construction).GetSectionType(beams[0].Section_ID))
                        .ProfileStart = new BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileWelded("W300");
                    string[] run = Run(program, "Run", "Member design (stand alone)");
                    Assert.Contains("Unable to run the element:" + beams[0].Name, run);
                    Assert.Equal("The calculation finished.", run.Last());
                    Assert.Equal(new[] { beams[1].Name + "_STD_Data.xml" }, Directory.GetFiles(Path.Combine(dir, "job"), "*_STD_Data.xml", SearchOption.AllDirectories).Select(Path.GetFileName));
                }
                finally
                {
                    Directory.SetCurrentDirectory(cwd);
                    Directory.Delete(dir, true);
                }
            }
        }
    }
}
