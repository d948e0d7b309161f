/*
 * Builds a small result set in a fresh temporary directory and reads it back through
 * ResultsAdapter. The adapter is given the construction XML, the t3l file, the directory and the
 * job name, and from the name the files job.CMI, job.TOP and job.RES. Combination factors match
 * the CMI lines, node numbers come from TOP, and values come from RES.
 */
using System.Collections.Generic;
using System.IO;
using AnalysisManagementKernel;
using BasicOperations;
using Xunit;

namespace Tests.AnalysisManagementKernel
{
    public class ResultsAdapterTests
    {
        [Fact]
        public void ReadsRunCombinationsNodeAndSwayResults()
        {
            // A random directory name keeps runs apart, and the directory is deleted with its
            // contents in finally.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string xml = Path.Combine(dir, "i_data.xml"), t3l = Path.Combine(dir, "job.t3l");
                File.WriteAllText(xml, "<ConstructionDataSet><Node><Id>N1</Id><X>0</X><Y>0</Y><Z>3</Z></Node></ConstructionDataSet>");
                File.WriteAllText(t3l, "");
                File.WriteAllText(Path.Combine(dir, "job.CMI"), "SLS 1 G 1.00 Q 1.00\nULS 1 G 1.35 Q 1.50\nULS 2 G 1.00 X 9\n");
                // TOP ties node N1 to number 7, which is how the NRES line for node 7 is found by
                // asking for N1.
                File.WriteAllText(Path.Combine(dir, "job.TOP"), "NODE N1 7 0 0 3\n");
                // The LOAD lines name the run cases G and Q and the combinations S1, U1 and U2.
                File.WriteAllText(Path.Combine(dir, "job.RES"),
                    "LOAD LC G 1\nLOAD LC Q 4\nLOAD SLS S1 0\nLOAD ULS U1 0\nLOAD ULS U2 0\n" +
                    "NRES G 7 0.001 0 -0.002 0 0 0 0 0 125.5 0 0 0\n" +
                    "SWAY ST1 -0.08 0.01 0.02 500 40 50\n" +
                    "MODE 0 0.42 7 2 3\n");
                ResultsAdapter a = new ResultsAdapter(xml, t3l, dir, "job");
                Assert.True(a.Results_are_current);
                Assert.Equal("N1", a.ConstructionDataset.Tables["Node"].Rows[0]["Id"]);

                IList<Instant_LoadingCase> cases = a.GetRunLoadingCaseList();
                Assert.Equal(INSTANT_LOAD_TYPE.Q, cases[1].LcType);
                IList<Instant_Combination> uls = a.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
                Assert.Equal(2, uls.Count);
                Assert.Equal("U1(1.35*G + 1.50*Q)", uls[0].DisplayName);
                Assert.Equal("U2(1.00*G)", uls[1].DisplayName); // X is no run case: dropped

                // RFz is read from the ninth value after the node number, and Dz from the third.
                Assert.Equal(125.5, a.GetNodeResult("N1", "G", RESULT_TYPE.RFz));
                Assert.Equal(-0.002, a.GetNodeResult("N1", "G", RESULT_TYPE.Dz));
                // An unknown node gives 0 instead of an error.
                Assert.Equal(0, a.GetNodeResult("N9", "G", RESULT_TYPE.RFz));

                // A negative Theta reports the Y values and the magnitude.
                Instant_PermutabilityResult s = a.GetSwayStoreyFullResult("ST1");
                Assert.Equal(DIRECTION.X_MINSPX, s.Direction);
                Assert.Equal(0.08, s.Theta, 6);
                // Delta and Sv come from the third and sixth values of the SWAY line, 0.02 and 50.
                Assert.Equal(0.02, s.Delta, 6);
                Assert.Equal(50, s.Sv, 6);

                // The eigen mode's mass parts along X, Y and Z, as the solver wrote them.
                Instant_EigenResult mode = a.GetEigenResults()[0];
                // The MODE line gives a mode number and 0.42, followed by 7, 2 and 3.
                Assert.Equal(new[] { 7d, 2, 3 }, new[] { mode.PercentageX, mode.PercentageY, mode.PercentageZ });
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
