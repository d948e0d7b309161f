/*
 * Writes RTF text to a temp file, runs Scanner.scan over it and checks what it indexes into a
 * FieldsSet: merge fields written as $V ... V$ and bookmarks written as $_ ... _$ markers. An
 * opening tag with no closing tag before the end of the text adds nothing to the index.
 */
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
            // "Length#mf2" splits into the name Length, the conversion "m" and the format "f2";
            // the second field starts with if(...), so only its IfState is true.
            FieldsSet fs = Scan("{\\rtf1 Length: $V Length#mf2 V$ and $V if(Open) V$}");
            Assert.Equal(2, fs.Merge_Indexes.Count);
            Assert.Equal("Length", fs.Merge_Indexes[0].Name);
            Assert.Equal("m", fs.Merge_Indexes[0].Convert_to);
            Assert.Equal("f2", fs.Merge_Indexes[0].Format);
            Assert.False(fs.Merge_Indexes[0].IfState);
            Assert.True(fs.Merge_Indexes[1].IfState);
        }

        /// <summary>
        /// scan takes both the file path and the text; the error string it returns by ref is
        /// ignored here.
        /// </summary>
        private static FieldsSet Scan(string rtf)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, rtf);
            try
            {
                FieldsSet fs = new FieldsSet();
                string error = "";
                new Scanner().scan(path, rtf, ref fs, ref error);
                return fs;
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void AFieldLeftOpenAtTheEndIsNotIndexed()
        {
            // "$V Width" is never closed by V$, so only Length is indexed.
            FieldsSet fs = Scan("{\\rtf1 Length: $V Length V$ and $V Width}");
            Assert.Equal(1, fs.Merge_Indexes.Count);
            Assert.Equal("Length", fs.Merge_Indexes[0].Name);
        }

        [Fact]
        public void AMarkerLeftOpenAtTheEndIsNotIndexed()
        {
            // The begin and end markers of tblLevel give two bookmark indexes but a single named
            // bookmark, and the trailing "$_ more" is never closed, so it adds neither.
            FieldsSet fs = Scan("{\\rtf1 $_TX tblLevel TX_$ $V level V$ $_END_TX tblLevel TX_END_$ and $_ more}");
            Assert.Equal(2, fs.Bookmarks_Indexes.Count);
            Assert.Equal(1, fs.BookMarks.Count);
            Assert.Equal("tblLevel", fs.BookMarks[0].Name);
        }
    }
}
