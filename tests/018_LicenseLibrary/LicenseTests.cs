using System;
using System.Reflection;
using LicenseLibrary;
using Xunit;

namespace Tests.LicenseLibrary
{
    /// <summary>EC4_UI's licence requests, made through LLreq.exe beside the library: their arguments.</summary>
    public class LicenseTests
    {
        [Fact]
        public void ArgumentsAreQuotedByWindowsCommandLineRules()
        {
            MethodInfo quote = typeof(License).GetMethod("QuoteArg", BindingFlags.NonPublic | BindingFlags.Static);
            Func<string, string> q = s => (string)quote.Invoke(null, new object[] { s });

            Assert.Equal("\"a\\\\\\\"b\"", q("a\\\"b"));            // a\"b   -> "a\\\"b"
            Assert.Equal("\"C:\\dir\\\\\"", q("C:\\dir\\"));        // C:\dir\ -> "C:\dir\\"
            Assert.Equal("\"\"", q(null));
            Assert.Equal("\"EC4 Beam\"", q("EC4 Beam"));
            Assert.Equal("\"say \\\"hi\\\"\"", q("say \"hi\""));    // say "hi" -> "say \"hi\""
            Assert.Equal("\"a\\b\"", q("a\\b"));                    // inner backslash stays single
        }
    }
}
