/*
 * Drives the building program's main window through its File and Edit menus, one xUnit fact per
 * job, each on a fresh ProgramWindow that is disposed when its using block ends. Answer installs a
 * handler that fills the Open and Save As dialogs with a path, presses a named button on every
 * other question, and records each question's text so a test can assert exactly which questions
 * were asked. Jobs are built with the sections panel link, AddGrid, or the model view helpers of
 * ModelViewJobsTests. They are read back through the supervisor's document, where Sections and
 * Grids count what the active job holds. Tests that write into the program's folder, its config
 * and ini files or the registry put back what was there before.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BuildingKernel;
using BuildingStruct;
using Microsoft.Win32;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's File and Edit jobs from the main window's menus: new, open, save, save
    /// as, auto save, close and exit (with the question whether to save, and the language chosen for
    /// the next start), undo and redo. The job is a section added from the sections panel, a grid
    /// (View > Grids), or elements added in a model view, as a user adds them; files go to a folder
    /// of the test's own.
    /// </summary>
    [Collection("BasicOperations units")]
    public class FileJobsTests
    {
        /// <summary>
        /// A new, empty folder with a random name under the system temp path, so no two tests share
        /// files; it is not deleted afterwards.
        /// </summary>
        private static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Sections in the active document: a new job has none, and each section link of the
        /// sections panel adds one.
        /// </summary>
        private static int Sections(ProgramWindow program)
        {
            return program.Supervisor.Document.Construction.Sections.Count;
        }

        private static int Grids(ProgramWindow program)
        {
            // Grids are counted by name through the construction's Informer; the cast throws
            // InvalidCastException unless the construction is a BuildingApp.Construction.
            return ((BuildingApp.Construction)program.Supervisor.Document.Construction).Informer.GetGridNameList().Count();
        }

        private static void AddGrid(ProgramWindow program)
        {
            // View > Grids makes a grid and opens its form; every such form is then closed, so
            // none stays open to take the clicks that follow. ToArray takes a copy first, because
            // closing a form changes Application.OpenForms while the loop runs over it.
            program.Click("View", "Grids");
            foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                grid.Close();
        }

        /// <summary>
        /// Answers the program's questions with the button named, and its file dialogs with the file;
        /// the questions asked are kept in the list.
        /// </summary>
        private static List<string> Answer(ProgramWindow program, string button, string file = null)
        {
            List<string> asked = new List<string>();
            program.Answer(f =>
            {
                // Dialogs are told apart from questions by their title only; they get the file
                // given, which is null when the caller gave none.
                if (f.Text == "Save As" || f.Text == "Open")
                {
                    program.FileName(f, file);
                    return false;
                }
                // The question's text is read by reflection from the form's non-public instance
                // field msgbox_text; on a form without that field GetField returns null and the
                // call throws NullReferenceException.
                asked.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                // Single throws unless exactly one button carries that text, so a question without
                // the expected button fails the test.
                ProgramWindow.Descendants(f).OfType<Button>().Single(b => b.Text == button).PerformClick();
                return false;
            });
            // The list is filled later, as the program asks, so callers assert on it only after
            // their clicks.
            return asked;
        }

        [Fact]
        public void NewStartsAnEmptyJobOnceTheUserDeclinesToSaveTheOpenOne()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // "No" declines to save the open job when New asks about it.
                List<string> asked = Answer(program, "No");
                program.ClickLink("SectionView", "linkLabelAddBSect");
                AddGrid(program);
                program.Click("File", "New");

                // Two changes (a section and a grid) still bring the question only once.
                Assert.Equal(new[] { "Save the current job?" }, asked);
                Assert.Equal(0, Sections(program));
                Assert.Equal(0, Grids(program));
            }
        }

        [Fact]
        public void SaveAsWritesTheJobAndAutoSaveItsBackupBesideIt()
        {
            string job = Path.Combine(Folder(), "tower.bld");
            using (ProgramWindow program = new ProgramWindow())
            {
                // "No" answers any question, and the path answers the Save As dialog.
                Answer(program, "No", job);
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.Click("File", "Save as...");
                // The file is waited for rather than checked at once.
                Assert.True(ProgramWindow.Until(() => File.Exists(job), 5000));
                // ActiveFileName holds the file name without its folder, and the window caption
                // ends with that name.
                Assert.Equal("tower.bld", program.Supervisor.ActiveFileName);
                Assert.EndsWith("tower.bld", program.Form.Text);

                // Auto save of a named job writes the backup beside it, with ".bkup" appended to
                // the full name: tower.bld gives tower.bld.bkup in the same folder.
                program.Click("File", "Auto save");
                Assert.True(File.Exists(job + ".bkup"));
            }
        }

        [Fact]
        public void SaveWritesTheChangesThatOpenReadsBack()
        {
            string job = Path.Combine(Folder(), "tower.bld");
            using (ProgramWindow program = new ProgramWindow())
            {
                Answer(program, "No", job);
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.Click("File", "Save as...");
                Assert.True(ProgramWindow.Until(() => File.Exists(job), 5000));
                // This adds the grid plus the column and slab sections: with the beam section
                // added above, that makes 3.
                ModelViewJobsTests.PlanOfFirstGrid(program, "linkLabelAddCSect", "linkLabelAddPSect");
                ModelViewJobsTests.Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
                ModelViewJobsTests.Add(program, "Primary steel beam", new[] { 0.0, 3000, 2000 }, new[] { 5000.0, 3000, 2000 });
                ModelViewJobsTests.Add(program, "Slab", new[] { 0.0, 0, 2000 }, new[] { 5000.0, 0, 2000 }, new[] { 5000.0, 5000, 2000 }, new[] { 0.0, 5000, 2000 });
                // Save writes the elements into the file, and New then drops the job, so whatever
                // Open brings back can only come from the file.
                program.Click("File", "Save");
                program.Click("File", "New");
                Assert.Equal(0, Grids(program));

                program.Click("File", "Open...");
                // The grid count returning to 1 shows the load has finished before the other
                // checks run.
                Assert.True(ProgramWindow.Until(() => Grids(program) == 1, 5000));
                // 3 sections: the beam section from before the first save, then the column and
                // slab sections from PlanOfFirstGrid.
                Assert.Equal(3, Sections(program));
                Assert.Equal("tower.bld", program.Supervisor.ActiveFileName);
                // The column stands on the level at 2 m up to the next at 4 m; the beam and the slab as clicked.
                Building b = (Building)program.Supervisor.Document.Construction.ActiveSubRoot;
                LinearElement column = ((Composite)b.Columns).GetChildren().OfType<LinearElement>().Single();
                Assert.Equal(new double[] { 1000, 1000, 2000, 1000, 1000, 4000 }, column.Line.SNode.V.XYZ.Concat(column.Line.ENode.V.XYZ));
                LinearElement beam = ((Composite)b.Beams).GetChildren().OfType<LinearElement>().Single();
                Assert.Equal(new double[] { 0, 3000, 2000, 5000, 3000, 2000 }, beam.Line.SNode.V.XYZ.Concat(beam.Line.ENode.V.XYZ));
                BuildingGeometry.IPoint[] deck = ((Composite)b.Slabs).GetChildren().OfType<Slab>().Single().Area.Cast<BuildingGeometry.IPoint>().ToArray();
                // The minimum and maximum of the corners give the box 0..5000 by 0..5000 at 2000
                // mm, whatever order Area lists the points in.
                Assert.Equal(new double[] { 0, 0, 5000, 5000, 2000 }, new[] { deck.Min(p => p.X), deck.Min(p => p.Y), deck.Max(p => p.X), deck.Max(p => p.Y), deck.Max(p => p.Z) });
            }
        }

        /// <summary>File > Save of a job never saved has no file to write: the user is asked where.</summary>
        [Fact]
        public void SaveOfAJobWithNoFileAsksWhereToSaveIt()
        {
            string job = Path.Combine(Folder(), "first.bld");
            using (ProgramWindow program = new ProgramWindow())
            {
                Answer(program, "No", job);
                program.ClickLink("SectionView", "linkLabelAddBSect");
                // No file exists yet, so Save brings up the Save As dialog, which Answer fills
                // with first.bld.
                program.Click("File", "Save");
                Assert.True(ProgramWindow.Until(() => File.Exists(job), 5000));
                Assert.Equal("first.bld", program.Supervisor.ActiveFileName);
                Assert.EndsWith("first.bld", program.Form.Text);
            }
        }

        /// <summary>A job with no name yet is backed up in the program's folder.</summary>
        [Fact]
        public void AutoSaveOfAJobWithNoNameWritesTheBackupInTheProgramFolder()
        {
            // The backup of an unnamed job is active.bkup in the folder of the assembly that holds
            // BuildingSupervisor.
            string backup = Path.Combine(Path.GetDirectoryName(typeof(global::CyteRen.BuildingSupervisor).Assembly.Location), "active.bkup");
            // A backup that was there before the test is kept; only one the test made is deleted.
            bool existed = File.Exists(backup);
            using (ProgramWindow program = new ProgramWindow())
            {
                // The write time only needs to be newer than two seconds ago, so a backup left
                // over from an earlier run fails the check.
                DateTime before = DateTime.Now.AddSeconds(-2);
                program.Click("File", "Auto save");
                Assert.True(File.GetLastWriteTime(backup) > before);
            }
            // This runs after the using block, so the window is already closed when the backup is
            // deleted.
            if (!existed) File.Delete(backup);
        }

        [Fact]
        public void OpenOfAFileThatIsNoJobReportsIt()
        {
            string file = Path.Combine(Folder(), "notes.bld");
            // A file with the job extension that holds plain text.
            File.WriteAllText(file, "not a job");
            using (ProgramWindow program = new ProgramWindow())
            {
                Answer(program, "No", file);
                program.Click("File", "Open...");
                // The window's only ListBox is its message board; Single throws if there is none
                // or more than one.
                ListBox board = program.Form.Controls.OfType<ListBox>().Single();
                Assert.True(ProgramWindow.Until(() => board.Items.Count > 0, 5000));
                Assert.StartsWith("The job could not be opened:", board.Items[0].ToString());
                // After the failed open the job still has no file name.
                Assert.Equal("", program.Supervisor.ActiveFileName);
            }
        }

        [Fact]
        public void ExitAsksToSaveTheJobThenSavesItWhereTheUserChoosesAndCloses()
        {
            string job = Path.Combine(Folder(), "last.bld");
            using (ProgramWindow program = new ProgramWindow())
            {
                // "Yes" saves the job, and because it has no file yet, the Save As dialog that
                // follows gets last.bld.
                List<string> asked = Answer(program, "Yes", job);
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.Click("File", "Exit");

                // Exit closes and disposes the form only after the save, so disposal is waited
                // for.
                Assert.True(ProgramWindow.Until(() => program.Form.IsDisposed, 5000));
                Assert.Equal(new[] { "Save the current job?" }, asked);
                Assert.True(File.Exists(job));
            }
        }

        [Fact]
        public void CloseCancelledKeepsTheWindowAndTheJob()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // "Cancel" answers the save question that Close asks.
                Answer(program, "Cancel");
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.Click("File", "Close");

                Assert.False(program.Form.IsDisposed);
                Assert.True(program.Form.Visible);
                // The cancelled close leaves the job untouched: the section added is still there.
                Assert.Equal(1, Sections(program));
            }
        }

        /// <summary>
        /// The language chosen is written on Close where the next start reads it: the program's config,
        /// the ini files of its outside programs and the key wizard's registry key (made where missing).
        /// </summary>
        [Fact]
        public void CloseWritesTheLanguageChosenForTheNextStart()
        {
            string dir = Path.GetDirectoryName(typeof(global::CyteRen.BuildingSupervisor).Assembly.Location);
            // The program's config and the two ini files that the next start reads.
            string[] files = { Path.Combine(dir, "CyteRen.exe.config"), Path.Combine(dir, "Instant.ini"), Path.Combine(dir, "KeyWizard.ini") };
            // Each file's text is kept, or null when the file is missing; the finally block uses
            // this to rewrite or delete it.
            string[] before = files.Select(f => File.Exists(f) ? File.ReadAllText(f) : null).ToArray();
            const string wizard = @"SOFTWARE\VELRANEX\KeyWizard";
            // The old UILang value is kept, or null when the key or the value is missing.
            object uiLang = Registry.CurrentUser.OpenSubKey(wizard)?.GetValue("UILang");
            // The key is deleted so that Close has to make it; false means no exception is thrown
            // when the key is absent.
            Registry.CurrentUser.DeleteSubKeyTree(wizard, false);
            try
            {
                using (ProgramWindow program = new ProgramWindow())
                {
                    // "OK" acknowledges the notice that the language changes at the next start.
                    List<string> asked = Answer(program, "OK");
                    // The language box is the only combo box on the menu strip.
                    ToolStripComboBox language = program.Form.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripComboBox>().Single();
                    language.SelectedItem = "Français";
                    // DoEvents lets the selection's handlers run, and its notice be answered,
                    // before Close is clicked.
                    Application.DoEvents();
                    program.Click("File", "Close");

                    Assert.True(program.Form.IsDisposed);
                    // The job is unchanged, so the language notice is the only question asked:
                    // Close does not ask to save.
                    Assert.Equal(new[] { "The language changes the next time the program starts." }, asked);
                }
                // The one choice is written in a different form in each place: a culture key in
                // the config and a UILang entry in each ini file and in the registry.
                Assert.Contains("<add key=\"culture\" value=\"fr\" />", File.ReadAllText(files[0]));
                Assert.Contains("UILang=1", File.ReadAllText(files[1]));
                Assert.Contains("UILang=4", File.ReadAllText(files[2]));
                Assert.Equal(4, Registry.CurrentUser.OpenSubKey(wizard).GetValue("UILang"));
            }
            finally
            {
                // Files that did not exist before are deleted; the others get their old text back.
                for (int i = 0; i < files.Length; i++)
                    if (before[i] == null) File.Delete(files[i]); else File.WriteAllText(files[i], before[i]);
                Registry.CurrentUser.DeleteSubKeyTree(wizard, false);
                // The key is made again only if it held a UILang value before, and that value is
                // written back.
                if (uiLang != null)
                    Registry.CurrentUser.CreateSubKey(wizard).SetValue("UILang", uiLang, RegistryValueKind.DWord);
            }
        }

        [Fact]
        public void UndoTakesBackTheLastChangeAndRedoMakesItAgain()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // Each Until also waits for the menu strip to be enabled again, so an undo has
                // finished before the next click.
                MenuStrip menus = program.Form.Controls.OfType<MenuStrip>().Single();
                program.ClickLink("SectionView", "linkLabelAddBSect");
                AddGrid(program);

                // The grid was the last change, so the first Undo takes it back and leaves the
                // section.
                program.Click("Edit", "Undo");
                Assert.True(ProgramWindow.Until(() => menus.Enabled && Grids(program) == 0));
                Assert.Equal(1, Sections(program));
                program.Click("Edit", "Undo");
                Assert.True(ProgramWindow.Until(() => menus.Enabled && Sections(program) == 0));

                // Redo makes the section again; the grid stays undone because Redo is clicked only
                // once.
                program.Click("Edit", "Redo");
                Assert.True(ProgramWindow.Until(() => menus.Enabled && Sections(program) == 1));
                Assert.Equal(0, Grids(program));
            }
        }
    }
}
