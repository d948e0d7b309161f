using System;
using System.IO;
using BuildingApp;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingStruct;
using ReportsGeneration;
using Xunit;

namespace Tests.ReportsGenerationPart
{
    // The job's folders are the process-wide DirectoriesManager's: the test runs alone.
    [Collection("Working directory")]
    public class ReportsDataGeneratorTests
    {
        // The program's databases (051) are read from the test's folder, where the build puts them
        // beside the programs; they are cached process-wide, so every test reads them there.
        private static void Databases()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        // The instant analysis of the job: an SLS and a ULS combination of G and Q, and the
        // vertical reaction RFz of the three support nodes 1, 2 and 3 under each.
        private static void AnalysisResults()
        {
            DirectoriesManager dm = DirectoriesManager.Instance;
            File.WriteAllText(dm.InstantDataFile, "<ConstructionDataSet />");
            File.WriteAllText(dm.T3L_FileFullPath, "");
            string job = Path.Combine(dm.AJFDir, dm.JobName);
            File.WriteAllText(job + ".CMI", "SLS 1 G 1.00 Q 1.00\nULS 1 G 1.35 Q 1.50\n");
            File.WriteAllText(job + ".RES", "LOAD LC G 1\nLOAD LC Q 4\nLOAD SLS S1 0\nLOAD ULS U1 0\n" +
                //   load node Dx Dy Dz Rx Ry Rz RFx RFy RFz RMx RMy RMz
                "NRES S1 1 0 0 0 0 0 0 0 0 100 0 0 0\nNRES U1 1 0 0 0 0 0 0 0 0 140 0 0 0\n" +
                "NRES S1 2 0 0 0 0 0 0 0 0 60 0 0 0\nNRES U1 2 0 0 0 0 0 0 0 0 85 0 0 0\n" +
                "NRES S1 3 0 0 0 0 0 0 0 0 30 0 0 0\nNRES U1 3 0 0 0 0 0 0 0 0 45 0 0 0\n");
        }

        /// <summary>A new job of the building program, saved as &lt;dir&gt;/job.bld: its results and reports go under it.</summary>
        private static BuildingApplication NewJob(string dir)
        {
            Databases();
            BuildingApplication app = new BuildingApplication("1", new IObserver[0], new CommandHandler(10));
            app.NewDocument();
            app.WorkingFilePath = dir + Path.DirectorySeparatorChar;
            app.WorkingFileName = "job.bld";
            return app;
        }

        [Fact]
        public void SupportsAndTheirGoverningReactionAreReported()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                BuildingApplication app = NewJob(dir);
                Construction con = (Construction)app.Document.Construction;
                Building b = con.ActiveBuilding;
                double[,] xyz = { { 0, 0, 3000 }, { 5000, 0, 0 }, { 5000, 4000, 3000 } };
                for (int i = 0; i < 3; i++)
                {
                    Support s = new Support("S" + (i + 1), new Node(xyz[i, 0], xyz[i, 1], xyz[i, 2]), con.Mediator);
                    Node analysed = new Node(s.SupportedNode);
                    analysed.Id = i + 1;
                    s.MeshedData.Add(analysed);
                    b.Supports.Add(s);
                }
                AnalysisResults();
                b.CalculationStatus.Instant_succeeded = true;

                ReportsDataGenerator g = new ReportsDataGenerator(Path.Combine(dir, "rep.xml"), (BuildingDocument)app.Document, null, false, "en");

                // Levels are sorted and numbered from 1; each support points to its level's id.
                Assert.Equal(new double[] { 0, 3000 }, new[] { g.DataSet.tblLevel[0].level, g.DataSet.tblLevel[1].level });
                Assert.Equal(new[] { "2", "1", "2" }, new[] { g.DataSet.tblSupport[0].levelId, g.DataSet.tblSupport[1].levelId, g.DataSet.tblSupport[2].levelId });
                // The legend lists each support level once, in ascending order.
                Assert.Equal("0, 3000", g.DataSet.tblBuilding[0].supports_legend);
                // A max and a min row for each of RFx … RMz: the largest RFz of all supports and
                // combinations is S1's under the ULS one.
                ReportsData.ReportsDataSet.tblReactionsResultsRow fz = g.DataSet.tblReactionsResults[4];
                Assert.Equal(140, fz.Fz_max);
                Assert.False(fz.is_combinationMax_sls);
                Assert.Equal(g.DataSet.tblCombinationULS_Mixte[0].id, fz.combinationMaxId);
                Assert.Equal("1", g.DataSet.tblSuppReactions.Select("ResultId='" + fz.id + "'")[0]["ElemId"]);
                Assert.True(File.Exists(Path.Combine(dir, "rep.xml")));
            }
            finally { Directory.Delete(dir, true); }
        }

        /// <summary>The building points to its concrete norm's row: Eurocode 2 as a new job has it, or the Greek one.</summary>
        [Fact]
        public void TheBuildingsConcreteNormIsItsRegulationRow()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                BuildingApplication app = NewJob(dir);
                foreach (var norm in new[] { BuildingApp.ConcreteDesign.CDD_Norm.EC, BuildingApp.ConcreteDesign.CDD_Norm.EKOS })
                {
                    ((Construction)app.Document.Construction).ConcreteDesignData.CDD_Norm = norm;
                    ReportsData.ReportsDataSet data = new ReportsDataGenerator(Path.Combine(dir, "rep.xml"), (BuildingDocument)app.Document, null, false, "en").DataSet;
                    Assert.Equal(norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ? "Euro 2" : "Greek",
                        data.tblConcreteRegulation.Select("id='" + data.tblBuilding[0].concreteRegulationId + "'")[0]["name"]);
                }
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
