using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Tests.CyteRen;
using Xunit;

namespace Tests.BuildingKernelPart
{
    /// <summary>
    /// The building program's File > Open... reads only the types that a job holds: a file that
    /// holds an object of another type is reported as no job, and that object is never made.
    /// </summary>
    [Collection("BasicOperations units")]
    public class OpenDocumentTests
    {
        /// <summary>A serializable type that no job holds; it notes when it is read.</summary>
        [Serializable]
        public class Other
        {
            public static bool Read;

            [OnDeserializing]
            private void Reading(StreamingContext context)
            {
                Read = true;
            }
        }

        [Fact]
        public void OpenOfAFileHoldingAnotherTypeReportsItAndReadsNoneOfIt()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bld");
            using (FileStream stream = File.Create(file))
                new BinaryFormatter().Serialize(stream, new Other());
            Other.Read = false;
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Answer(f =>
                {
                    if (f.Text == "Open")
                        program.FileName(f, file);
                    return false;
                });
                program.Click("File", "Open...");
                ListBox board = program.Form.Controls.OfType<ListBox>().Single();
                Assert.True(ProgramWindow.Until(() => board.Items.Count > 0, 5000));
                Assert.StartsWith("The job could not be opened:", board.Items[0].ToString());
                Assert.False(Other.Read);
            }
            File.Delete(file);
        }
    }
}
