using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4UI002
{
    /// <summary>
    /// The composite program reads only the types that a job holds, as it opens a file through
    /// File > Open... or File > Open beam file..., and as it previews one: a file that holds an
    /// object of another type is not opened, and that object is never made. A beam file is
    /// opened for reading only.
    /// </summary>
    [Collection("EC4_UI program")]
    public class OpenDocumentTests
    {
        /// <summary>A serializable type that no job holds; it notes in its domain when it is read.</summary>
        [Serializable]
        public class Other
        {
            [OnDeserializing]
            private void Reading(StreamingContext context)
            {
                AppDomain.CurrentDomain.SetData("read", true);
            }
        }

        [Fact]
        public void AFileHoldingAnotherType_IsNeitherOpenedNorPreviewedAndNoneOfItRead()
        {
            AppDomain program = Ec4Program.Run(OpenOther);

            // Open beam file starts a new job before it reads the file.
            Assert.Equal(new object[] { "Kept", null, "", null, null, null }, program.GetData("job, read"));
        }

        private static void OpenOther()
        {
            string other = Path.Combine(Path.GetTempPath(), "ec4_other_" + Guid.NewGuid().ToString("N") + ".cmp");
            using (FileStream stream = File.Create(other))
                new BinaryFormatter().Serialize(stream, new Other());
            Ec4Program.Task(@"Project\Project data");
            Ec4Program.Enter(Ec4Program.View("tskProjectData"), "txtProject_Name", "Kept");
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Open")
                    Ec4Program.ChooseFile(form, other);
                else
                    Ec4Program.Press(form, "No");
                return false;
            });
            Ec4Program.Click("File", "Open...");
            string opened = Ec4Program.Workspace.App.Document.Project_Name;
            object openRead = AppDomain.CurrentDomain.GetData("read");
            AppDomain.CurrentDomain.SetData("read", null);
            Ec4Program.Click("File", "Open beam file...");
            string beamOpened = Ec4Program.Workspace.App.Document.Project_Name;
            object beamRead = AppDomain.CurrentDomain.GetData("read");
            AppDomain.CurrentDomain.SetData("read", null);
            string previewed = Ec4Program.Workspace.PreviewDocument(other).ProjectName;
            AppDomain.CurrentDomain.SetData("job, read", new object[] { opened, openRead, beamOpened, beamRead, previewed, AppDomain.CurrentDomain.GetData("read") });
            File.Delete(other);
        }

        [Fact]
        public void ABeamFileThatAnotherProgramHoldsOpenForReading_OpensAsTheBeamFile()
        {
            AppDomain program = Ec4Program.Run(OpenBeamHeldOpen);

            Assert.Equal("Beam job", program.GetData("beam"));
        }

        /// <summary>Open beam file only reads the file, as another reader of it lets it.</summary>
        private static void OpenBeamHeldOpen()
        {
            string beamFile = Path.Combine(Path.GetTempPath(), "ec4_heldopen_" + Guid.NewGuid().ToString("N") + ".bem");
            Ec4Program.Workspace.App.Document.GetBeamDocument().Project_Name = "Beam job";
            using (FileStream stream = File.Create(beamFile))
                new BinaryFormatter().Serialize(stream, Ec4Program.Workspace.App.Document.GetBeamDocument());
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Open")
                    Ec4Program.ChooseFile(form, beamFile);
                else
                    Ec4Program.Press(form, "No");
                return false;
            });
            using (new FileStream(beamFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                Ec4Program.Click("File", "Open beam file...");
            AppDomain.CurrentDomain.SetData("beam", Ec4Program.Workspace.App.Document.GetBeamDocument().Project_Name);
            File.Delete(beamFile);
        }
    }
}
