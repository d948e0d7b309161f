using System.IO;
using MergeReplace;
using Xunit;

namespace Tests.MergeReplace
{
    public class ScannerTests
    {
        [Fact]
        public void MergeFieldsAreIndexedWithFormatAndCondition()
        {
            string rtf = "{\\rtf1 Length: $V Length#mf2 V$ and $V if(Open) V$}";
            string path = Path.GetTempFileName();
            File.WriteAllText(path, rtf);
            try
            {
                FieldsSet fs = new FieldsSet();
                string error = "";
                new Scanner().scan(path, rtf, ref fs, ref error);
                Assert.Equal(2, fs.Merge_Indexes.Count);
                Assert.Equal("Length", fs.Merge_Indexes[0].Name);
                Assert.Equal("m", fs.Merge_Indexes[0].Convert_to);
                Assert.Equal("f2", fs.Merge_Indexes[0].Format);
                Assert.False(fs.Merge_Indexes[0].IfState);
                Assert.True(fs.Merge_Indexes[1].IfState);
            }
            finally { File.Delete(path); }
        }
    }
}
