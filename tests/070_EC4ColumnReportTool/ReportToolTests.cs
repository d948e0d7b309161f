using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using EC4_Column.ReportTool;
using Global_Classes;
using Xunit;

namespace Tests.EC4ColumnReportTool
{
    // The column application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ReportToolTests
    {
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // A 3 m pinned column of the first database section, encased in 500x500 concrete, under 500 kN: the report names the column, prints
        // its buckling length in m and numbers the groups it shows.
        [Fact]
        public void ColumnReport_HoldsColumnNameAndSectionValues()
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "rep070-" + Guid.NewGuid().ToString("N"));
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
                LoadingCase lc = new LoadingCase("LC1", new Vector(0, 0, 0), c.Mediator);
                c.AddElement(lc, true);
                c.Select(column, true);
                for (int i = 0; i < lc.Fx.Length; i++) lc.Fx[i] = -500000.0;
                ColumnValidityCheckerResults results;
                app.Calculate(out results);
                Assert.True(results.Valid);

                ReportTool tool = new ReportTool(app, new CultureInfo("en"));
                tool.ReportVisibility.SecVisibility.ShowSections = false;
                tool.StartReport();
                tool.AddColumnToReport();
                string[] shown = tool.EndReport().PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Contains("Column:" + column.Name, shown);
                Assert.DoesNotContain("3.000", shown);
                // With the section data hidden the checks become group 1.
                Assert.Contains("1.Checks", shown);

                tool.ReportVisibility.SecVisibility.ShowSections = true;
                tool.StartReport();
                tool.AddColumnToReport();
                shown = tool.EndReport().PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Contains("1.1.Section properties", shown);
                Assert.Contains("3.000", shown);
                Assert.Contains("2.1.5.Interaction curve points", shown);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
