using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.ReportTool;
using Global_Classes;
using Xunit;

namespace Tests.EC4SlabReportTool
{
    // The slab application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ReportToolTests
    {
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // The slab application on a copy of the shipped data files, made the current folder, in English, its root selected.
        static void InDataFolder(Action<EC4SlabApplication, Construction> job)
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "rep058-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
            Directory.SetCurrentDirectory(dir);
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                EC4SlabApplication app = new EC4SlabApplication(new IObserver[0], new CommandHandler(10));
                Construction c = (Construction)app.Document.Construction;
                app.AddSectionType();
                c.Select(c.Root, true);
                job(app, c);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCulture;
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }

        // A 6 m slab on supports at 0 and 6 m, one loading case with the default distributed load (-2.5 over the length) and one
        // ULS combination 1.35*LC1, reported with notation, sections and checks hidden: topology becomes group 1 and loads group 2,
        // the second support prints at 6 m, the load intensity at -2.5*1000 and the combination as its formula.
        [Fact]
        public void SlabReport_NumbersShownGroupsAndHoldsSlabValues()
        {
            InDataFolder((app, c) =>
            {
                Slab slab = (Slab)c.AddElement(null, true);
                slab.Length = 6000.0;
                c.Select(slab.Supports, true);
                c.AddElement(null, true);
                c.Select(slab.Supports, true);
                c.AddElement(null, true);
                ((Support)slab.Supports[1]).Position = new Vector(6000, 0, 0);
                LoadingCase lc = new LoadingCase("LC1", new Vector(0, 0, 0), c.Mediator);
                c.Select(slab.LoadingCases, true);
                c.AddElement(lc, true);
                c.Select(lc.Distributed, true);
                c.AddElement(null, true);
                c.Select(slab.ULSCombinations, true);
                c.AddElement(null, true);
                Combination comb = (Combination)slab.ULSCombinations[0];
                if (comb.CombinationTable.Rows.Count == 0)
                    comb.AddCombinationTableRow("LC1", 1.35);
                else
                    comb.ChangeCombinationTableRowWithUndo("LC1", 1.35);

                ReportTool tool = new ReportTool(app, new CultureInfo("en"));
                tool.ReportVisibility.showNotation = false;
                tool.ReportVisibility.SecVisibility.ShowSections = false;
                tool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                tool.StartReport();
                DataTable interRFyM = null, rFy = null;
                tool.BeforeAddingForLANREVAN(ref interRFyM, ref rFy);
                EFW_RESULTS efw = new EFW_RESULTS();
                SECTION_PROPERTIES_REC[][] properties = null;
                DataTable bs = null, punching = null, deform = null, armature = null, fire = null, lonShear = null;
                tool.AddSlabToReport(ref efw, ref properties, ref bs, ref punching, ref deform, ref armature, ref fire, ref lonShear);
                string[] shown = tool.EndReport().PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                Assert.Contains("1.Topology:" + slab.Name, shown);
                Assert.Contains("2.2.2.Ultimate limit state combinations", shown);
                Assert.DoesNotContain("Notation and assumptions", string.Join("|", shown));
                int second = Array.IndexOf(shown, "2");
                Assert.True(second > 0);
                Assert.Equal("6", shown[second + 1]);
                Assert.Contains("-2500", shown);
                Assert.Contains("1.35*LC1", shown);
            });
        }

        static DataTable Table(params string[] columns)
        {
            DataTable t = new DataTable();
            foreach (string column in columns)
                t.Columns.Add(column, column == "Coordinate" ? typeof(double) : typeof(object));
            return t;
        }

        // A longitudinal shear row of a combination the slab no longer has is reported at its
        // position with no combination formula, and the report is built.
        [Fact]
        public void SlabReport_ShowsALongitudinalShearRowOfACombinationNotAmongTheULSOnes()
        {
            InDataFolder((app, c) =>
            {
                c.AddElement(null, true);

                ReportTool tool = new ReportTool(app, new CultureInfo("en"));
                tool.ReportVisibility.showNotation = false;
                tool.ReportVisibility.SecVisibility.ShowSections = false;
                tool.ReportVisibility.CheckResultVisibility.ShowChecksSLS = false;
                tool.StartReport();
                DataTable interRFyM = Table("Combination", "Coordinate", "Ratio"), rFy = Table("Combination", "Coordinate", "Ratio");
                tool.BeforeAddingForLANREVAN(ref interRFyM, ref rFy);
                DataTable lonShear = Table("Combination", "Coordinate", "Ratio");
                lonShear.Rows.Add("Gone", 2500.0, 0.75);
                DataTable bs = Table("Combination", "Coordinate", "Kappa", "Delta"), punching = Table("Result", "Combination");
                DataTable fire = Table("Section", "Result", "Time"), deform = null, armature = null;
                EFW_RESULTS efw = new EFW_RESULTS();
                SECTION_PROPERTIES_REC[][] properties = null;
                tool.AddSlabToReport(ref efw, ref properties, ref bs, ref punching, ref deform, ref armature, ref fire, ref lonShear);
                string[] shown = tool.EndReport().PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                int row = Array.IndexOf(shown, "2.5");
                Assert.True(row > 0);
                Assert.Equal("0.75", shown[row + 1]);
            });
        }
    }
}
