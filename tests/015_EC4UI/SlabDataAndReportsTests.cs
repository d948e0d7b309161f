using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite slab's data, section type and reports views, through their controls as the
    /// main window joins them (<see cref="Ec4Program"/>, <see cref="SlabJobsTests"/>' slab).
    /// </summary>
    [Collection("EC4_UI program")]
    public class SlabDataAndReportsTests
    {
        [Fact]
        public void Report_WithTheSectionTypesLeftOut_HasNoSectionDataChapter()
        {
            string report = Report(ReportWithoutSectionTypes);

            // The chapters numbered as they come: notation 1, topology 2, then the loads 3 (4 with
            // the section data, which is left out) and the checks 4.
            Assert.DoesNotContain("Section data", report);
            Assert.Contains("\n2.Topology:Slab 0\n", report);
            Assert.Contains("\n3.Loads\n", report);
            Assert.Contains("\n4.Checks\n", report);
        }

        private static void ReportWithoutSectionTypes()
        {
            Calculated();
            Ec4Program.Task(@"Slab\Reports");
            Form view = Ec4Program.View("tskSlabReports");
            ((CheckBox)view.Controls.Find("chkGenerate_Section_Type_Data", true).Single()).Checked = false;
            view.ValidateChildren();
            Ec4Program.Press(view, "Show report");
        }

        [Fact]
        public void MultipleReport_FromTheSlabMenu_ReportsTheSlabsBendingRatio()
        {
            string report = Report(MultipleReport);

            // All the chapters; each member's moment of 10 against its plastic resistance of 40
            // (SlabJobsTests.WriteResults): 10 / 40 = 0.25, at 0 m for the combination 1.35*LC 0.
            Assert.Contains("\n3.Section data\n", report);
            Assert.Contains("5.1.1.Bending and shear\nEnvelope of the check ratios\nPosition (m)\nBending\nShear\nCombination\n0\n0.25\n", report);
        }

        private static void MultipleReport()
        {
            Calculated();
            Ec4Program.Click("Slab", "Multiple reports");
            Ec4Program.Press(Ec4Program.View("tskSlabMultipleReports"), "Show report");
        }

        [Fact]
        public void NewSectionType_ShowsItsRodAndCalculatesAs1WithIt()
        {
            AppDomain program = Ec4Program.Run(CalculateAs1OfItsRod);

            // A new section type's rods are the catalogue's Φ8, 50.3 mm²; every 0.2 m (200 mm):
            // 50.3 / 200 = 0.2515 mm²/mm, shown in m: 0.0002515.
            Assert.Equal("Φ8", program.GetData("rod"));
            Assert.Equal(0.0002515, double.Parse((string)program.GetData("As1"), CultureInfo.InvariantCulture), 10);
        }

        private static void CalculateAs1OfItsRod()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add slab section type");
            Ec4Program.Task(@"Slab\Section types");
            Form view = Ec4Program.View("tskSlabSectionTypes");
            SlabJobsTests.Page(view, "pgReinforcement");
            AppDomain.CurrentDomain.SetData("rod", view.Controls.Find("cmbAs1_Rod_Diameter", true).Single().Text);
            Ec4Program.Enter(view, "txtArmature_As1_Divisor", "0.2");
            Ec4Program.Press(view, "Calculate As1");
            AppDomain.CurrentDomain.SetData("As1", view.Controls.Find("txtArmature_As1", true).Single().Text);
        }

        [Fact]
        public void Undo_OfTheSteelsModulus_PutsItBack()
        {
            AppDomain program = Ec4Program.Run(UndoSteelModulus);

            // E of 210000 N/mm² (the slab's default), shown in kN/m²: 210000 * 1000 = 210000000;
            // the 200000000 typed is undone.
            Assert.Equal("210000000", program.GetData("E"));
        }

        /// <summary>On the global data view opened a second time (the project tree opens it first).</summary>
        private static void UndoSteelModulus()
        {
            Form view = SlabJobsTests.NewSlabWithLoads(false);
            SlabJobsTests.Page(view, "pgSlabGlobalData");
            Ec4Program.Enter(view, "txtSteel_E", "200000000");
            Ec4Program.Click("Edit", "Undo");
            AppDomain.CurrentDomain.SetData("E", view.Controls.Find("txtSteel_E", true).Single().Text);
        }

        /// <summary>The report that the job shows, in the job's folder.</summary>
        private static string Report(CrossAppDomainDelegate job)
        {
            string[] shown = null;
            SlabJobsTests.InJobFolder(() => shown = (string[])Ec4Program.Run(job).GetData("shown"));
            return shown.Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
        }

        /// <summary>The slab calculated (to the absent kernel's end), its results then made by hand.</summary>
        private static void Calculated()
        {
            SlabJobsTests.CalculateSlab();
            Application.DoEvents();
            SlabJobsTests.WriteResults(Path.Combine(Path.GetDirectoryName(Environment.GetEnvironmentVariable("EC4_SLAB_JOB")), "slab", "Slab 0"));
        }
    }
}
