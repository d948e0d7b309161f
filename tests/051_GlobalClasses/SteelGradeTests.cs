using System;
using System.IO;
using System.Runtime.CompilerServices;
using Global_Classes.Database_Access;
using Xunit;

namespace Tests.GlobalClasses
{
    // The test changes the working directory, which the whole process shares: it runs alone.
    [CollectionDefinition("Working directory", DisableParallelization = true)]
    public class WorkingDirectoryCollection { }

    [Collection("Working directory")]
    public class SteelGradeTests
    {
        // The data files shipped with 051, found from this file's place in the tree.
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // The beam checks take f_y by the web thickness: EN 10025-2 Table 7, S355:
        // t ≤ 16 mm: 355 N/mm², 16 < t ≤ 40 mm: 345 N/mm².
        [Fact]
        public void SteelYieldStrengthFollowsTheThicknessBand()
        {
            InDataBaseFolder("fy051-", dir =>
            {
                DatabaseFacade db = new DatabaseFacade();
                Assert.Equal(355.0, db.GetSteel_fy("S355", 16.0));
                Assert.Equal(345.0, db.GetSteel_fy("S355", 16.5));
            });
        }

        /// <summary>Runs the test in a new working folder that holds the shipped data files under DataBase.</summary>
        internal static void InDataBaseFolder(string prefix, Action<string> test)
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try
            {
                test(dir);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
