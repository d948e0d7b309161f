/*
 * Builds a throwaway job folder holding a construction XML, an empty .t3l file and a .RES file
 * with one SWAY line, then checks that SwayCheckFacade sorts columns into storeys and attaches
 * each storey's sway result. The facade reads everything in its constructor from the XML path, the
 * .t3l path, the folder and the job name, so the test only inspects its storey list afterwards.
 */
using System.IO;
using AnalysisManagement;
using Xunit;

namespace Tests.AnalysisManagement
{
    public class SwayCheckFacadeTests
    {
        [Fact]
        public void StoreysWithTheirColumnsAndSwayResults()
        {
            // A random folder name keeps runs apart, and the finally block deletes the folder with
            // everything written into it.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string xml = Path.Combine(dir, "i_data.xml"), t3l = Path.Combine(dir, "job.t3l");
                File.WriteAllText(xml, "<ConstructionDataSet>" +
                    "<Node><Id>1</Id><X>0</X><Y>0</Y><Z>0</Z></Node><Node><Id>2</Id><X>0</X><Y>0</Y><Z>3</Z></Node>" +
                    "<tblStorey><id>ST1</id><start>0</start><end>3</end></tblStorey>" +
                    "<tblStorey><id>ST2</id><start>3</start><end>6</end></tblStorey>" +
                    "<tblPhysicalColumn><name>C1</name><storey>ST1</storey><startNode>1</startNode><endNode>2</endNode></tblPhysicalColumn>" +
                    "</ConstructionDataSet>");
                File.WriteAllText(t3l, "");
                // The result file is named from the job name passed to the facade, and its only
                // SWAY line names ST1, so ST2 gets no result.
                File.WriteAllText(Path.Combine(dir, "job.RES"), "SWAY ST1 -0.125 0.01 0.02 500 40 50\n");

                SwayCheckFacade f = new SwayCheckFacade(xml, t3l, dir, "job");
                Assert.True(f.Results_are_current);
                Assert.Equal(2, f.List_storey.Count);
                SwayCheck_Storey s1 = f.List_storey[0];
                // 1.5 is halfway between ST1's start of 0 and end of 3.
                Assert.Equal(1.5, s1.Middle);
                Assert.Equal("C1", s1.ListPhysicalColumn[0].ColumnName);
                // The column's end node is node 2, whose Z in the XML is 3.
                Assert.Equal(3, s1.ListPhysicalColumn[0].ENode.Zcoor);
                // -0.125 is the first number after the storey id on the SWAY line; the test checks
                // none of the other numbers.
                Assert.Equal(-0.125, s1.Result);
                // A storey with no columns and no sway result: empty, 0.
                Assert.Empty(f.List_storey[1].ListPhysicalColumn);
                Assert.Equal(0, f.List_storey[1].Result);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
