using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite slab's results and checks, from the pages of the Slab\Results and Slab\Checks
    /// tasks' views, on the slab of <see cref="SlabJobsTests"/> (1 m long, meshed at 0, 0.5 and
    /// 1 m, of the default section: concrete 100 mm on a steel sheet 52 mm high, no
    /// reinforcement; its two ULS combinations of the composite phase, basic 0 and 1) calculated to
    /// the absent kernel's end; where a page reads the kernel's results, they are written here in
    /// the kernel's format. Lengths are shown in m, forces in kN.
    /// </summary>
    [Collection("EC4_UI program")]
    public class SlabChecksTests
    {
        [Fact]
        public void TheResults_ShowTheMomentsOfTheChosenCombination()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(ShowMoments));

            Assert.Equal("Mixed phase basic 1", program.GetData("source"));
            // The second combination's moments in the kernel's file, in N·mm: 3.5e6 at mid-span
            // (the end of the first member, the start of the second), 0 at the ends; in kNm: 3.5.
            Assert.Equal(new[] { 0.0, 3.5, 3.5, 0.0 }, program.GetData("Mz"));
            // Beside them the members' plastic resistances of the kernel's file: 1.25e7 N·mm = 12.5 kNm.
            Assert.Equal(new[] { 12.5, 12.5, 12.5, 12.5 }, program.GetData("Ultimate moment +"));
        }

        private static void ShowMoments()
        {
            Slab slab = Calculated(globalData => { });
            string results = Results(slab);
            SlabJobsTests.WriteResults(results);
            using (BinaryWriter mults = new BinaryWriter(File.Create(Path.Combine(results, "FILE.MULTS"))))
                for (int member = 0; member < 2; member++)
                {
                    mults.Write(member + 1);
                    foreach (float value in new float[] { 1.25e7f, 0, -1e7f, 0 })
                        mults.Write(value);
                }
            byte[] forces = Sets(slab, 2);
            Put(forces, Member(slab, 1, 0), 4 + 11 * 4, -3.5e6f);
            Put(forces, Member(slab, 1, 1), 4 + 5 * 4, 3.5e6f);
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_NFISS"), forces);
            File.WriteAllBytes(Path.Combine(results, "FILE.RNR_NFISS"), Sets(slab, 1));
            Ec4Program.Task(@"Slab\Results");
            Form view = Ec4Program.View("tskSlabResults");
            Choose(view, "pgForces", null);
            Choose(view, "rdSourceTypes", "Source type comb ULS");
            Choose(view, "rdSources", slab.ULSCombinations[1].Name);
            Choose(view, "cboForce", "Mz");
            Shown(view, "Mz", "Ultimate moment +");
            AppDomain.CurrentDomain.SetData("source", view.Controls.Find("rdSources", true).Single().Text);
        }

        [Fact]
        public void ThePunchingShearCheck_ShowsTheLoadOfTheChosenCombinationAboveItsResistance()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(CheckPunchingShear));

            Assert.Equal(new object[] { "Failed", "Failed" }, program.GetData("Checks result"));
            // A load of 50 kN on 0.1 × 0.1 m at 0.25 m, its critical zone hc1 = 100 - 52 = 48 mm
            // wider on each side: 0.25 - 0.05 - 0.048 = 0.152 to 0.348 m. The sheet (b1 = bwe = 133.3,
            // b3 = bwc = 186.7, tw = 33, H = 52 mm): heff = 48 + 26 × (133.3 + 373.4 - 33) / 320 =
            // 86.488 mm; Cp = 400 + 4 × 86.488 + (2π - 4) × 48 = 855.545 mm; no transverse
            // reinforcement, ρ = 0; kv = 1.6 - 0.086 = 1.5135; τRd = 0.25 × 1.5 / 1.5 = 0.25 MPa;
            // Vp,Rd = 855.545 × 48 × 0.25 × 1.5135 × 1.2 = 18646 N = 18.646 kN < 50 kN.
            object[] row = (object[])program.GetData("load");
            Assert.Equal(new[] { 0.152, 0.348, -50.0 }, row.Take(3).Select(Convert.ToDouble).Select(value => Math.Round(value, 3)));
            Assert.Equal(18.646, Convert.ToDouble(row[3]), 3);
        }

        private static void CheckPunchingShear()
        {
            Slab slab = Calculated(view =>
            {
                Choose(view, "pgConcentratedLoads", null);
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddConcentratedLoad").PerformClick();
                DataGridView loads = (DataGridView)view.Controls.Find("dgLCConcentratedLoads", true).Single();
                Type(loads, 0, 1, "0.25");
                Type(loads, 0, 2, "-50");
                Type(loads, 0, 3, "0.1");
                Type(loads, 0, 4, "0.1");
            });
            Ec4Program.Task(@"Slab\Checks");
            Form checks = Ec4Program.View("tskSlabChecks");
            Choose(checks, "pgULSPunchingShearCheck", null);
            Ec4Program.Press(checks, "Punching shear check");
            Shown(checks, "Checks result");
            ChooseRow(checks, 1);
            DataGridView load = (DataGridView)checks.Controls.Find("dgPunchingShear", true).Single();
            AppDomain.CurrentDomain.SetData("load", load.Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray());
        }

        [Fact]
        public void TheInteractionCheck_ShowsTheInnerSupportsReactionOfTheChosenCombinationAgainstItsResistance()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(CheckInteraction));

            // The inner support, 80 mm wide, no shear beside it (η = 0, ss,d = 80 mm): the sheet's
            // webs (t = 0.75 mm, r = 0, bw = (133.3 - 33) / 2 = 50.15 mm, θ = atan(52 / 50.15) =
            // 0.80351 rad) resist Rw,Rd = 2 × 0.15 × 0.75² × √(220 × 210000) × (0.5 + √(0.02 × 80 / 0.75))
            // × (2.4 + (0.80351 / (π/2))²) / 1 = 2 × 0.084375 × 6797.06 × 1.96059 × 2.66166 = 5985.6 N;
            // the reaction 3 kN: 3000 / 5985.6 = 0.501, with no moment ratio (no elastic moment
            // resistance of the sheet given). The support at 500 mm, shown in m: 0.5.
            Assert.Equal(new[] { 0.501 }, program.GetData("Ratio"));
            Assert.Equal(new[] { 0.5 }, program.GetData("Position"));
        }

        private static void CheckInteraction()
        {
            Slab slab = Calculated(view =>
            {
                Choose(view, "pgSupports", null);
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddSupport").PerformClick();
                Type((DataGridView)view.Controls.Find("dgSupports", true).Single(), 2, 1, "0.5");
            });
            // The supports in the kernel's order, along the slab: the reaction at 0.5 m, 3 kN, in the second combination.
            byte[] forces = Sets(slab, 2);
            Put(forces, 1 + Set(slab) + slab.MeshedModel.Nodes.Length + 1, 8 + 4, 3000f);
            File.WriteAllBytes(Path.Combine(Results(slab), "FILE.COU_NFISS"), forces);
            Ec4Program.Task(@"Slab\Checks");
            Form checks = Ec4Program.View("tskSlabChecks");
            Choose(checks, "cboInteracCombination", slab.ULSCombinations[1].Name);
            Ec4Program.Press(checks, "Interaction check");
            Shown(checks, "Ratio", "Position");
        }

        [Fact]
        public void TheLongitudinalShearCheck_ShowsItsPositionsInM()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(CheckPositions));

            // The ends of the two members, 0 to 500 and 500 to 1000 mm, shown in m.
            Assert.Equal(new[] { 0.0, 0.5, 0.5, 1.0 }, program.GetData("Position"));
        }

        /// <summary>The slab on a third support at 0.5 m, its forces all 0, the check of its second combination.</summary>
        private static void CheckPositions()
        {
            Slab slab = Calculated(view =>
            {
                Choose(view, "pgSupports", null);
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddSupport").PerformClick();
                Type((DataGridView)view.Controls.Find("dgSupports", true).Single(), 2, 1, "0.5");
            });
            File.WriteAllBytes(Path.Combine(Results(slab), "FILE.COU_NFISS"), Sets(slab, 2));
            Ec4Program.Task(@"Slab\Checks");
            Form checks = Ec4Program.View("tskSlabChecks");
            Choose(checks, "cboDiamCombination", slab.ULSCombinations[1].Name);
            Ec4Program.Press(checks, "Longitudinal shear check");
            Shown(checks, "Position");
        }

        [Fact]
        public void TheReinforcementCheck_ShowsTheLimitsOfTheChosenSection()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(CheckReinforcement));

            Assert.Equal(new object[] { "Section type 0", "Section type 1" }, program.GetData("Section"));
            string[] shown = (string[])program.GetData("shown limits");
            // Rods at most 2 × (hc1 + hc2) apart, and not over 350 mm; the second section, of
            // 120 mm on the sheet 52 mm high: hc1 = 68 mm, 2 × (68 + 52) = 240 mm, shown in m.
            Assert.EndsWith("0.24", shown[0]);
            // Transverse: ρst,min = max(0.08, 0.002 × Ac1) / Ac1 = 0.002 (Ac1 = hc1 × (bwe + bwc) =
            // 68 × 320 = 21760 mm²).
            Assert.EndsWith("0.002", shown[1]);
            // No reinforcement given: neither is sufficient.
            Assert.EndsWith("reinforcement is not sufficient", shown[2]);
            Assert.EndsWith("reinforcement is not sufficient", shown[3]);
        }

        [Fact]
        public void TheReinforcementCheck_DoneTwice_ListsEachSectionOnce()
        {
            AppDomain program = null;
            SlabJobsTests.InJobFolder(() => program = Ec4Program.Run(CheckReinforcementTwice));

            Assert.Equal(new object[] { "Section type 0" }, program.GetData("listed"));
        }

        private static void CheckReinforcementTwice()
        {
            Calculated(globalData => { });
            Ec4Program.Task(@"Slab\Checks");
            Form checks = Ec4Program.View("tskSlabChecks");
            Choose(checks, "pgSLSArmatureCheck", null);
            Ec4Program.Press(checks, "Reinforcement check");
            Ec4Program.Press(checks, "Reinforcement check");
            DataGridView list = (DataGridView)checks.Controls.Find("dgArmatureResult", true).Single();
            AppDomain.CurrentDomain.SetData("listed", list.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value).ToArray());
        }

        /// <summary>
        /// A second section type, of concrete 120 mm thick, under the second span of the slab on a
        /// third support at 0.5 m (the first sheet's inertia calculated before).
        /// </summary>
        private static void CheckReinforcement()
        {
            Calculated(view =>
            {
                Choose(view, "pgSupports", null);
                Ec4Program.Find<Button>(view).Single(b => b.Name == "btnAddSupport").PerformClick();
                Type((DataGridView)view.Controls.Find("dgSupports", true).Single(), 2, 1, "0.5");
                Ec4Program.Task(@"Slab\Section types");
                Ec4Program.Press(Ec4Program.View("tskSlabSectionTypes"), "Calculate inertial characteristics");
                Ec4Program.Press(Ec4Program.View("ToolBox"), "Add slab section type");
                Ec4Program.Enter(Ec4Program.View("tskSlabSectionTypes"), "txtConcreteThickness", "0.12");
                Ec4Program.Task(@"Slab\Global data");
                view = Ec4Program.View("tskSlabGlobalData");
                Choose(view, "pgSectionRegions", null);
                Type((DataGridView)view.Controls.Find("dgSectionRegions", true).Single(), 1, 3, "Section type 1");
            });
            Ec4Program.Task(@"Slab\Checks");
            Form checks = Ec4Program.View("tskSlabChecks");
            Choose(checks, "pgSLSArmatureCheck", null);
            Ec4Program.Press(checks, "Reinforcement check");
            Shown(checks, "Section");
            ChooseRow(checks, 1);
            AppDomain.CurrentDomain.SetData("shown limits", new[] { "lblmax_d_s", "lblrho_s_t_min", "lblsuf_long", "lblsuf_trans" }
                .Select(label => checks.Controls.Find(label, true).Single().Text).ToArray());
        }

        /// <summary>
        /// The slab of <see cref="SlabJobsTests"/>, its global data view readied by the action,
        /// calculated.
        /// </summary>
        private static Slab Calculated(Action<Form> ready)
        {
            ready(SlabJobsTests.NewSlabWithLoads(true));
            SlabJobsTests.Calculate();
            Application.DoEvents();
            return ((Construction)Ec4Program.Workspace.App.SlabApp.Document.Construction).ActiveSlab;
        }

        private static string Results(Slab slab)
        {
            return Path.Combine(Path.ChangeExtension(Environment.GetEnvironmentVariable("EC4_SLAB_JOB"), null), slab.Name);
        }

        /// <summary>
        /// A file of the kernel's results of combinations or loading cases (FILE.COU_NFISS,
        /// FILE.RNR_NFISS), all 0: a 128-byte header, then a set of 128-byte blocks each: its
        /// nodes, its supports (8 characters, then the reactions Fx, Fy, ...), its members' forces
        /// (number, then 20 values: at the start Fx, Fy, ..., Mz the sixth; at the end from the
        /// seventh) and stresses.
        /// </summary>
        private static byte[] Sets(Slab slab, int sets)
        {
            return new byte[(1 + Set(slab) * sets) * 128];
        }

        private static int Set(Slab slab)
        {
            return slab.MeshedModel.Nodes.Length + slab.Supports.NumberOfChildren + 2 * slab.MeshedModel.Members.Length;
        }

        /// <summary>The block of a member's forces in a set.</summary>
        private static int Member(Slab slab, int set, int member)
        {
            return 1 + Set(slab) * set + slab.MeshedModel.Nodes.Length + slab.Supports.NumberOfChildren + member;
        }

        private static void Put(byte[] file, int block, int offset, float value)
        {
            BitConverter.GetBytes(value).CopyTo(file, block * 128 + offset);
        }

        /// <summary>Types a value into a cell of a grid, as a user does, and leaves it.</summary>
        internal static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.Focus();
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Brings a control's page to the front, and chooses an entry of it when it is a list, as a
        /// user does, leaving it.
        /// </summary>
        internal static void Choose(Form view, string control, object entry)
        {
            Control found = view.Controls.Find(control, true).Single();
            for (Control page = found; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            Application.DoEvents();
            if (entry == null)
                return;
            found.Focus();
            ((ComboBox)found).SelectedValue = entry;
            view.ValidateChildren();
            Application.DoEvents();
        }

        /// <summary>Clicks a row of the view's grid.</summary>
        private static void ChooseRow(Form view, int row)
        {
            DataGridView grid = Ec4Program.Find<DataGridView>(view.Controls.Find("dgGrid", true).Single()).First();
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Application.DoEvents();
        }

        /// <summary>Hands back the values of the named columns of the view's grid.</summary>
        private static void Shown(Form view, params string[] columns)
        {
            Control grid = view.Controls.Find("dgGrid", true).Single();
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            foreach (string column in columns)
                AppDomain.CurrentDomain.SetData(column, shown.Rows.Cast<DataRow>().Select(row => row[column]).ToArray());
        }
    }
}
