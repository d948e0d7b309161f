using System;
using System.Collections;
using System.IO;
using System.Linq;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingMath;
using BuildingShell;
using BuildingShell.RunAnalysis;
using BuildingStruct;
using Xunit;

namespace Tests.BuildingShell
{
    public class T3LModelTests
    {
        // The program's databases (051, 013's sections) are read from the test's folder, where the
        // build puts them beside the programs; they are cached process-wide, so every test reads
        // them there.
        private static void Databases()
        {
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        }

        // The export job itself (a one-storey building through the main window) is held by
        // tests/001 RunJobsTests.ExportT3LWritesTheBuildingsNodesAndMembers; this one holds the rules
        // that building doesn't reach: a column through two floors cut at the one between, the
        // supports' fixities, the slab's diaphragm and a user load with its case.
        [Fact]
        public void ColumnsThroughTwoFloorsAreCutAndSupportsDiaphragmsAndLoadsAreExported()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Databases();
            // Four columns of two storeys each (one element 0 -> 6000), beams round each floor,
            // one slab at 3000, fixed supports at the feet, a Q load on one beam. The material is
            // named only: the export reads no more of it.
            BuildingApplication app = new BuildingApplication("1.0", null, new CommandHandler(100));
            app.AddBeamSectionType(false);
            app.AddColumnSectionType(false);
            app.AddPlateSectionType(false);
            Construction con = (Construction)app.Document.Construction;
            string beamSec = "", colSec = "", slabSec = "";
            Assert.True(con.Informer.GetFirstBeamSection(ref beamSec) && con.Informer.GetFirstColumnSection(ref colSec) && con.Informer.GetFirstSlabSection(ref slabSec));
            con.AddElement(null, false);
            con.SelectDefault();
            Building b = con.ActiveBuilding;
            double[,] xy = { { 0, 0 }, { 4000, 0 }, { 4000, 3000 }, { 0, 3000 } };
            ArrayList verts = new ArrayList();
            for (int i = 0; i < 4; i++)
            {
                Func<int, double, Node> at = (k, z) => new Node(xy[k % 4, 0], xy[k % 4, 1], z);
                b.Supports.Add(StructuralElementsFactory.CreateSupport(con, at(i, 0)));
                b.Columns.Add(LinearElement.CreateElement(LinearElementType.STEEL_COLUMN, colSec, "S235", "C" + (i + 1), con.Mediator, at(i, 0), at(i, 6000)));
                b.Beams.Add(LinearElement.CreateElement(LinearElementType.PRIMARYBEAM, beamSec, "S235", "B" + (i + 1), con.Mediator, at(i, 3000), at(i + 1, 3000)));
                b.Beams.Add(LinearElement.CreateElement(LinearElementType.PRIMARYBEAM, beamSec, "S235", "B" + (i + 5), con.Mediator, at(i, 6000), at(i + 1, 6000)));
                verts.Add(new Vector(xy[i, 0], xy[i, 1], 3000));
            }
            b.Slabs.Add(new Deck(slabSec, "S235", BuildingGeometry.Area.MakeArea(verts), "D1", con.Mediator));
            Beam loaded = (Beam)b.Beams[0];
            UserLinearLoadingCase lc = new UserLinearLoadingCase("LC", con.Mediator);
            loaded.LoadingCases.Add(lc);
            lc.LoadType = BasicEnums.LOAD_TYPE.Q;
            lc.Distributed.Add(new DistributedLoad("D1", new Vector(0, 0, 0), 4000, -5, -5, DIRECTION.Z, con.Mediator));

            try
            {
                DirectoriesManager.Instance.WorkingFilePath = dir + Path.DirectorySeparatorChar;
                DirectoriesManager.Instance.WorkingFileName = "job.bld";
                T3LModel model = new T3LModel(app.Document as BuildingDocument, null, false);
                Assert.True(model.ExportToInstant());
                T3LGenerator gen = new T3LGenerator(model);
                gen.GenerateT3L(DirectoriesManager.Instance.T3L_FileFullPath);

                string[][] t3l = File.ReadAllLines(Path.Combine(dir, "job", "T3L", "job.t3l")).Select(l => l.Split('\t')).ToArray();
                Func<string, string[][]> rec = key => t3l.Where(l => l[0] == key).ToArray();
                Assert.Equal(12, rec("NODE").Length); // 4 columns x 3 levels
                Assert.Equal(4, rec("FIX").Length);
                Assert.True(rec("FIX").All(l => string.Concat(l.Skip(2)) == "111111"));
                // each column is cut at 3000: 8 column bars
                Assert.Equal(8, rec("BAR").Count(l => l[3] == "COLUMN"));
                Assert.Equal(new[] { "ST1", "ST2" }, rec("STOREY").Select(l => l[1]));
                string[] diaphragm = rec("DIAPHRAGM").Single();
                Assert.Equal("3000", diaphragm[2]);
                Assert.Equal(4, diaphragm.Length - 3);
                Assert.Equal(new[] { "G", "Q" }, rec("CASE").Select(l => l[1]));
                Assert.Equal(new[] { "Q", loaded.Name, "D", "Z", "-5", "-5", "0", "4000" }, rec("LOAD").Single().Skip(1));

                // the beams of the first floor end on the columns' mid nodes
                string[] column = rec("BAR").First(l => l[3] == "COLUMN");
                string mid = column[5];
                Assert.Equal("3000", rec("NODE").Single(l => l[1] == mid)[4]);
                Assert.Equal(2, rec("BAR").Count(l => l[3] == "BEAM" && (l[4] == mid || l[5] == mid)));
                Assert.Equal(3, ((Column)b.Columns[0]).MeshedData.Count);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
