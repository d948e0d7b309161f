using System.IO;
using System.Linq;
using Tests.CyteRen;
using Xunit;

namespace Tests.BuildingShell
{
    /// <summary>
    /// Run > Strip foundations on the small building of RunJobsTests, exported through the program
    /// (File > Export T3L), with the files a successful analysis leaves written by the test.
    /// </summary>
    [Collection("BasicOperations units")]
    public class FoundationDesignInputTests
    {
        /// <summary>
        /// A strip foundation between two of the building's supports, under two permanent cases,
        /// G1 and G2, listed before the exploitational case Q, whose moments My along every member
        /// are 10, 30 and 5 kNm: the strip's design input takes its permanent moment from the first
        /// permanent case, 10.
        /// </summary>
        [Fact]
        public void TheStripsPermanentMomentIsTheFirstPermanentCases()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = RunJobsTests.Building(program);
                try
                {
                    BuildingStruct.StripFoundation strip = RunChecksTests.AddStrip(program);
                    BuildingApp.Construction con = (BuildingApp.Construction)program.Supervisor.Document.Construction;
                    con.QuakeInfo.UseQuake = false;

                    RunJobsTests.Run(program, "File", "Export T3L");
                    string ajf = Path.Combine(dir, "job", "T3L", "job.ajf");
                    Directory.CreateDirectory(ajf);
                    string[][] t3l = File.ReadAllLines(Path.Combine(dir, "job", "T3L", "job.t3l")).Select(l => l.Split('\t')).ToArray();
                    string[][] bars = t3l.Where(l => l[0] == "BAR").ToArray();
                    File.WriteAllLines(Path.Combine(ajf, "job.TOP"), t3l.Where(l => l[0] == "NODE").Select(l => "NODE " + l[1] + " " + string.Join(" ", l.Skip(1)))
                        .Concat(bars.Select(b => "BEAM " + b[1] + " " + b[4] + " " + b[5])));
                    File.WriteAllText(Path.Combine(ajf, "job.CMI"), "");
                    string[][] cases = { new[] { "G1", "1", "-10" }, new[] { "G2", "1", "-30" }, new[] { "Q", "4", "-5" } };
                    File.WriteAllLines(Path.Combine(ajf, "job.RES"), cases.Select(c => "LOAD LC " + c[0] + " " + c[1])
                        .Concat(cases.SelectMany(c => bars.Select(b => "BRES " + c[0] + " " + b[1] + " 0 0 0 0 0 " + c[2] + " 0"))));
                    RunJobsTests.Model(program).CalculationStatus.Instant_succeeded = true;

                    RunJobsTests.Run(program, "Run", "Strip foundations");
                    ConcreteDesigner.StripFoundations.dsStripDesignInput input = new ConcreteDesigner.StripFoundations.dsStripDesignInput();
                    input.ReadXml(BuildingKernel.DirectoriesManager.Instance.GetStripDesign_InputFileName(strip.Name));
                    Assert.Equal(new[] { 10d, 5 }, new[] { input.tblStrip[0].M_G, input.tblStrip[0].M_Q });
                }
                finally { Directory.Delete(dir, true); }
            }
        }
    }
}
