using System;
using System.IO;
using System.Runtime.CompilerServices;
using EC4.BaseTypes;
using EC4_Column.EC4ColumnApp;
using Global_Classes;
using Xunit;

namespace Tests.EC4BaseTypes
{
    // The test changes the working directory, which the whole process shares: it runs alone.
    [CollectionDefinition("Working directory", DisableParallelization = true)]
    public class WorkingDirectoryCollection { }

    [Collection("Working directory")]
    public class ResourcerTests
    {
        // The data files shipped with 051, found from this file's place in the tree.
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // The column job starts from the embedded texts and the data files that the program reads
        // from DataBase\ under the working directory. Its root must be named "Construction",
        // which Construction.AddElement tests for before it adds a column. fy of S355 follows the
        // thickness bands of EN 10025-2 (355 up to 16 mm, 345 above 16 up to 40 mm).
        [Fact]
        public void ColumnJob_StartsWithTextsAndDataFiles()
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "res036-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try
            {
                EC4ColumnApplication app = new EC4ColumnApplication(new IObserver[0], new CommandHandler(10));

                Assert.Equal("Construction", app.Document.Construction.Root.Name);
                Assert.Equal(355.0, app.DatabaseAccess.GetSteel_fy("S355", 16.0));
                Assert.Equal(345.0, app.DatabaseAccess.GetSteel_fy("S355", 16.5));
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
