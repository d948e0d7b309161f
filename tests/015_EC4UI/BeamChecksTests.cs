using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite beam's checks other than bending, from the pages of the Checks task's view:
    /// connectors, lateral-torsional buckling, cracking and deflection, on the kernel's result
    /// files written here (<see cref="WriteKernelFiles"/>) for the beam of
    /// <see cref="BeamJobsTests"/>: 7.5 m long, on two supports, meshed in 16 members,
    /// a roof; its units show lengths in m.
    /// </summary>
    [Collection("EC4_UI program")]
    public class BeamChecksTests
    {
        [Fact]
        public void TheConnectorCheck_ShowsTheStudsRequiredAndThoseAClass1FlangeNeeds()
        {
            AppDomain program = Ec4Program.Run(CheckConnectors);

            // No shear flow in the kernel's forces: no stud required.
            Assert.Equal(0.0, program.GetData("Required"));
            // EC4 6.6.5.5(3): studs at most 22 t_f √(235/f_y) apart along a class 1 flange; the
            // default IPE 80 of S235: 22 × 5.2 × 1 = 114.4 mm, one row: 1000 / 114.4 = 8.741 a metre.
            Assert.Equal(8.741, program.GetData("Required for class 1"));
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("Checks results"));
        }

        private static void CheckConnectors()
        {
            Checks("btnConnectorCheck", view => { }, "Required", "Required for class 1");
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheLTBCheck_ShowsTheSaggingResistanceOfTheKernelsFiles()
        {
            AppDomain program = Ec4Program.Run(CheckLTB);

            // EC4 6.4.2: in the composite phase the slab holds the compressed flange in sagging,
            // χLT = 1: Mb,Rd = 1 × MRd = 1 × 150 = 150 kNm (the kernel's class 1-2 sagging resistance).
            Assert.Equal(150.0, program.GetData("Mb,Rd +"));
        }

        private static void CheckLTB()
        {
            Checks("btnLTBCheck", view => Choose(view, "cboLTBCombination", "Mixed phase basic 0"), "Mb,Rd +");
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheCrackingChecks_ShowTheMinimumReinforcementAndTheLargestRodDiameter()
        {
            AppDomain program = Ec4Program.Run(CheckCracking);

            // EC4 7.4.2, the cracking checked (the default): ρs,min = 2.16 / fsk = 2.16 / 220 = 0.982 %.
            Assert.Equal(0.982, program.GetData("Required reinf"));
            // No tension in the reinforcement (stresses 0): φ = 40 × fct,m / 2.9 = 40 × 2.2 / 2.9
            // = 30.3 mm, shown in m: 0.030.
            Assert.Equal(0.03, program.GetData("Max rod diam"));
        }

        private static void CheckCracking()
        {
            Checks("btnCrackMinRho_s", view => { }, "Required reinf");
            Checks("btnCrackRodDiameter", null, "Max rod diam");
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheDeflectionCheck_ShowsTheDeflectionOfTheKernelsFilesAgainstItsLimit()
        {
            AppDomain program = Ec4Program.Run(CheckDeflection);

            Assert.Equal(-0.006, program.GetData("Displacement"));
            // A roof: δmax = L / 200 = 7500 / 200 = 37.5 mm, shown in m to 3 decimals: 0.038.
            Assert.Equal(0.038, program.GetData("delta max"));
        }

        private static void CheckDeflection()
        {
            Checks("btnDefLimCheck", view => { }, "Displacement", "delta max");
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheDeflectionEnvelope_IsTheLargestRatioToTheLimits_AndLeavesNoCombinationToShow()
        {
            AppDomain program = Ec4Program.Run(EnvelopeDeflection);

            // δ / δmax = 6 / 37.5 = 0.16; no deflection of the variable loads, δ2 / (L / 250) = 0.
            Assert.Equal(0.16, program.GetData("Envelope"));
            Assert.Equal(false, program.GetData("selection enabled"));
        }

        private static void EnvelopeDeflection()
        {
            Checks("btnDefLimEnvelope", view => { }, "Envelope");
            AppDomain.CurrentDomain.SetData("selection enabled", Ec4Program.View("tskBeamChecks").Controls.Find("rdDefLimSLSCheckResultSelection", true).Single().Enabled);
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void AForcesFileTooShortForTheMomentOfTheLTBCheck_IsReported()
        {
            AppDomain program = Ec4Program.Run(ShowLTBMomentOfShortFile);

            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("The results file could not be read."));
        }

        private static void ShowLTBMomentOfShortFile()
        {
            Checks("btnLTBCheck", checks => Choose(checks, "cboLTBCombination", "Mixed phase basic 0"));
            string results = Path.Combine(Path.ChangeExtension(s_job, null), s_beam.Name);
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), new byte[128]);
            Form view = Ec4Program.View("tskBeamChecks");
            CheckBox plotMZ = (CheckBox)view.Controls.Find("chkPlot_MZ", true).Single();
            plotMZ.Focus();
            plotMZ.Checked = true;
            view.ValidateChildren();
            Application.DoEvents();
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheShearCheck_NamesTheCombinationWhoseShearExceedsTheWebBucklingResistance()
        {
            AppDomain program = Ec4Program.Run(CheckShear);

            // The second combination: V = 30 kN > Vb,Rd = 20 kN; the first: V = 0.
            Assert.Contains((string[])program.GetData("task list"), row => row.Contains("Shear failed combination" + program.GetData("combination")));
        }

        private static void CheckShear()
        {
            Checks("btnShearCheck", view => WriteShear(s_job, s_beam));
            AppDomain.CurrentDomain.SetData("combination", s_beam.BeamULSCombinations[1].Name);
            BeamJobsTests.Delete(s_job);
        }

        [Fact]
        public void TheBendingAndShearEnvelopes_ShowTheLargestRatiosAndTheirCombination()
        {
            AppDomain program = Ec4Program.Run(EnvelopeBendingAndShear);

            // At the first member's start: V / Vb,Rd = 30 / 20 = 1.5 in the second combination;
            // no moment: M / MRd = 0 / 100 = 0.
            Assert.Equal(1.5, program.GetData("Shear"));
            Assert.Equal(0.0, program.GetData("Bending"));
            Assert.Equal(program.GetData("combination"), program.GetData("Combinations"));
        }

        private static void EnvelopeBendingAndShear()
        {
            Checks("btnBendingAndShearEnvelopes", view => WriteShear(s_job, s_beam), "Shear", "Bending", "Combinations");
            AppDomain.CurrentDomain.SetData("combination", s_beam.BeamULSCombinations[1].Name);
            BeamJobsTests.Delete(s_job);
        }

        private static string s_job;
        private static Beam s_beam;

        /// <summary>
        /// A calculated beam with the kernel's files (the first time), its Checks task opened, the
        /// view readied by the given action, the button pressed; hands back the first value of each
        /// named column of the grid, and the task list.
        /// </summary>
        private static void Checks(string button, Action<Form> ready, params string[] columns)
        {
            if (ready != null)
            {
                s_job = Path.Combine(Path.GetTempPath(), "ec4_beamchecks_" + Guid.NewGuid().ToString("N") + ".cmp");
                s_beam = BeamJobsTests.Calculated(s_job);
                BeamJobsTests.WriteSectionResults(s_job, s_beam);
                WriteKernelFiles(s_job, s_beam);
                Ec4Program.Task(@"Beam\Checks");
                ready(Ec4Program.View("tskBeamChecks"));
            }
            Form view = Ec4Program.View("tskBeamChecks");
            BeamJobsTests.Add(view, button);
            Control grid = view.Controls.Find("dgGrid", true).Single();
            DataTable shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            foreach (string column in columns)
                AppDomain.CurrentDomain.SetData(column, shown.Rows[0][column]);
            AppDomain.CurrentDomain.SetData("task list", Ec4Program.TaskList());
        }

        /// <summary>Chooses an entry of a list of the view, as a user does, and leaves it.</summary>
        internal static void Choose(Form view, string list, string entry)
        {
            ComboBox box = (ComboBox)view.Controls.Find(list, true).Single();
            for (Control page = box; page != null; page = page.Parent)
                if (page is TabPage)
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            box.Focus();
            box.SelectedValue = entry;
            view.ValidateChildren();
            Application.DoEvents();
        }

        /// <summary>
        /// Over <see cref="WriteKernelFiles"/>: the ULS forces, in the second combination a shear
        /// V = 30 000 N at each member's start, all else 0 (FILE.COU_FISS); the web buckling
        /// resistances Vb,Rd = 20 000 N (FILE.WB1); the moment resistances, plain and with shear,
        /// 1e8 N·mm (FILE.CLASSIFEC4).
        /// </summary>
        internal static void WriteShear(string job, Beam beam)
        {
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            int nodes = beam.MeshedModel.Nodes.Length, members = beam.MeshedModel.Members.Length, supports = beam.BeamSupports.NumberOfChildren;
            int set = nodes + supports + 2 * members, uls = beam.BeamULSCombinations.NumberOfChildren;
            byte[] forces = new byte[(1 + set * uls) * 128];
            for (int member = 0; member < members; member++)
                BitConverter.GetBytes(30000f).CopyTo(forces, (1 + set + nodes + supports + member) * 128 + 4 + 4 * 1);
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), forces);
            byte[] resistances = new byte[(2 + uls * members * 2) * 4];
            for (int i = 0; i < uls * members * 2; i++)
                BitConverter.GetBytes(20000f).CopyTo(resistances, (2 + i) * 4);
            File.WriteAllBytes(Path.Combine(results, "FILE.WB1"), resistances);
            byte[] classes = File.ReadAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"));
            for (int record = 0; record < uls * members; record++)
                foreach (int offset in new[] { 57, 61, 65, 69, 89, 93, 97, 101 })
                    BitConverter.GetBytes(offset == 57 || offset == 65 || offset == 89 || offset == 97 ? -1e8f : 1e8f).CopyTo(classes, record * 137 + offset);
            File.WriteAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"), classes);
        }

        /// <summary>
        /// The kernel's other files: ULS forces (FILE.COU_FISS) all 0; sagging resistances MRd of
        /// class 1-2 sections 150 kNm (1.5e8 N·mm), the others 0 (FILE.BEAM_MOM); every section of class 1
        /// (FILE.CLASSIFEC4); section properties in three sets (FILE.BEAM_SEC); the SLS
        /// combinations' displacements, cracked and not, every node's dy -6 mm, stresses 0; the
        /// loading cases' displacements all 0.
        /// </summary>
        internal static void WriteKernelFiles(string job, Beam beam)
        {
            string results = Path.Combine(Path.ChangeExtension(job, null), beam.Name);
            int nodes = beam.MeshedModel.Nodes.Length, members = beam.MeshedModel.Members.Length, set = nodes + beam.BeamSupports.NumberOfChildren + 2 * members;
            int uls = beam.BeamULSCombinations.NumberOfChildren;
            File.WriteAllBytes(Path.Combine(results, "FILE.COU_FISS"), new byte[(1 + set * uls) * 128]);
            byte[] moments = new byte[uls * members * 96];
            for (int record = 0; record < uls * members; record++)
                foreach (int mrdPositive in new[] { 2, 6 })
                    BitConverter.GetBytes(1.5e8f).CopyTo(moments, record * 96 + 4 * mrdPositive);
            File.WriteAllBytes(Path.Combine(results, "FILE.BEAM_MOM"), moments);
            byte[] classes = new byte[uls * members * 137];
            for (int record = 0; record < uls * members; record++)
                for (int i = 0; i < 6; i++)
                    BitConverter.GetBytes(1).CopyTo(classes, record * 137 + 33 + 4 * i);
            File.WriteAllBytes(Path.Combine(results, "FILE.CLASSIFEC4"), classes);
            using (BinaryWriter sections = new BinaryWriter(File.Create(Path.Combine(results, "FILE.BEAM_SEC"))))
                for (int member = 0; member < members; member++)
                {
                    sections.Write(member);
                    sections.Write(3);
                    for (int k = 0; k < 3; k++)
                        for (int i = 0; i < 13; i++)
                            sections.Write(i == 0 ? 1f : 1000f * (k + 1));
                }
            foreach (string name in new[] { "FILE.COS_FISS", "FILE.COS_NFISS", "FILE.RNR_FISS_SLS", "FILE.RNR_NFISS_SLS" })
            {
                bool combinations = name.Contains("COS");
                int sets = combinations ? beam.BeamSLSCombinations.NumberOfChildren : beam.BeamLoadingCases.NumberOfChildren;
                byte[] bytes = new byte[(1 + set * sets) * 128];
                for (int k = 0; combinations && k < sets; k++)
                    for (int node = 0; node < nodes; node++)
                        BitConverter.GetBytes(-6f).CopyTo(bytes, (1 + set * k + node) * 128 + 8 + 4);
                File.WriteAllBytes(Path.Combine(results, name), bytes);
            }
        }
    }
}
