using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4.BaseTypes;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite beam's fire checks through the main window (<see cref="Ec4Program"/>): fire
    /// times typed in the Global data task, fire combinations generated from its loads page with
    /// their box ticked, and the Checks task's fire page read on the kernel's files written here.
    /// </summary>
    [Collection("EC4_UI program")]
    public class BeamFireJobsTests
    {
        [Fact]
        public void TickingTheFireBox_GeneratesAFireCombinationForEachVariableAction()
        {
            AppDomain program = Ec4Program.Run(GenerateFireCombinations);

            // Before: no fire combination. After: one for each non-mirror variable, snow or wind
            // loading case, the beam's "Live load LC" (Q) and "Snow load LC" (Sn): 2.
            Assert.Equal(new[] { 0, 2 }, program.GetData("fire combinations"));
        }

        private static void GenerateFireCombinations()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamfire_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            int before = FireCombinations(beam);
            WithFire(beam);
            AppDomain.CurrentDomain.SetData("fire combinations", new[] { before, FireCombinations(beam) });
            BeamJobsTests.Delete(job);
        }

        [Fact]
        public void TheFirePage_ShowsTheWebBucklingResistanceOfTheChosenCombinationAndTime()
        {
            AppDomain program = Ec4Program.Run(ShowWebBuckling);

            // FILE.WB1F holds, for the fire combination j at the time t, V_Rd,fi = 100 000 N (j + 1) + 10 000 N t:
            // "Mixed phase fire 1" at its second time (1805 s): 100 000 × 2 + 10 000 × 1 = 210 000 N = 210 kN.
            Assert.Equal(210.0, program.GetData("resistance"));
        }

        private static void ShowWebBuckling()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamfire_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            WithFire(beam);
            string results = WriteForces(job, beam);
            int members = beam.MeshedModel.Members.Length;
            using (BinaryWriter resistances = new BinaryWriter(File.Create(Path.Combine(results, "FILE.WB1F"))))
            {
                for (int i = 0; i < 3; i++)
                    resistances.Write(0f);
                for (int combination = 0; combination < 2; combination++)
                    for (int time = 0; time < 2; time++)
                        for (int i = 0; i < 2 * members; i++)
                            resistances.Write(100000f * (combination + 1) + 10000f * time);
            }
            Form view = FirePage();
            Choose(view, "cboFireCombination", "Mixed phase fire 1");
            Choose(view, "cboFireTime", 1805.0);
            DataTable shown = Grid(view);
            AppDomain.CurrentDomain.SetData("resistance", shown.Rows[0]["Web buckling"]);
            BeamJobsTests.Delete(job);
        }

        [Fact]
        public void TheConnectorFireCheck_ReadsTheTemperaturesOfTheChosenFireCombination()
        {
            AppDomain program = Ec4Program.Run(CheckConnectorsInFire);

            // "Mixed phase fire 1" carries no force (FILE.COU_FISS all 0) and its steel and concrete
            // keep half their strength (k_a,θ = k_c,θ = 0.5): n = V_L / (0.5 P_Rd) = 0 / (0.5 P_Rd) = 0 connectors.
            Assert.Equal(0.0, program.GetData("required"));
        }

        private static void CheckConnectorsInFire()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamfire_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            WithFire(beam);
            BeamJobsTests.WriteSectionResults(job, beam);
            string results = WriteForces(job, beam);
            int members = beam.MeshedModel.Members.Length, uls = beam.BeamULSCombinations.NumberOfChildren;
            // Section properties in the three sets the check reads, all 1000 (FILE.BEAM_SEC); every
            // section of class 1 (FILE.CLASSIFEC4); moment resistances 0 (FILE.BEAM_MOM).
            using (BinaryWriter sections = new BinaryWriter(File.Create(Path.Combine(results, "FILE.BEAM_SEC"))))
                for (int member = 0; member < members; member++)
                {
                    sections.Write(member);
                    sections.Write(3);
                    for (int i = 0; i < 3 * 13; i++)
                        sections.Write(1000f);
                }
            byte[] classes = new byte[uls * members * 137];
            for (int record = 0; record < uls * members; record++)
                for (int i = 0; i < 6; i++)
                    BitConverter.GetBytes(1).CopyTo(classes, record * 137 + 33 + 4 * i);
            File.WriteAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"), classes);
            File.WriteAllBytes(Path.Combine(results, "FILE.BEAM_MOM"), new byte[uls * members * 96]);
            // FILE.THF: for each fire combination, member, side and time 816 values, k_a,θ and k_c,θ the 810th and 811th:
            // 0 in the first fire combination, 0.5 in the second.
            using (BinaryWriter temperatures = new BinaryWriter(File.Create(Path.Combine(results, "FILE.THF"))))
                for (int combination = 0; combination < 2; combination++)
                    for (int block = 0; block < members * 2 * 2; block++)
                        for (int value = 0; value < 816; value++)
                            temperatures.Write(value == 809 || value == 810 ? 0.5f * combination : 0f);
            Form view = FirePage();
            Choose(view, "cboFireCombination", "Mixed phase fire 1");
            Ec4Program.Press(view, "Connector fire check");
            AppDomain.CurrentDomain.SetData("required", Grid(view).Rows[0]["Required"]);
            BeamJobsTests.Delete(job);
        }

        [Fact]
        public void TheLTBFireCheck_ShowsTheResistancesOfTheChosenCombinationAndTime()
        {
            AppDomain program = Ec4Program.Run(CheckLTBInFire);

            // "Mixed phase fire 1" at 1805 s: k_y,θ = 0.36, k_E,θ = 0.16, M_fi,Rd+ = 250 kNm, M_fi,Rd− = −200 kNm.
            // EN 1993-1-2 4.2.3.3: λ_LT,θ = λ_LT √(k_y,θ / k_E,θ). In the mixed phase the slab restrains the beam: the
            // restrained form of M_cr comes out negative for this beam (0.4 z_g < 0.87 f), which the check takes as no
            // buckling, λ_LT = 0, so λ_LT,θ = 0 and χ_LT,fi = 1: Mb,fi,Rd− = −200 kNm. Sagging, the slab holds the
            // compressed flange: χ = 1, 250 kNm.
            Assert.Equal(new object[] { 250.0, -200.0 }, program.GetData("Mb,fi,Rd"));
        }

        private static void CheckLTBInFire()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamfire_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            WithFire(beam);
            BeamJobsTests.WriteSectionResults(job, beam);
            string results = WriteForces(job, beam);
            int members = beam.MeshedModel.Members.Length, nodes = beam.MeshedModel.Nodes.Length, supports = beam.BeamSupports.NumberOfChildren;
            int position = Enumerable.Range(0, beam.BeamULSCombinations.NumberOfChildren).Single(i => ((Combination)beam.BeamULSCombinations[i]).Name == "Mixed phase fire 1");
            // In the chosen combination a uniform load of 10 N/mm on the 7.5 m span: FILE.COU_FISS, each member's V and M at its
            // ends in slots 1, 5, 7 and 11 (M = 5 x (7500 - x) N mm, V = 10 (3750 - x) N).
            using (BinaryWriter forces = new BinaryWriter(File.OpenWrite(Path.Combine(results, "FILE.COU_FISS"))))
                for (int member = 0; member < members; member++)
                {
                    double a = beam.MeshedModel.Members[member].StartNode.Coordinate, b = beam.MeshedModel.Members[member].EndNode.Coordinate;
                    forces.BaseStream.Position = (1 + (nodes + supports + 2 * members) * position + nodes + supports + member) * 128L + 4;
                    for (int value = 0; value < 20; value++)
                        forces.Write(value == 1 ? (float)(10 * (3750 - a)) : value == 5 ? (float)(-5 * a * (7500 - a))
                            : value == 7 ? (float)(-10 * (3750 - b)) : value == 11 ? (float)(5 * b * (7500 - b)) : 0f);
                }
            // For each fire combination, member, side and time: in FILE.THF 816 values, k_y,θ and k_E,θ of
            // the LTB check the 812th and 813th; in FILE.PLF 11 values, a flag and one more, M_fi,Rd+ (its
            // sign turned) and M_fi,Rd− the 1st and 3rd. Set at the second fire combination's second time only.
            using (BinaryWriter temperatures = new BinaryWriter(File.Create(Path.Combine(results, "FILE.THF"))))
            using (BinaryWriter plastic = new BinaryWriter(File.Create(Path.Combine(results, "FILE.PLF"))))
                for (int block = 0; block < 2 * members * 2 * 2; block++)
                {
                    bool chosen = block >= members * 2 * 2 && block % 2 == 1;
                    for (int value = 0; value < 816; value++)
                        temperatures.Write(!chosen ? 0f : value == 811 ? 0.36f : value == 812 ? 0.16f : 0f);
                    for (int value = 0; value < 11; value++)
                        plastic.Write(!chosen ? 0f : value == 0 ? -2.5e8f : value == 2 ? -2e8f : 0f);
                    plastic.Write(false);
                    plastic.Write(0f);
                }
            Form view = FirePage();
            Choose(view, "cboFireCombination", "Mixed phase fire 1");
            Choose(view, "cboFireTimeLTB", 1805.0);
            Ec4Program.Press(view, "LTB fire check");
            DataRow shown = Grid(view).Rows[0];
            AppDomain.CurrentDomain.SetData("Mb,fi,Rd", new[] { shown["Mb,Rd +"], shown["Mb,Rd -"] });
            BeamJobsTests.Delete(job);
        }

        [Fact]
        public void AShortPlasticResistancesFile_IsReportedAndOnlyTheMomentIsShown()
        {
            AppDomain program = Ec4Program.Run(ReadShortFile);

            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("The results file could not be read."));
            Assert.Equal(new[] { "Position", "Mz" }, program.GetData("columns"));
        }

        private static void ReadShortFile()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_beamfire_" + Guid.NewGuid().ToString("N") + ".cmp");
            Beam beam = BeamJobsTests.Calculated(job);
            WithFire(beam);
            File.WriteAllBytes(Path.Combine(WriteForces(job, beam), "FILE.PLF"), new byte[10]);
            Form view = FirePage();
            Choose(view, "cboFireForce", "Mz");
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            AppDomain.CurrentDomain.SetData("columns", Grid(view).Columns.Cast<DataColumn>().Select(column => column.ColumnName).ToArray());
            BeamJobsTests.Delete(job);
        }

        private static int FireCombinations(Beam beam)
        {
            return Enumerable.Range(0, beam.BeamULSCombinations.NumberOfChildren).Count(i => ((Combination)beam.BeamULSCombinations[i]).Type == COMB_TYPE.FIRE);
        }

        /// <summary>Two fire times (30 min and 5 s more) added and the combinations generated again with fire, in the Global data task.</summary>
        private static void WithFire(Beam beam)
        {
            Ec4Program.Task(@"Beam\Global data");
            Form view = Ec4Program.View("tskBeamGlobalData");
            BeamJobsTests.Add(view, "btnAddTime");
            BeamJobsTests.Add(view, "btnAddTime");
            CheckBox fire = (CheckBox)view.Controls.Find("chkFireCombinations", true).Single();
            for (Control page = fire; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            fire.Checked = true;
            fire.FindForm().ValidateChildren();
            BeamJobsTests.Add(view, "btnGenerateCombinations");
        }

        /// <summary>The kernel's ULS forces, all 0; returns the beam's results folder.</summary>
        private static string WriteForces(string job, Beam beam)
        {
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            int set = beam.MeshedModel.Nodes.Length + beam.BeamSupports.NumberOfChildren + 2 * beam.MeshedModel.Members.Length;
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), new byte[(1 + set * beam.BeamULSCombinations.NumberOfChildren) * 128]);
            return results;
        }

        private static Form FirePage()
        {
            Ec4Program.Task(@"Beam\Checks");
            Form view = Ec4Program.View("tskBeamChecks");
            TabPage page = (TabPage)view.Controls.Find("pgFireCheck", true).Single();
            ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
            return view;
        }

        /// <summary>Chooses a value in a list of the view, as a user does, and leaves it.</summary>
        private static void Choose(Form view, string list, object value)
        {
            ComboBox box = (ComboBox)view.Controls.Find(list, true).Single();
            box.SelectedValue = value;
            view.ValidateChildren();
            Application.DoEvents();
        }

        private static DataTable Grid(Form view)
        {
            Control grid = view.Controls.Find("dgGrid", true).Single();
            return (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
        }
    }
}
