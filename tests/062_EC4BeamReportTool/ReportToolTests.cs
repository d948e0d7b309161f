/*
 * Drives the EC4 beam application end to end and checks the text of its report. The shipped data
 * files are copied into a temporary DataBase folder, that folder's parent becomes the working
 * directory, a beam with two segments and two supports is built, and ReportTool runs StartReport,
 * AddBeamToReport and EndReport with everything except the topology hidden. The working directory
 * belongs to the whole process, so the collection attribute keeps this class from running
 * alongside other tests in that collection, and the finally block restores the old directory
 * before deleting the folder.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.ReportTool;
using Global_Classes;
using Xunit;

namespace Tests.EC4BeamReportTool
{
    // The beam application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ReportToolTests
    {
        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, so the shipped DataBase
        /// folder is found relative to the source tree and not to the build output; the trailing
        /// separator lets callers append a file name directly.
        /// </summary>
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // A beam of a 3 m and a 4.5 m segment on a support at 0 and one at 7.5 m, reported as 022
        // does with only the topology shown: the topology is group 1, the segments run end to end
        // in m (0-3, 3-7.5), and the supports print their positions in m.
        [Fact]
        public void BeamReport_HoldsBeamNameSegmentsAndSupports()
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "rep062-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            // The one shipped DataBase.xml is copied under the plain name and under the _en and
            // _fr names.
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            // This must come before the application is created, since the application reads its
            // data files from the working directory.
            Directory.SetCurrentDirectory(dir);
            try
            {
                EC4BeamApplication app = new EC4BeamApplication(new IObserver[0], new CommandHandler(10));
                Construction c = (Construction)app.Document.Construction;
                // The selection decides where AddElement puts a new element: the root receives the
                // beam, then the beam, once selected, receives the segments and supports.
                c.Select(c.Root, true);
                Beam beam = (Beam)c.AddElement(null, true);
                c.Select(beam, true);
                // Lengths and positions are given in mm (3000, 4500, 7500) and the report prints
                // them in m (3, 4.5, 7.5).
                c.AddElement(new Segment("L1", 3000.0, c.Mediator), true);
                c.AddElement(new Segment("L2", 4500.0, c.Mediator), true);
                c.AddElement(new Support("S1", new Vector(0, 0, 0), true, true, true, c.Mediator), true);
                c.AddElement(new Support("S2", new Vector(7500, 0, 0), true, true, false, c.Mediator), true);
                c.Select(beam, true);
                // An empty meshed model with zero counts gives the report a model to read that has
                // no members, sections, panels or openings.
                beam.MeshedModel = new MeshedData(new double[0], new Member[0], new Section[0], new Panel[0],
                    new Opening[0], new Opening[0], 0, 0, false);

                ReportTool tool = new ReportTool(app, new CultureInfo("en"));
                // With notation, sections, loads and checks hidden, only the topology group is
                // left, which is why "2.Sections" must not appear.
                tool.ReportVisibility.showNotation = false;
                tool.ReportVisibility.SecVisibility.ShowSections = false;
                tool.ReportVisibility.LoadVisibility.ShowLoads = false;
                tool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                tool.StartReport();
                // Empty results, section properties and tables are passed by ref; the report parts
                // that would read them are hidden.
                EFW_RESULTS efw = new EFW_RESULTS();
                SECTION_PROPERTIES_REC[][] props = new SECTION_PROPERTIES_REC[0][];
                DataTable t1 = new DataTable(), t2 = new DataTable(), t3 = new DataTable(), t4 = new DataTable(), t5 = new DataTable(),
                    t6 = new DataTable(), t7 = new DataTable(), t8 = new DataTable(), t9 = new DataTable();
                DataTable[] f1 = new DataTable[0], f2 = new DataTable[0], f3 = new DataTable[0];
                tool.AddBeamToReport(ref efw, ref props, ref t1, ref t2, ref t3, ref t4, ref t5, ref t6, ref t7, ref t8, ref t9,
                    ref f1, ref f2, ref f3, new ArrayList());
                // Each table cell comes out on its own line, so a table row shows up as
                // consecutive entries of this array.
                string[] shown = tool.EndReport().PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

                Assert.Contains("1.Topology:" + beam.Name, shown);
                Assert.Contains("1.1.Segments", shown);
                Assert.Contains("1.2.Supports", shown);
                Assert.DoesNotContain("2.Sections", shown);
                int seg = Array.IndexOf(shown, "1.1.Segments");
                int sup = Array.IndexOf(shown, "1.2.Supports");
                Assert.True(seg < sup);
                // Segment 2 runs from 3 to 7.5 and is 4.5 long.
                int row2 = Array.IndexOf(shown, "2", seg);
                Assert.Equal(new[] { "3", "7.5", "4.5" }, new[] { shown[row2 + 1], shown[row2 + 2], shown[row2 + 3] });
                // Support 2 at 7.5 m: permanent, Dx and Dy blocked, Rz free.
                int s2 = Array.IndexOf(shown, "2", sup);
                Assert.Equal(new[] { "7.5", "1", "0", "1", "1", "0" }, new[] { shown[s2 + 1], shown[s2 + 2], shown[s2 + 3], shown[s2 + 4], shown[s2 + 5], shown[s2 + 6] });
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
