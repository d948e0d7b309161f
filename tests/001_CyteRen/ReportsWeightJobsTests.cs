using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's weight, level areas and reports from the main window, on a small job
    /// made through the program: a steel beam, a concrete beam and a slab on the plan at 2 m.
    /// </summary>
    [Collection("BasicOperations units")]
    public class ReportsWeightJobsTests
    {
        private static string[] Messages(ProgramWindow program)
        {
            return program.Form.Controls.OfType<ListBox>().Single().Items.Cast<object>().Select(m => m.ToString()).ToArray();
        }

        /// <summary>
        /// The first grid (View > Grids), a steel beam IPE 300 and a concrete beam of 5 m and a 5 x 4 m
        /// slab at 2 m added in the model view, saved by File > Save as... as job.bld in a new folder:
        /// returns the job's reports folder.
        /// </summary>
        private static string SavedJob(ProgramWindow program)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            program.Click("View", "Grids");
            foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                grid.Close();
            foreach (string link in new[] { "linkLabelAddBSect", "linkLabelAddConcreteBeam", "linkLabelAddPSect" })
                program.ClickLink("SectionView", link);
            program.ModelViewBar("barDirList", "Plan");
            program.ModelViewBar("barLevelList", "2");
            program.ModelViewBar("barMVPmode", "Add element");
            program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
            program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 5000.0, 0, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Concrete beam");
            program.ClickModelView(new[] { 0.0, 3000, 2000 }, new[] { 5000.0, 3000, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Slab");
            program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 5000.0, 0, 2000 }, new[] { 5000.0, 4000, 2000 }, new[] { 0.0, 4000, 2000 });
            SaveAs(program, dir);
            return Path.Combine(dir, "job", "Reports");
        }

        private static void SaveAs(ProgramWindow program, string dir)
        {
            Directory.CreateDirectory(dir);
            program.Answer(form => { program.FileName(form, Path.Combine(dir, "job.bld")); return false; });
            program.Click("File", "Save as...");
            Assert.True(ProgramWindow.Until(() => File.Exists(Path.Combine(dir, "job.bld"))));
        }

        [Fact]
        public void WeightAndLevelAreasGiveTheJobsSteelConcreteAndSlabArea()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                SavedJob(program);
                program.Click("Results", "Weight");
                // Section area x length x unit weight, shown in kN to three decimals: IPE 300's
                // 53.81 cm2 x 5 m x 78.5 kN/m3 = 0.005381 x 5 x 78.5 = 2.112 kN; the concrete beam's
                // default 86 x 60 mm = 0.00516 m2 x 5 m x 24 kN/m3 (plain concrete) = 0.619 kN; a
                // plain slab has no weight of its own here (only composite slabs count).
                Assert.True(ProgramWindow.Until(() => Messages(program).Contains("Concrete: 0.619")));
                Assert.Contains("Steel: 2.112", Messages(program));
                program.Click("Results", "Level areas");
                Assert.True(ProgramWindow.Until(() => Messages(program).Contains("Level 2 - Area 20")));
            }
        }

        /// <summary>
        /// Reports > Options writes the report where its save dialog is given, here the job's reports
        /// folder: its steel beam, its concrete beam and its slab; Reports > Print opens the report
        /// written.
        /// </summary>
        [Fact]
        public void ReportOptionsWriteTheJobsReportThatPrintOpens()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string reports = SavedJob(program);
                string report = Path.Combine(reports, "report.rtf");
                program.Answer(form =>
                {
                    if (form.GetType().Name == "DialogForm")
                        program.FileName(form, report);
                    else
                        ((Button)form.Controls.Find("simpleButton1", true).Single()).PerformClick();
                    return false;
                });
                program.Click("Reports", "Options");
                Assert.True(ProgramWindow.Until(() => Messages(program).Contains("The report has been generated.")));
                string text = File.ReadAllText(report);
                BuildingStruct.Building building = ((BuildingApp.Construction)program.Supervisor.Document.Construction).ActiveBuilding;
                Assert.Contains("Materials: steel S235, concrete C20/25", text);
                Assert.Contains("Level 2.00 m", text);
                Assert.Contains("section IPE - IPE300, length 5.00 m", text);
                // the concrete beam from (0, 3) to (5, 3) m: 5.00 m; the slab with the default plate
                // section's 200 mm: 0.20 m
                Assert.Contains("Beam " + building.ConcreteBeams[0].Name + ", section Section 2, length 5.00 m", text);
                Assert.Contains("Slab " + building.Slabs[0].Name + ", section Section 3, thickness 0.20 m", text);
                Assert.DoesNotContain("$V", text);

                // No desktop here opens documents: the report is made a script that notes its opening.
                File.WriteAllText(report, "#!/bin/sh\ntouch \"$0.opened\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + report + "\"").WaitForExit();
                program.Click("Reports", "Print");
                Assert.True(ProgramWindow.Until(() => File.Exists(report + ".opened"), 5000));
            }
        }

        [Fact]
        public void NoReportWhenOptionsOrItsDestinationIsCancelled()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string reports = SavedJob(program);
                program.Answer(form => true);
                program.Click("Reports", "Options");
                program.Answer(form =>
                {
                    if (form.GetType().Name != "DialogForm")
                        ((Button)form.Controls.Find("simpleButton1", true).Single()).PerformClick();
                    return form.GetType().Name == "DialogForm";
                });
                program.Click("Reports", "Options");
                Assert.True(ProgramWindow.Until(() => program.Form.MainMenuStrip.Enabled));
                Assert.Empty(Directory.GetFiles(reports));
                Assert.DoesNotContain("Generating the report...", Messages(program));
            }
        }
    }
}
