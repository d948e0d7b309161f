using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tests.CyteRen;
using Xunit;

namespace Tests.BuildingAppPart
{
    [Collection("BasicOperations units")]
    public class ConcreteProfileAdapterTests
    {
        /// <summary>
        /// Results > Weight on a 5 m strip foundation whose section is made a T in its editor: a
        /// 2.03 m flange and a 1.005 m web typed in, 0.4 m high with a 0.3 m flange as a T starts.
        /// </summary>
        [Fact]
        public void AStripOfTSectionWeighsItsFlangeAndWeb()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Click("View", "Grids");
                foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                    grid.Close();
                program.Answer(f =>
                {
                    if (!(f is ApplicationGUI.ApplicationForms.Section.ConcreteBeams.XtraFormConcreteSectionManager)) return true;
                    ProgramWindow.Descendants(f).OfType<ComboBoxEdit>().Single(c => c.Name == "comboBoxEditType").EditValue = "T section";
                    ProgramWindow.Descendants(f).OfType<CalcEdit>().Single(c => c.Name == "calcEdit_bm").Value = 2.03m;
                    ProgramWindow.Descendants(f).OfType<CalcEdit>().Single(c => c.Name == "calcEdit_bw").Value = 1.005m;
                    ProgramWindow.Descendants(f).OfType<SimpleButton>().Single(c => c.Name == "simpleButtonOk").PerformClick();
                    return false;
                });
                program.ClickLink("SectionView", "linkLabelAddSF_Ortho");
                program.ClickLink("SectionView", "linkLabelEdit");
                program.ModelViewBar("barDirList", "Plan");
                program.ModelViewBar("barLevelList", "0");
                program.ModelViewBar("barMVPmode", "Add element");
                program.ModelViewBar("barEditItemElementSelection", "Strip foundation");
                program.ClickModelView(new[] { 0.0, 0, 0 }, new[] { 5000.0, 0, 0 });
                program.Click("Results", "Weight");
                // (0.4 - 0.3) x 1.005 + 0.3 x 2.03 = 0.7095 m2 x 5 m x 24 kN/m3 (plain concrete) = 85.14 kN
                ListBox messages = program.Form.Controls.OfType<ListBox>().Single();
                Assert.True(ProgramWindow.Until(() => messages.Items.Cast<object>().Any(m => m.ToString() == "Concrete: 85.14")));
            }
        }
    }
}
