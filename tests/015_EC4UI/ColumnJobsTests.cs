/*
 * Drives the composite column part of the program through its views. Each test's delegate builds a
 * column, either with NewColumn or step by step, enters values into named controls, presses
 * buttons or switches tasks, and stores what it reads as AppDomain data: design inputs, summary
 * grid rows, section data, lengths, densities and load tables. The test reads that data back from
 * the domain that Ec4Program.Run returns. Report text is taken from the "shown" entry as the one
 * string that starts with the report form's type name. NewColumn is the shared starting point: it
 * adds a section type and a column, sizes the encasement only when asked, pins both ends and fills
 * two constant loads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite column's section types, loads, design (Column\Checks) and report
    /// (Column\Reports), on a column made in the project tree and typed into its views, as the main
    /// window joins them (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class ColumnJobsTests
    {
        [Fact]
        public void Design_OfAnHEBSectionUnderLoadsTypedInKilonewtons_ShowsTheirRatioToTheResistance()
        {
            AppDomain program = Ec4Program.Run(DesignColumn);

            // The HEB 200 of EN 10365: A = 78.08 cm² = 7808 mm², I_y = 5696 cm⁴ = 5.696e7 mm⁴.
            Assert.Equal(new[] { 7808.0, 5.696e7 }, program.GetData("steel section"));
            double[] design = (double[])program.GetData("design");
            // N_Ed and M_y_Ed are held in N and N·mm: 800 kN is 800000 N and 50 kNm is 50000000
            // N·mm, each compared to 6 decimals.
            Assert.Equal(800000, design[0], 6);
            Assert.Equal(50000000, design[1], 6);
            // The summary row holds the check kind, N_Ed / N_pl,Rd rounded to 3 decimals, and the
            // loading case; the expected text is built from the values read in the delegate, and
            // both sides use the current culture's number format.
            Assert.Equal("Compression," + Math.Round(design[0] / design[2], 3) + ",LC 0", program.GetData("summary"));
            // Exactly one control named frmColumnOGL must be found in the checks view.
            Assert.Equal(1, program.GetData("view3D"));
        }

        private static void DesignColumn()
        {
            NewColumn(true, "HEB");
            Ec4Program.Task(@"Column\Checks");
            Form view = Ec4Program.View("tskColumnChecks");
            Ec4Program.Press(view, "Check");
            // Read after Check is pressed; index [0] takes the first data set and its first input.
            var section = Ec4Program.Workspace.App.ColumnApp.Check.Bending_And_Compression_Data[0].Input[0];
            AppDomain.CurrentDomain.SetData("steel section", new[] { section.A_a, section.I_a_y });
            var input = Ec4Program.Workspace.App.ColumnApp.Check.Design_Check_Data[0].Input[0];
            AppDomain.CurrentDomain.SetData("design", new[] { input.N_Ed, input.M_y_Ed, input.N_pl_Rd });
            // The summary grid's DataSource is taken as a DataTable, and the cells of its first
            // row are joined with commas.
            AppDomain.CurrentDomain.SetData("summary", string.Join(",", ((DataTable)((DataGridView)view.Controls.Find("dgSummaryBNC", true).Single()).DataSource).Rows[0].ItemArray));
            AppDomain.CurrentDomain.SetData("view3D", view.Controls.Find("frmColumnOGL", true).Length);
        }

        [Fact]
        public void Report_OfADesignedColumn_ShowsInTheReportForm()
        {
            AppDomain program = Ec4Program.Run(ReportColumn);

            // Single throws unless exactly one entry starts with the report form's type name;
            // report lines are separated by '\n', and each value sits on the line after its label.
            string report = ((string[])program.GetData("shown")).Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
            Assert.Contains("Column:Column 0\n", report);
            // 1.000 is the new column's 1 m length printed to three decimals.
            Assert.Contains("Buckling length L [m]\n1.000\n", report);
            Assert.Contains("N_pl,Rk [kN]\n346.7\n", report);
        }

        private static void ReportColumn()
        {
            NewColumn(true, null);
            Ec4Program.Task(@"Column\Reports");
            Ec4Program.Press(Ec4Program.View("tskColumnReports"), "Show report");
        }

        [Fact]
        public void Design_OfASectionWithTooLittleConcrete_ReportsTheConstructionErrors()
        {
            AppDomain program = Ec4Program.Run(DesignInvalidColumn);

            Assert.Equal("There are construction errors.", program.GetData("message"));
            Assert.Contains((string[])program.GetData("tasks"), task => task.Contains("Section type 0: Concrete profile area is too small."));
            // "results" records whether Design_Check_Data was set; false means the check made no
            // design data.
            Assert.False((bool)program.GetData("results"));
        }

        private static void DesignInvalidColumn()
        {
            NewColumn(false, null);
            string message = null;
            // The handler is set up before Check is pressed, so it catches the message box that
            // appears during the check and keeps its text.
            Ec4Program.Answer(form => { message = Ec4Program.Message(form); return true; });
            Ec4Program.Task(@"Column\Checks");
            Ec4Program.Press(Ec4Program.View("tskColumnChecks"), "Check");
            AppDomain.CurrentDomain.SetData("message", message);
            AppDomain.CurrentDomain.SetData("tasks", Ec4Program.TaskList());
            AppDomain.CurrentDomain.SetData("results", Ec4Program.Workspace.App.ColumnApp.Check.Design_Check_Data != null);
        }

        [Fact]
        public void SectionType_ARoundTubeChosenInItsList_HoldsTheProfileAndRodsChosen()
        {
            AppDomain program = Ec4Program.Run(ChooseRoundTube);

            // The CHS 21.3x2.3 of EN 10210-2 (d = 21.3 mm, t = 2.3 mm) on the round tube's page;
            // its 6 rods, typed in m, kept in mm: 0.012 m = 12 mm, 0.002 m = 2 mm.
            Assert.Equal("pgRound_Section ROUND ROUND_STANDARD 21.3x2.3 21.3x2.3 21.3 2.3 _6_RODS 12 2", program.GetData("section"));
        }

        private static void ChooseRoundTube()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add column section type");
            Ec4Program.Task(@"Column\Section types");
            Form view = Ec4Program.View("tskColumnSectionTypes");
            // Choosing Round selects the round page, whose tab name is read for the result below.
            Ec4Program.Enter(view, "cmbSection", "Round");
            // the profile the round tube starts from, shown in its list
            string shown = ((ComboBox)view.Controls.Find("cmbRound_SteelProfileFamilyEntry", true).Single()).Text;
            Ec4Program.Enter(view, "cmbRound_SteelProfileFamilyEntry", "21.3x2.3");
            Ec4Program.Enter(view, "cmbRound_Reinforcement_Rod_Layout", "6");
            Ec4Program.Enter(view, "txtRound_d_reinf", "0.012");
            Ec4Program.Enter(view, "txtRound_d_s", "0.002");
            var section = (EC4_Column.Construction_Data_Structure.Section.SectionType)Ec4Program.Workspace.App.ColumnApp.Document.Construction.Sections["Section type 0"];
            var tube = (EC4_Column.Construction_Data_Structure.Section.Round_SectionProfileFromDB)section.SteelProfile;
            var rods = (EC4_Column.Construction_Data_Structure.Section.Round_ColumnProfile)section.SectionProfile;
            // One space-joined line: the selected tab, section and steel type, the starting
            // profile, the chosen tube's category, d and t, the rod layout, and the rod sizes
            // rounded to 6 decimals so that the m-to-mm products print as 12 and 2.
            AppDomain.CurrentDomain.SetData("section", string.Join(" ", ((TabControl)view.Controls.Find("tabSection", true).Single()).SelectedTab.Name,
                section.Type, section.SteelType, shown, tube.Category, tube.d, tube.t, rods.Reinforcement_Rods, Math.Round(rods.d_reinf, 6), Math.Round(rods.d_s, 6)));
        }

        [Theory]
        // Steel S235 (f_ad 235), concrete C20/25 (f_cd 20 / 1.5), rods S220 (f_sd 220 / 1.15), 4
        // rods. The concrete counts at 0.85 f_cd.
        // CHS 21.3x2.3, rods of 3 mm: A_s = 4 π 1.5² = 28.27 mm², A_a 137 mm², A_c = π 16.7² / 4 -
        // A_s = 190.77 mm²; N_pl,Rd = 137 · 235 + 28.27 · 191.30 + 0.85 · 190.77 · 13.333 = 32195 +
        // 5409.0 + 2162.0 = 39766.0 N; 800 kN / 39.766 kN. Rods A_s / A_c 14.8 % > 3 %: buckling
        // curve b.
        [InlineData("Round", "Compression,20.118,LC 0", 0.34)]
        // RHS 50x25x2.6 (inner corner radius 2.6), rods of 2 mm: A_s = 4 π = 12.57 mm², A_a 346 mm²,
        // A_c = 44.8 · 19.8 - (4 - π) 2.6² - A_s = 868.67 mm²; N_pl,Rd = 81310 + 12.57 · 191.30 +
        // 0.85 · 868.67 · 13.333 = 81310 + 2404.0 + 9844.9 = 93558.9 N; 800 kN / 93.559 kN. Rods
        // 1.4 %: buckling curve a.
        [InlineData("Rectangular", "Compression,8.551,LC 0", 0.21)]
        public void Design_OfAConcreteFilledTube_ShowsItsLoadOverItsResistanceAndItsBucklingCurve(string kind, string summary, double alpha)
        {
            // The cast gives the conditional expression a type, because two method groups on their
            // own have none.
            AppDomain program = Ec4Program.Run(kind == "Round" ? (CrossAppDomainDelegate)DesignRoundTube : DesignRectangularTube);

            Assert.Equal(summary, program.GetData("summary"));
            // The report's Φ_y = 0.5 (1 + α (λ_y - 0.2) + λ_y²) of its own λ_y, to its 3 decimals.
            string report = ((string[])program.GetData("shown")).Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
            string[] lines = report.Split('\n');
            // λ_y and Φ_y are each parsed from the whole line after their label, using the current
            // culture.
            double lambda = double.Parse(lines[Array.IndexOf(lines, "Relative slenderness λ_y, λ_z") + 1]);
            double phi = double.Parse(lines[Array.IndexOf(lines, "Φ_y, Φ_z") + 1]);
            // Compared to 2 decimals because the report rounds both λ and Φ; with α = 0.34 and λ =
            // 0.5, for example, Φ = 0.5 (1 + 0.34·0.3 + 0.25) = 0.676.
            Assert.Equal(0.5 * (1 + alpha * (lambda - 0.2) + lambda * lambda), phi, 2);
        }

        private static void DesignRoundTube() { DesignTube("Round", "0.003"); }

        private static void DesignRectangularTube() { DesignTube("Rectangular", "0.002"); }

        private static void DesignTube(string kind, string rod)
        {
            // Starts from an unsized column, so the tube's own fields set the section.
            NewColumn(false, null);
            Ec4Program.Task(@"Column\Section types");
            Form view = Ec4Program.View("tskColumnSectionTypes");
            Ec4Program.Enter(view, "cmbSection", kind);
            // Control names are built from the kind, for example
            // cmbRound_Reinforcement_Rod_Layout; the round tube has one 0.01 m field, the
            // rectangular tube two.
            Ec4Program.Enter(view, "cmb" + kind + "_Reinforcement_Rod_Layout", "4");
            foreach (string field in kind == "Round" ? new[] { "txtRound_d_reinf" } : new[] { "txtRectangular_b_s", "txtRectangular_h_s" })
                Ec4Program.Enter(view, field, "0.01");
            // rod is the rod diameter in m: 0.003 gives the round case's 3 mm rods, and 0.002
            // gives the rectangular case's 2 mm rods.
            Ec4Program.Enter(view, "txt" + kind + "_d_s", rod);
            Ec4Program.Task(@"Column\Checks");
            Form checks = Ec4Program.View("tskColumnChecks");
            Ec4Program.Press(checks, "Check");
            AppDomain.CurrentDomain.SetData("summary", string.Join(",", ((DataTable)((DataGridView)checks.Controls.Find("dgSummaryBNC", true).Single()).DataSource).Rows[0].ItemArray));
            Ec4Program.Task(@"Column\Reports");
            Ec4Program.Press(Ec4Program.View("tskColumnReports"), "Show report");
        }

        [Fact]
        public void Undo_OfALengthTyped_GivesTheColumnItsLengthBefore()
        {
            AppDomain program = Ec4Program.Run(UndoLength);

            // A new column is 1000 mm long (1 m); 9 m typed (9000 mm), then undone.
            Assert.Equal("1000 1", program.GetData("length"));
        }

        private static void UndoLength()
        {
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add column section type");
            Ec4Program.Press(toolBox, "Add column");
            Ec4Program.Task(@"Column\Global data");
            Form view = Ec4Program.View("tskColumnGlobalData");
            // 9 is typed in m and held as 9000 mm; Undo must restore both the model's length and
            // the text box.
            Ec4Program.Enter(view, "txtColumnLength", "9");
            Ec4Program.Click("Edit", "Undo");
            var column = (EC4_Column.Construction_Data_Structure.Composite_Children.Column)Ec4Program.Workspace.App.ColumnApp.Document.Construction.ActiveSubRoot;
            // The model's length in mm and the text box's value in m are joined, giving "1000 1"
            // when the undo takes effect.
            AppDomain.CurrentDomain.SetData("length", column.Length + " " + Ec4Program.View("tskColumnGlobalData").Controls.Find("txtColumnLength", true).Single().Text);
        }

        [Fact]
        public void SteelDensity_ShownAndTyped_InTonnesPerCubicMetre_IsKeptInKilogramsPerCubicCentimetre()
        {
            AppDomain program = Ec4Program.Run(TypeSteelDensity);

            // 0.00785 kg/cm³ = 7850 kg/m³ = 7.85 t/m³; 7.5 t/m³ typed = 0.0075 kg/cm³.
            Assert.Equal("7.85 0.0075", program.GetData("density"));
        }

        private static void TypeSteelDensity()
        {
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add column section type");
            Ec4Program.Press(toolBox, "Add column");
            Ec4Program.Task(@"Column\Global data");
            Form view = Ec4Program.View("tskColumnGlobalData");
            // The materials page is brought forward through SlabJobsTests.Page before its density
            // box is read and typed into.
            SlabJobsTests.Page(view, "pgColumnMaterials");
            string shown = view.Controls.Find("txtSteel_rho", true).Single().Text;
            Ec4Program.Enter(view, "txtSteel_rho", "7.5");
            var column = (EC4_Column.Construction_Data_Structure.Composite_Children.Column)Ec4Program.Workspace.App.ColumnApp.Document.Construction.ActiveSubRoot;
            // Rounded to 9 decimals, so 7.5 t/m³, converted to 7500 kg / 1000000 cm³, prints as
            // 0.0075.
            AppDomain.CurrentDomain.SetData("density", shown + " " + Math.Round(column.Materials.Steelrho, 9));
        }

        [Fact]
        public void Loads_FilledParabolically_FollowTheParabolaThroughTheTypedPoints()
        {
            AppDomain program = Ec4Program.Run(FillLoadsParabolically);

            // A 9 m column's 10 load points stand 9/9 = 1 m apart. Through (0, 100), (3, 139) and
            // (9, 271) (m, kN) goes F = x² + 10x + 100: 9 + 30 + 100 = 139, 81 + 90 + 100 = 271; so
            // at x = 0..9: 100, 111, 124, 139, 156, 175, 196, 219, 244, 271.
            Assert.Equal("0:100 1:111 2:124 3:139 4:156 5:175 6:196 7:219 8:244 9:271", program.GetData("table"));
        }

        private static void FillLoadsParabolically()
        {
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add column section type");
            Ec4Program.Press(toolBox, "Add column");
            Ec4Program.Task(@"Column\Global data");
            Form view = Ec4Program.View("tskColumnGlobalData");
            Ec4Program.Enter(view, "txtColumnLength", "9");
            TabPage loads = (TabPage)view.Controls.Find("pgColumnLoads", true).Single();
            ((TabControl)loads.Parent).SelectedTab = loads;
            Ec4Program.Press(view, "Add");
            Ec4Program.Enter(view, "cmbSelectedLoad", "Fx");
            Ec4Program.Enter(view, "txtParabolicStartValue", "100");
            Ec4Program.Enter(view, "txtParabolicMidPosition", "3");
            Ec4Program.Enter(view, "txtParabolicMidValue", "139");
            Ec4Program.Enter(view, "txtParabolicEndValue", "271");
            Ec4Program.Press(view, "Fill parabolically");
            DataGridView table = (DataGridView)view.Controls.Find("dgSelectedLoad", true).Single();
            // Each row prints as position:value, both rounded to 6 decimals so the fitted
            // parabola's floating-point results print as whole numbers, for example 4:156.
            AppDomain.CurrentDomain.SetData("table", string.Join(" ", table.Rows.Cast<DataGridViewRow>()
                .Select(row => Math.Round((double)row.Cells[0].Value, 6) + ":" + Math.Round((double)row.Cells[1].Value, 6))));
        }

        [Fact]
        public void Report_WithItsChecksLeftOut_ShowsTheSectionDataAlone()
        {
            AppDomain program = Ec4Program.Run(ReportColumnWithoutChecks);

            string report = ((string[])program.GetData("shown")).Single(form => form.StartsWith("Composite_UI.Views.ReportForm"));
            // The chapters are numbered as shown: the section data first, the checks (2.Checks,
            // with its ultimate limit state checks) left out.
            Assert.Contains("Column:Column 0\n1.Section data\n", report);
            // No "Checks" anywhere in the text, so neither the chapter title nor any of its
            // contents appears.
            Assert.DoesNotContain("Checks", report);
        }

        private static void ReportColumnWithoutChecks()
        {
            NewColumn(true, null);
            Ec4Program.Task(@"Column\Reports");
            Form view = Ec4Program.View("tskColumnReports");
            CheckBox checks = (CheckBox)view.Controls.Find("chkGenerate_Checks", true).Single();
            // The box is focused, unchecked and then validated, in the same order as a user's
            // edit, before the report is requested.
            checks.Focus();
            checks.Checked = false;
            view.ValidateChildren();
            Ec4Program.Press(view, "Show report");
        }

        /// <summary>
        /// A column of an IPE 80 section, or of the first section of the family chosen in its
        /// list, pinned at both ends, with one loading case of 800 kN and 50 kNm all along; its
        /// concrete encasement (300 mm, rods 250 mm apart) only when sized.
        /// </summary>
        private static void NewColumn(bool sized, string family)
        {
            Form toolBox = Ec4Program.View("ToolBox");
            Ec4Program.Press(toolBox, "Add column section type");
            Ec4Program.Press(toolBox, "Add column");
            // Only a sized column gets the 0.3 m encasement and the 0.25 m rod spacing; the
            // unsized column is where the construction-error and tube tests begin.
            if (sized)
            {
                Ec4Program.Task(@"Column\Section types");
                Form section = Ec4Program.View("tskColumnSectionTypes");
                // A null family keeps the profile the list starts with.
                if (family != null)
                    Ec4Program.Enter(section, "cmbI_SteelProfileFamily", family);
                foreach (string field in new[] { "txtI_b_c", "txtI_h_c" })
                    Ec4Program.Enter(section, field, "0.3");
                foreach (string field in new[] { "txtI_b_s", "txtI_h_s" })
                    Ec4Program.Enter(section, field, "0.25");
            }
            Ec4Program.Task(@"Column\Global data");
            Form view = Ec4Program.View("tskColumnGlobalData");
            // All four end releases are set before both buckling factors are calculated from them.
            foreach (string end in new[] { "cmbEndReleaseStartXY", "cmbEndReleaseEndXY", "cmbEndReleaseStartXZ", "cmbEndReleaseEndXZ" })
                Ec4Program.Enter(view, end, "Pinned non sway");
            Ec4Program.Press(view, "Calculate the XY factor");
            Ec4Program.Press(view, "Calculate the XZ factor");
            TabPage loads = (TabPage)view.Controls.Find("pgColumnLoads", true).Single();
            ((TabControl)loads.Parent).SelectedTab = loads;
            // One loading case is added; each load is chosen in the list and filled with equal
            // start and end values, so it stays constant along the column.
            Ec4Program.Press(view, "Add");
            foreach (string[] load in new[] { new[] { "Fx", "800" }, new[] { "My", "50" } })
            {
                Ec4Program.Enter(view, "cmbSelectedLoad", load[0]);
                Ec4Program.Enter(view, "txtLinearStartValue", load[1]);
                Ec4Program.Enter(view, "txtLinearEndValue", load[1]);
                Ec4Program.Press(view, "Fill linearly");
            }
        }
    }
}
