using System.Linq;
using System.Windows.Forms;
using ApplicationGUI.ApplicationForms.Section;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingStruct.Section;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's sections, materials, project data and units, each from the panels of
    /// its main window as a user reaches them (lengths shown in m, forces in kN, as the program
    /// starts; the model keeps mm and N).
    /// </summary>
    [Collection("BasicOperations units")]
    public class SectionsMaterialsJobsTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            return ProgramWindow.Descendants(root).OfType<T>().First(c => c.Name == name);
        }

        /// <summary>Types a new name over a node of a panel's tree, as its in-place editor takes it.</summary>
        private static void Rename(ProgramWindow program, string panel, string name, string newName)
        {
            Control view = program.ShowPanel(panel);
            DevExpress.XtraTreeList.TreeList tree = ProgramWindow.Descendants(view).OfType<DevExpress.XtraTreeList.TreeList>().Single();
            DataGridView grid = ProgramWindow.Descendants(tree).OfType<DataGridView>().Single();
            tree.FocusedNode = grid.Rows.Cast<DataGridViewRow>().Select(r => (DevExpress.XtraTreeList.Nodes.TreeListNode)r.Tag)
                .First(n => n.Level > 0 && (string)n[0] == name);
            Application.DoEvents();
            grid.BeginEdit(false);
            grid.EditingControl.Text = newName;
            grid.EndEdit();
            Application.DoEvents();
        }

        private static void ClickBarItem(Control form, string field)
        {
            object item = form.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            item.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { null });
        }

        private static ShearWallSectionType WallSection(ProgramWindow program)
        {
            return program.Supervisor.Document.Construction.Sections.Values.OfType<ShearWallSectionType>().Single();
        }

        [Fact]
        public void ASectionIsAddedAndEditedFromTheSectionsPanel()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                decimal shown = 0;
                bool answered = false;
                program.Answer(f =>
                {
                    if (!(f is XtraFormWallSection) || answered) return true;
                    answered = true;
                    CalcEdit thickness = Find<CalcEdit>(f, "calcEditThickness");
                    shown = thickness.Value;
                    thickness.Value = 0.25m;
                    Find<SimpleButton>(f, "simpleButtonOk").PerformClick();
                    return false;
                });
                program.ClickLink("SectionView", "linkLabelAddSWSect");
                Assert.Equal("Section 1", WallSection(program).ID);
                Assert.Equal(300.0, WallSection(program).Thickness);

                program.ClickLink("SectionView", "linkLabelEdit");
                Assert.True(ProgramWindow.Until(() => WallSection(program).Thickness != 300.0, 5000));
                Assert.Equal(0.3m, shown);
                Assert.Equal(250.0, WallSection(program).Thickness, 6);
            }
        }

        /// <summary>
        /// A concrete beam section (86 x 60 mm, cover 25 mm, as added) is made 400 mm wide; a
        /// height of 40 mm, less than twice its cover, is refused.
        /// </summary>
        [Fact]
        public void AConcreteBeamSectionIsResizedButNotBelowTwiceItsCover()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                bool answered = false;
                program.Answer(f =>
                {
                    if (!(f is ApplicationGUI.ApplicationForms.Section.ConcreteBeams.XtraFormConcreteSectionManager) || answered) return true;
                    answered = true;
                    Find<CalcEdit>(f, "calcEditW").Value = 0.4m;
                    Find<CalcEdit>(f, "calcEditH").Value = 0.04m;
                    Find<SimpleButton>(f, "simpleButtonOk").PerformClick();
                    return false;
                });
                program.ClickLink("SectionView", "linkLabelAddConcreteBeam");
                program.ClickLink("SectionView", "linkLabelEdit");
                ConcreteProfileORTH profile = (ConcreteProfileORTH)program.Supervisor.Document.Construction.Sections.Values
                    .OfType<ConcreteBeamSection>().Single().Profile;
                Assert.Equal(400.0, profile.Width, 6);
                Assert.Equal(60.0, profile.Height, 6);
            }
        }

        /// <summary>The slabs' plate section, still in use, stays; an unused wall section goes.</summary>
        [Fact]
        public void ASectionInUseIsNotRemoved()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                LoadsJobsTests.BeamsAndSlabs(program);
                System.Collections.ICollection sections = program.Supervisor.Document.Construction.Sections.Values;
                program.ClickLink("SectionView", "linkLabelRemoveS");
                Assert.Equal(2, sections.Count);
                program.ClickLink("SectionView", "linkLabelAddSWSect");
                program.ClickLink("SectionView", "linkLabelRemoveS");
                Assert.Empty(sections.OfType<ShearWallSectionType>());
                Assert.Equal(2, sections.Count);
            }
        }

        [Fact]
        public void AnInvalidSectionValueIsRefused()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                decimal shownBack = 0;
                bool answered = false;
                program.Answer(f =>
                {
                    if (!(f is XtraFormWallSection) || answered) return true;
                    answered = true;
                    CalcEdit lamda = Find<CalcEdit>(f, "calcEdit_lamda");
                    lamda.Value = 1.5m; // the slenderness factor lies between 2/3 and 1
                    shownBack = lamda.Value;
                    Find<SimpleButton>(f, "simpleButtonOk").PerformClick();
                    return false;
                });
                program.ClickLink("SectionView", "linkLabelAddSWSect");
                double before = WallSection(program).Lamda;
                program.ClickLink("SectionView", "linkLabelEdit");
                Assert.True(ProgramWindow.Until(() => shownBack != 0, 5000));
                Assert.Equal((decimal)before, shownBack);
                Assert.Equal(before, WallSection(program).Lamda);
            }
        }
    
        [Fact]
        public void AMaterialIsEditedFromTheMaterialsPanel()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Control panel = program.ShowPanel("MaterialViewNew");
                DevExpress.XtraTreeList.TreeList tree = ProgramWindow.Descendants(panel).OfType<DevExpress.XtraTreeList.TreeList>().Single();
                tree.FocusedNode = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().SelectMany(r => r.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>())
                    .First(n => (string)n[0] == "Steel");
                program.ClickLink("MaterialViewNew", "linkLabelEdit");

                // E in kN/m2 as shown, kept in N/mm2
                CalcEdit e = Find<CalcEdit>(panel, "calcEditE");
                Assert.Equal(210000000m, e.Value);
                e.Value = 200000000m;
                Application.DoEvents();
                Assert.Equal(200000.0, ((BuildingStruct.Material.Material)program.Supervisor.Document.Construction.Materials["Steel"]).E, 6);
            }
        }

        [Fact]
        public void AMaterialIsNotRenamedToAnEmptyName()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Rename(program, "MaterialViewNew", "Steel", "");
                Assert.True(program.Supervisor.Document.Construction.Materials.ContainsKey("Steel"));
                Assert.Contains("A material with this name already exists", program.Form.Controls.OfType<ListBox>().Single().Items.Cast<string>());

                Rename(program, "MaterialViewNew", "Steel", "S235 steel");
                Assert.True(program.Supervisor.Document.Construction.Materials.ContainsKey("S235 steel"));
            }
        }

        [Fact]
        public void ProjectDataIsStoredFromTheGeneralPanel()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Control general = program.ShowPanel("GeneralInfoView");
                Find<TextEdit>(general, "textEditName").Text = "Office block";
                Find<CalcEdit>(general, "calcEditAltitude").Value = 0.5m; // m
                Find<CalcEdit>(general, "calcEdit_q").Value = 3.5m;
                Find<CheckEdit>(general, "checkEdit_beams").Checked = true;
                Find<CheckBox>(general, "checkBox_be_sliding").Checked = !Find<CheckBox>(general, "checkBox_be_sliding").Checked;
                TabControl tabs = Find<TabControl>(general, "xtraTabControl1");
                tabs.SelectedTab = Find<TabPage>(general, "xtraTabPageNames");
                Find<SimpleButton>(general, "simpleButtonApply").PerformClick(); // the default names from the program's texts
                Application.DoEvents();

                Construction con = (Construction)program.Supervisor.Document.Construction;
                Assert.Equal("Office block", program.Supervisor.Document.Project_Name);
                Assert.Equal(500.0, con.ActiveBuilding.Altitude, 6);
                Assert.Equal(3.5, ((BuildingApp.Quake.QuakeDataEAK2003)con.QuakeInfo).Q, 6);
                Assert.True(con.FireData.Check_fire_beams);
                Assert.Equal(Find<CheckBox>(general, "checkBox_be_sliding").Checked, con.ConcreteDesignData.Be_sliding_check);
                Assert.Equal("Beam", global::BasicOperations.ConfigurationAdapter.NameAdapter.SteelBeamName);
                Assert.Equal("Beam", Find<TextEdit>(general, "textEdit_SteelBeam").Text);
            }
        }

        [Fact]
        public void RestoringTheDefaultNamesShowsTheGroundPartsNameToo()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Control general = program.ShowPanel("GeneralInfoView");
                Find<TabControl>(general, "xtraTabControl1").SelectedTab = Find<TabPage>(general, "xtraTabPageNames");
                Application.DoEvents();
                TextEdit ground = Find<TextEdit>(general, "textEdit_gp");
                ground.Text = "Ground 2";
                Find<SimpleButton>(general, "simpleButtonApply").PerformClick();
                Application.DoEvents();
                Assert.NotEqual("Ground 2", global::BasicOperations.ConfigurationAdapter.NameAdapter.GroundPartName);
                Assert.Equal(global::BasicOperations.ConfigurationAdapter.NameAdapter.GroundPartName, ground.Text);
            }
        }

        /// <summary>
        /// A default name typed in the Names tab is written to the program's config and shown again
        /// after a restart; each start runs as the program does, in a domain of its own with
        /// CyteRen.exe.config, its config restored afterwards.
        /// </summary>
        [Fact]
        public void ADefaultNameTypedInTheNamesTabIsKeptAfterARestart()
        {
            Assert.Equal(new object[] { "Column", "PIL" }, ProgramWindow.AsStarted(TypeColumnName, TypeColumnName));
        }

        /// <summary>Project > Names: the steel column's name shown, then PIL typed over it.</summary>
        private static void TypeColumnName()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Control general = program.ShowPanel("GeneralInfoView");
                Find<TabControl>(general, "xtraTabControl1").SelectedTab = Find<TabPage>(general, "xtraTabPageNames");
                Application.DoEvents();
                TextEdit column = Find<TextEdit>(general, "textEdit_Column");
                System.AppDomain.CurrentDomain.SetData("result", column.Text);
                column.Text = "PIL";
            }
        }

        [Fact]
        public void AUnitChangeShowsTheValuesConverted()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                try
                {
                    bool asked = false, chosen = false;
                    int ticks = 0;
                    decimal shown = 0;
                    program.Answer(f =>
                    {
                        if (f is ApplicationGUI.Tools.XtraUnitsForm)
                        {
                            ComboBoxEdit length = ProgramWindow.Descendants(f).OfType<ComboBoxEdit>().First();
                            length.SelectedIndex = length.Properties.Items.IndexOf(PassiveView.Tools.Unit_Len.mm);
                            ProgramWindow.Descendants(f).OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
                            chosen = true;
                            return false;
                        }
                        if (!(f is XtraFormWallSection)) return true;
                        // the form's Units button opens the units dialog from the form's own loop
                        if (!asked) f.BeginInvoke(new System.Action(() => ClickBarItem(f, "barButtonItemUnits")));
                        asked = true;
                        if (!chosen && ++ticks < 50) return false;
                        shown = Find<CalcEdit>(f, "calcEditThickness").Value;
                        return true;
                    });
                    program.ClickLink("SectionView", "linkLabelAddSWSect");
                    program.ClickLink("SectionView", "linkLabelEdit");
                    Assert.True(ProgramWindow.Until(() => shown != 0, 5000));
                    Assert.Equal(300m, shown);
                    Assert.StartsWith("Length mm,", program.Form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
                }
                finally
                {
                    Global_Classes.CCS_UNITS.SetCurrUnit(Global_Classes.ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
                }
            }
        }
    }
}
