using System;
using System.IO;
using System.Runtime.CompilerServices;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Operation_Objects;
using Global_Classes;
using Xunit;

namespace Tests.EC4Column
{
    // The column application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ValidityCheckerTests
    {
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // A 3 m encased column pinned at both ends with one loading case; its XZ buckling factor
        // typed as the global data view's box sets it.
        [Theory]
        [InlineData(1.0, true)]
        [InlineData(-1.0, false)]
        public void TheXZBucklingFactorMustBePositive(double factor, bool valid)
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "colvalid-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try
            {
                EC4ColumnApplication app = new EC4ColumnApplication(new IObserver[0], new CommandHandler(10));
                Construction c = (Construction)app.Document.Construction;
                SectionType section = (SectionType)app.AddSectionType();
                I_Enclosed_ColumnProfile concrete = (I_Enclosed_ColumnProfile)section.SectionProfile;
                concrete.b_c = 500.0; concrete.h_c = 500.0; concrete.b_s = 400.0; concrete.h_s = 400.0; concrete.d_s = 20.0;
                c.Select(c.Root, true);
                Column column = (Column)c.AddElement(null, true);
                column.SetLength(3000.0);
                column.SetEnd_ReleaseConditions_Start_XY(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_End_XY(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_Start_XZ(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_End_XZ(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEndReleaseConditions_XY_WithUndo();
                column.SetEndReleaseConditions_XZ_WithUndo();
                c.AddElement(new LoadingCase("LC1", new Vector(0, 0, 0), c.Mediator), true);
                c.Select(column, true);
                column.SetEnd_ReleaseConditions_XZ_Factor(factor);

                ColumnValidityCheckerResults results = ValidityChecker.CheckColumnValidity(app);

                Assert.Equal(valid, results.Valid);
                Assert.Equal(valid, Array.IndexOf(results.ResEnums, COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS) < 0);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
