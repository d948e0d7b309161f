/*
 * Scans a template holding a table loop over tblLevel with a nested loop over tblColumn, merges an
 * XML data set into it with UpdateFields, and compares the whole RTF output. A child row belongs
 * to a parent row through its tblLevel.id column.
 */
using System.IO;
using MergeReplace;
using Xunit;

namespace Tests.MergeReplace
{
    public class UpdateTemlateTests
    {
        [Fact]
        public void ATableRowLoopRepeatsItsRowWithItsChildLoopForEachDataRow()
        {
            // The row markers #R and #ER sit in the row's cell; each level's row holds its columns, from the child loop.
            string rtf = "{\\rtf1 Levels\\par\n$_TA tblLevel TA_$\\trowd\\cellx2000 #R $V level V$ $_TX tblColumn TX_$ $V name V$ $_END_TX tblColumn TX_END_$ #ER\\cell\\row\n$_END_TA tblLevel TA_END_$\\par}";
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string template = Path.Combine(dir, "report.tx"), data = Path.Combine(dir, "data.xml"), report = Path.Combine(dir, "report.rtf");
                File.WriteAllText(template, rtf);
                // C1 links to level 1 and C2 to level 2 through tblLevel.id, so each level's row
                // shows only its own column.
                File.WriteAllText(data, "<TestingSet><tblLevel><id>1</id><level>3000</level></tblLevel><tblLevel><id>2</id><level>6000</level></tblLevel>"
                    + "<tblColumn><id>7</id><name>C1</name><tblLevel.id>1</tblLevel.id></tblColumn><tblColumn><id>8</id><name>C2</name><tblLevel.id>2</tblLevel.id></tblColumn></TestingSet>");
                FieldsSet fs = new FieldsSet();
                string error = "";
                // UpdateFields works from the FieldsSet filled here, so scanning must come first.
                new Scanner().scan(template, rtf, ref fs, ref error);
                new UpdateTemlate().UpdateFields(data, fs, report, "en");

                // The loop markers and #R/#ER disappear but the spaces around them stay, and the
                // \trowd...\row block is repeated once per level: 3000 with C1, then 6000 with C2.
                Assert.Equal("{\\rtf1 Levels\\par\n\\trowd\\cellx2000  3000   C1   \\cell\\row\\trowd\\cellx2000  6000   C2   \\cell\\row\n\\par}", File.ReadAllText(report));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
