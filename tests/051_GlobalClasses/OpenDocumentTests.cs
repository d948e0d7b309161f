using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using EC4_Column.EC4ColumnApp;
using Global_Classes;
using Xunit;

namespace Tests.GlobalClasses
{
    /// <summary>
    /// Opening a file reads only the types that a document holds: a saved document opens back, a
    /// file that holds an object of another type is reported as not opened, and that object is
    /// never made. The column application is one that opens through ApplicationBase.
    /// </summary>
    [Collection("Working directory")]
    public class OpenDocumentTests
    {
        /// <summary>A serializable type that no document holds; it notes when it is read.</summary>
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
        public void ASavedDocumentOpensBack_AFileHoldingAnotherTypeIsNotOpenedAndNoneOfItRead()
        {
            SteelGradeTests.InDataBaseFolder("openbinder-", dir =>
            {
                EC4ColumnApplication app = new EC4ColumnApplication(new IObserver[0], new CommandHandler(10));
                ((EC4_Column.Document)app.Document).Project_Name = "Saved";
                string job = Path.Combine(dir, "column.col");
                Assert.True(app.SaveDocumentToNewFile(job, new object[0], new string[0]));
                app.NewDocument();
                Assert.Null(app.OpenDocument(job));
                Assert.Equal("Saved", ((EC4_Column.Document)app.Document).Project_Name);

                string other = Path.Combine(dir, "other.col");
                using (FileStream stream = File.Create(other))
                    new BinaryFormatter().Serialize(stream, new Other());
                Other.Read = false;
                Assert.NotNull(app.OpenDocument(other));
                Assert.False(Other.Read);
                Assert.Equal("Saved", ((EC4_Column.Document)app.Document).Project_Name);
            });
        }
    }
}
