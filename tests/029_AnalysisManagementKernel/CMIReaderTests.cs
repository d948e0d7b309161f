/*
 * Writes combination files to temporary paths and reads them with CMIReader. Each line gives a
 * limit state, a number and name–factor pairs. ReadFile runs before the combinations and the nSLS
 * and nULS counts are read.
 */
using System;
using System.IO;
using BuildingStaticAnalysis.Static_Analysis;
using BuildingStaticAnalysis.Static_Analysis.Readers_Writers;
using Xunit;

namespace Tests.AnalysisManagementKernel
{
    public class CMIReaderTests
    {
        private static string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ReadsCombinationsPartsAndCounts()
        {
            // The ";" comment line and the empty line yield no combination, so four remain: one
            // SLS, two ULS and one QUAKE.
            string path = Write("; combinations\nSLS 1 G 1.00 Q 1.00\nULS 1 G 1.35 Q 1.50\nULS 2 G 1.00\n\nQUAKE 1 G 1.00 Q 0.30 E 1.00\n");
            try
            {
                CMIReader r = new CMIReader(path);
                r.ReadFile();
                var combs = r.GetCombinations();
                Assert.Equal(4, combs.Count);
                Assert.Equal(1, r.nSLS);
                Assert.Equal(2, r.nULS);
                Assert.Equal(Combination.CombType.QUAKE, combs[3].Type);
                Assert.Equal(1, combs[3].IntNum);
                // combs[1] is ULS 1, whose second part is Q at 1.50.
                Assert.Equal("Q", combs[1].Parts[1].sName);
                Assert.Equal(1.5f, combs[1].Parts[1].fFactor);
                // MemberDesignCaller numbers a quake combination after all SLS and ULS ones.
                Assert.Equal(4, r.nSLS + r.nULS + combs[3].IntNum);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void MalformedLinesThrow()
        {
            // A factor that is not a number, and a name with no factor, each raise
            // FormatException.
            string path = Write("ULS 1 G abc\n");
            string path2 = Write("ULS 1 G\n");
            try
            {
                Assert.Throws<FormatException>(() => new CMIReader(path).ReadFile());
                Assert.Throws<FormatException>(() => new CMIReader(path2).ReadFile());
            }
            finally { File.Delete(path); File.Delete(path2); }
        }
    }
}
