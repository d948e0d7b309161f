/*
 * Drives the composite program's File and Edit menus end to end and checks what each job leaves
 * behind. Every test hands a job method to Ec4Program.Run, which returns an AppDomain. The job
 * stores what it observed with AppDomain.CurrentDomain.SetData under a key, and the test reads the
 * same key back with GetData and asserts on it. Dialogs raised by a menu click are answered by a
 * handler given to Ec4Program.Answer before that click, so each job registers its answers first
 * and clicks second.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite program's file and edit jobs through its main window's File and Edit menus
    /// (<see cref="Ec4Program"/>), on a job whose project name is typed into the project data view.
    /// </summary>
    [Collection("EC4_UI program")]
    public class FileJobsTests
    {
        /// <summary>
        /// One path in the temp directory, picked by both the Save as and the later Open, so the
        /// job that is reopened is the one just saved.
        /// </summary>
        private static readonly string s_file = Path.Combine(Path.GetTempPath(), "ec4_filejobs.cmp");

        [Fact]
        public void ANewJobSavedAsACmpFile_OpensBackWithItsProjectData()
        {
            AppDomain program = Ec4Program.Run(NewSaveNewOpen);

            // The working file name holds only the file name, without the temp directory the
            // dialog was given.
            Assert.Equal("ec4_filejobs.cmp", program.GetData("saved as"));
            // Empty after File, New, so the "Changed" edit was not carried into the new job.
            Assert.Equal("", program.GetData("after new"));
            Assert.Equal("Bridge 7", program.GetData("opened"));
        }

        private static void NewSaveNewOpen()
        {
            // Removes a file left by an earlier run, so the Save as writes a new file instead of
            // meeting an existing one.
            File.Delete(s_file);
            Ec4Program.Click("File", "New");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "Bridge 7");
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, s_file); return false; });
            Ec4Program.Click("File", "Save as...");
            AppDomain.CurrentDomain.SetData("saved as", Ec4Program.Workspace.App.WorkingFileName);

            // This edit makes the job differ from the saved file, and answering No at the next
            // File, New leaves "Bridge 7" as the file's content.
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "Changed");
            Ec4Program.Answer(form => { Ec4Program.Press(form, "No"); return false; });
            Ec4Program.Click("File", "New");
            AppDomain.CurrentDomain.SetData("after new", Ec4Program.Workspace.App.Document.Project_Name);

            // Open reads the saved file into the new, empty job, bringing back "Bridge 7".
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, s_file); return false; });
            Ec4Program.Click("File", "Open...");
            AppDomain.CurrentDomain.SetData("opened", Ec4Program.Workspace.App.Document.Project_Name);
        }

        [Fact]
        public void UndoAndRedo_StepBackAndForthThroughTheEdits()
        {
            AppDomain program = Ec4Program.Run(EditUndoRedo);

            // Undo returns to "A", the value before the last edit, and Redo restores "B".
            Assert.Equal(new[] { "A", "B" }, program.GetData("undone, redone"));
        }

        private static void EditUndoRedo()
        {
            Ec4Program.Task(@"Project\Project data");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "A");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "B");
            Ec4Program.Click("Edit", "Undo");
            // Read between the two clicks, because after Redo the document holds "B" again.
            string undone = Ec4Program.Workspace.App.Document.Project_Name;
            Ec4Program.Click("Edit", "Redo");
            AppDomain.CurrentDomain.SetData("undone, redone", new[] { undone, Ec4Program.Workspace.App.Document.Project_Name });
        }

        [Fact]
        public void OpenBeamFile_TakesTheBeamProgramsJobIntoANewJob()
        {
            AppDomain program = Ec4Program.Run(OpenBeam);

            // The beam document keeps the name it was saved with while the slab document is empty,
            // so the beam file was taken into a fresh job.
            Assert.Equal(new[] { "Beam job", "" }, program.GetData("beam, slab"));
        }

        /// <summary>The beam file is the beam document as the beam program serializes it.</summary>
        private static void OpenBeam()
        {
            string beamFile = Path.Combine(Path.GetTempPath(), "ec4_filejobs.bem");
            // The name is set on the running job's own beam document, which is then written with
            // BinaryFormatter to the .bem file.
            Ec4Program.Workspace.App.Document.GetBeamDocument().Project_Name = "Beam job";
            using (FileStream stream = File.Create(beamFile))
                new BinaryFormatter().Serialize(stream, Ec4Program.Workspace.App.Document.GetBeamDocument());
            Ec4Program.Answer(form =>
            {
                // The Open dialog gets the beam file, and any other dialog that appears is
                // answered No.
                if (form.Text == "Open")
                    Ec4Program.ChooseFile(form, beamFile);
                else
                    Ec4Program.Press(form, "No");
                return false;
            });
            Ec4Program.Click("File", "Open beam file...");
            AppDomain.CurrentDomain.SetData("beam, slab", new[] { Ec4Program.Workspace.App.Document.GetBeamDocument().Project_Name, Ec4Program.Workspace.App.Document.GetSlabDocument().Project_Name });
        }

        [Fact]
        public void SaveOfAJobWithoutAName_AsksForOneAndCancelledLeavesItUnnamed()
        {
            AppDomain program = Ec4Program.Run(SaveUnnamed);

            // Save on a job without a file name raises the Save As dialog, and Cancel there leaves
            // the working file name empty.
            Assert.Equal(new[] { "Save As", "" }, program.GetData("asked, name"));
        }

        private static void SaveUnnamed()
        {
            string asked = null;
            // The lambda captures asked, so the dialog's title can be stored once the click
            // returns.
            Ec4Program.Answer(form => { asked = form.Text; Ec4Program.Press(form, "Cancel"); return false; });
            Ec4Program.Click("File", "Save");
            AppDomain.CurrentDomain.SetData("asked, name", new[] { asked, Ec4Program.Workspace.App.WorkingFileName });
        }

        [Fact]
        public void ANewJobWhoseSaveIsCancelled_KeepsTheChangedJob()
        {
            AppDomain program = Ec4Program.Run(NewSaveCancelled);

            // The job still holds "Unsaved" because cancelling the Save As stops the File, New.
            Assert.Equal("Unsaved", program.GetData("job"));
        }

        /// <summary>Yes to saving the changes, then Cancel in the Save As dialog.</summary>
        private static void NewSaveCancelled()
        {
            Ec4Program.Task(@"Project\Project data");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "Unsaved");
            // Yes answers the prompt that leads to Save As, and Cancel is pressed there.
            Ec4Program.Answer(form => { Ec4Program.Press(form, form.Text == "Save As" ? "Cancel" : "Yes"); return false; });
            Ec4Program.Click("File", "New");
            AppDomain.CurrentDomain.SetData("job", Ec4Program.Workspace.App.Document.Project_Name);
        }

        [Fact]
        public void OpenOfAFileThatIsNoJob_ReportsTheErrorAndKeepsTheJob()
        {
            AppDomain program = Ec4Program.Run(OpenNoJob);

            // The failure shows as a task-list row containing "File open error" rather than as an
            // exception out of the click.
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("File open error"));
            Assert.Equal("Kept", program.GetData("job"));
        }

        private static void OpenNoJob()
        {
            string notAJob = Path.Combine(Path.GetTempPath(), "ec4_filejobs_nojob.cmp");
            // Plain text under the .cmp extension, so the Open dialog takes the file although it
            // holds no job.
            File.WriteAllText(notAJob, "not a job");
            Ec4Program.Task(@"Project\Project data");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "Kept");
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Open")
                    Ec4Program.ChooseFile(form, notAJob);
                else
                    Ec4Program.Press(form, "No");
                return false;
            });
            Ec4Program.Click("File", "Open...");
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            AppDomain.CurrentDomain.SetData("job", Ec4Program.Workspace.App.Document.Project_Name);
        }
    }
}
