/*
 * Fills the DataSet that SectionPropertiesReport creates for itself with one header row of
 * captions and one data row of preformatted strings. It then renders the document and checks the
 * printed text line by line. The checks rely on each caption printing directly before its values,
 * and on the heading printing only in the first document a report instance creates.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using EC4_Column.ReportTool;
using Xunit;

namespace Tests.EC4ColumnReportTool
{
    public class ColumnReportTests
    {
        /// <summary>
        /// Renders the report and splits its plain text at the platform newline, so each printed
        /// field becomes one array entry that Array.IndexOf can find.
        /// </summary>
        private static string[] Lines(XtraReport report)
        {
            report.CreateDocument();
            return report.PrintingSystem.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        [Fact]
        public void SectionProperties_PrintsTheGivenCaptionsAndValues_HeadingOnce()
        {
            SectionPropertiesReport report = new SectionPropertiesReport();
            // The report already holds a DataSet with Header and Data tables, so the test writes
            // into that one instead of supplying its own.
            DataSet data = (DataSet)report.DataSource;
            DataRow h = data.Tables["Header"].NewRow();
            h["Header"] = "2.3.Section properties"; h["L"] = "Buckling length L"; h["k_y"] = "Coefficient k_y";
            data.Tables["Header"].Rows.Add(h);
            DataRow d = data.Tables["Data"].NewRow();
            d["ID"] = 1; d["d_w"] = "240"; d["L"] = "3.50"; d["k_y"] = "0.70"; d["k_z"] = "1.00";
            d["fi_y"] = "0.61"; d["X_y"] = "0.912"; d["X_z"] = "0.744";
            data.Tables["Data"].Rows.Add(d);

            string[] lines = Lines(report);

            Assert.Equal("2.3.Section properties", lines[0]);
            // Rows top to bottom, each caption left of its y and z values.
            int l = Array.IndexOf(lines, "Buckling length L");
            Assert.True(l > 0);
            // Each value sits on the line right after its caption, and for k_y the y value comes
            // before the z value.
            Assert.Equal("3.50", lines[l + 1]);
            int k = Array.IndexOf(lines, "Coefficient k_y");
            Assert.True(k > l);
            Assert.Equal(new[] { "0.70", "1.00" }, new[] { lines[k + 1], lines[k + 2] });
            // X_y prints above X_z, matching the row order.
            Assert.True(Array.IndexOf(lines, "0.912") < Array.IndexOf(lines, "0.744"));
            Assert.Contains("240", lines);

            // The heading counter is never reset: a second document of the same report has no heading.
            Assert.DoesNotContain("2.3.Section properties", Lines(report));
        }
    }
}
