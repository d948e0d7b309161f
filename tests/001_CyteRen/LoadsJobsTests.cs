using System;
using System.Linq;
using System.Windows.Forms;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingKernel;
using BuildingStruct;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's loads: a beam's loading cases from its model view, the slab loads
    /// utility, and the automatic loads the Edit menu generates from the slabs and removes again.
    /// The model is two primary steel beams, 6 m long and 4 m apart at the level of 2 m, a secondary
    /// beam midway between them, and a slab on each side of it, drawn in the model view as a user
    /// draws them.
    /// </summary>
    [Collection("BasicOperations units")]
    public class LoadsJobsTests
    {
        internal static Building BeamsAndSlabs(ProgramWindow program)
        {
            program.Click("View", "Grids");
            foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                grid.Close();
            program.ClickLink("SectionView", "linkLabelAddBSect");
            program.ClickLink("SectionView", "linkLabelAddPSect");
            program.ModelViewBar("barDirList", "Plan");
            program.ModelViewBar("barLevelList", "2");
            program.ModelViewBar("barMVPmode", "Add element");
            program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
            program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 6000.0, 0, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
            program.ClickModelView(new[] { 0.0, 4000, 2000 }, new[] { 6000.0, 4000, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Secondary steel beam");
            program.ClickModelView(new[] { 0.0, 2000, 2000 }, new[] { 6000.0, 2000, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Slab");
            program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 6000.0, 0, 2000 }, new[] { 6000.0, 2000, 2000 }, new[] { 0.0, 2000, 2000 });
            program.ModelViewBar("barEditItemElementSelection", "Slab");
            program.ClickModelView(new[] { 0.0, 2000, 2000 }, new[] { 6000.0, 2000, 2000 }, new[] { 6000.0, 4000, 2000 }, new[] { 0.0, 4000, 2000 });
            Building b = (Building)program.Supervisor.Document.Construction.ActiveSubRoot;
            Assert.Equal(3, b.Beams.NumberOfChildren);
            Assert.Equal(2, b.Slabs.NumberOfChildren);
            return b;
        }

        private static LinearLoadingCase[] Cases(ModelComponent beam)
        {
            return ((Composite)((Beam)beam).LoadingCases).GetChildren().OfType<LinearLoadingCase>().ToArray();
        }

        private static DistributedLoad[] Loads(LinearLoadingCase lc)
        {
            return ((Composite)lc.Distributed).GetChildren().OfType<DistributedLoad>().ToArray();
        }

        private static void ClickBarItem(object form, string field)
        {
            object item = form.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            item.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { null });
            Application.DoEvents();
        }

        /// <summary>Edit > Generate automatic loads, run on its worker thread to its end.</summary>
        private static void GenerateAutomaticLoads(ProgramWindow program, Building b)
        {
            program.Click("Edit", "Generate automatic loads");
            MenuStrip menus = program.Form.Controls.OfType<MenuStrip>().Single();
            Assert.True(ProgramWindow.Until(() => Cases(b.Beams[1]).Length > 0 && menus.Enabled));
        }

        /// <summary>
        /// Runs the steps one a tick of a message loop of the program's kind (Application.Run), so
        /// that the keys a step types go through its key handling (Mono's DoEvents hands them to the
        /// control untranslated: no Return) before the next step; the tick is counted from the end of
        /// a step, so that what the pointer or keys of a slow step (xdotool's start) send is handled
        /// before the next step, which else comes at once. The main window first gets the
        /// keyboard focus, as a window manager gives it to the window clicked (Xvfb runs none), for
        /// SendKeys types into the active window.
        /// </summary>
        internal static void InMessageLoop(ProgramWindow program, params Action[] steps)
        {
            KeyboardFocus.Give(program.Form.Handle);
            Assert.True(ProgramWindow.Until(() => Form.ActiveForm == program.Form));
            // the loop is given the main window: Mono ends a loop that has none through a window of
            // the process's first UI thread, which may be another test's
            ApplicationContext loop = new ApplicationContext(program.Form);
            Exception failed = null;
            int next = 0;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += delegate
                {
                    if (next == steps.Length || failed != null) { loop.ExitThread(); return; }
                    timer.Stop();
                    try { steps[next++](); }
                    catch (Exception e) { failed = e; }
                    timer.Start();
                };
                timer.Start();
                Application.Run(loop);
            }
            if (failed != null) throw new Exception("step " + next, failed);
        }

        /// <summary>Clicks a cell, which opens its editor with its text selected.</summary>
        private static void Click(DataGridViewCell cell)
        {
            cell.DataGridView.Focus();
            cell.DataGridView.CurrentCell = cell;
            if (!cell.DataGridView.IsCurrentCellInEditMode) cell.DataGridView.BeginEdit(true);
        }

        /// <summary>Clicks a cell with the X pointer (xdotool): the left button pressed and let go over it.</summary>
        private static void MouseClick(DataGridViewCell cell)
        {
            System.Drawing.Rectangle r = cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            KeyboardFocus.Click(cell.DataGridView.PointToScreen(new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
        }

        /// <summary>
        /// The loads form shows the loads of the case focused in its upper grid in the grid of the
        /// load's kind below; a line load's value is in kN/m there (the units shown at the start), in
        /// N/mm in the model: 1 kN/m = 1000 N / 1000 mm = 1 N/mm. What the user types into a cell is
        /// kept on Return, and also when the form is closed with the cell in edit.
        /// </summary>
        [Fact]
        public void ALoadingCaseAndItsLoadAreAddedToABeamFromItsModelView()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                program.Answer(f => true); // the reactions dialog of the generation, closed unchanged
                GenerateAutomaticLoads(program, b);
                program.ModelViewBar("barMVPmode", "Select");
                program.PickInModelView(b.Beams[0]);
                program.ModelViewBar("barButtonItemLoads");
                Form loads = program.Form.MdiChildren.Single(f => f is ApplicationGUI.ApplicationForms.Structural.LoadingCases.XtraFormLoads);
                DataGridView[] grids = ProgramWindow.Descendants(loads).OfType<DataGridView>().ToArray();
                DataGridView cases = grids[0];
                DataGridView distributed = grids.Single(g => g.Parent is TabPage && g.Parent.Text == "FK_tblLC_tblDistributed");

                // the automatic case's line load: the slab's 2.5 kN/m2 of permanent load on half its
                // 2 m span, 2.5 kN/m2 x 1 m = 2.5 kN/m downward, -2.5 N/mm in the model, shows -2.5
                Assert.Equal(-2.5, Loads(Cases(b.Beams[0]).Single()).Single().Height1, 6);
                Assert.Equal("-2.5", distributed.Rows[0].Cells["colf12"].FormattedValue);

                ClickBarItem(loads, "barButtonItemAddL_C");
                cases.CurrentCell = cases.Rows[1].Cells[0];
                Application.DoEvents();
                ClickBarItem(loads, "barButtonItemAddDistributed");
                LinearLoadingCase lc = Cases(b.Beams[0]).OfType<UserLinearLoadingCase>().Single();
                DistributedLoad load = Loads(lc).Single();
                Assert.Equal(0.0, load.Position.X);
                Assert.Equal(6000.0, load.Length, 6);

                // the new case named Terrace and -12.5 kN/m typed into the start value of its line load,
                // each ended by Return; then the name Wind typed and the form closed with it in edit
                ((TabControl)distributed.Parent.Parent).SelectedTab = (TabPage)distributed.Parent;
                bool closing = false;
                program.Form.FormClosing += (s, e) => closing = true;
                InMessageLoop(program,
                    () => Click(cases.Rows[1].Cells[0]),
                    () => SendKeys.Send("Terrace"),
                    () => SendKeys.Send("{ENTER}"),
                    () => Click(distributed.Rows[0].Cells["colf12"]),
                    () => SendKeys.Send("-12.5"),
                    () => SendKeys.Send("{ENTER}"),
                    () =>
                    {
                        Assert.Equal("Terrace", lc.Name);
                        Assert.False(cases.IsCurrentCellInEditMode);
                        Assert.Equal(-12.5, load.Height1, 9);
                        Assert.False(distributed.IsCurrentCellInEditMode);
                        Click(cases.Rows[1].Cells[0]);
                    },
                    () => SendKeys.Send("Wind"),
                    loads.Close);
                Assert.True(loads.IsDisposed);
                Assert.Equal("Wind", lc.Name);
                Assert.False(closing);
                Assert.Empty(Cases(b.Beams[1]).OfType<UserLinearLoadingCase>());

                program.Click("Edit", "Remove all loads");
                Assert.Empty(Cases(b.Beams[0]));
            }
        }

        /// <summary>
        /// Down in the upper grid adds a case only from the last case: with two cases, Down on the
        /// first (its name's editor left with Escape, on the X keyboard) moves to the second and adds
        /// none; Down on the second adds the third.
        /// </summary>
        [Fact]
        public void DownAddsALoadingCaseOnlyFromTheLastCase()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DataGridView cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                InMessageLoop(program,
                    () => Click(cases.Rows[0].Cells[0]),
                    () => KeyboardFocus.Xdotool("key Escape"),
                    () => KeyboardFocus.Xdotool("key Down"),
                    () =>
                    {
                        Assert.Equal(2, Cases(b.Beams[0]).Length);
                        Assert.Equal(1, cases.CurrentCell.RowIndex);
                        Click(cases.Rows[1].Cells[0]);
                    },
                    () => KeyboardFocus.Xdotool("key Escape"),
                    () => KeyboardFocus.Xdotool("key Down"));
                Assert.Equal(3, Cases(b.Beams[0]).Length);
            }
        }

        /// <summary>
        /// A case renamed to a name in use (another beam's: a name is one component's in the whole
        /// model) is refused by the model: the case keeps its name in the grid and in the model, and
        /// the program runs on.
        /// </summary>
        [Fact]
        public void ALoadingCaseRenamedToANameInUseKeepsItsName()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DataGridView cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                LinearLoadingCase lc = Cases(b.Beams[0])[1];
                string name = lc.Name;
                InMessageLoop(program,
                    () => Click(cases.Rows[1].Cells[0]),
                    () => SendKeys.Send(b.Beams[1].Name),
                    () => SendKeys.Send("{ENTER}"));
                Assert.Equal(name, lc.Name);
                Assert.Equal(name, cases.Rows[1].Cells[0].Value);
                Assert.False(cases.IsCurrentCellInEditMode);
                Assert.False(loads.IsDisposed);
            }
        }

        /// <summary>
        /// A line load's value refused (abc is no number: the cell stays in edit) and given up with
        /// Escape leaves the form working: a case added after it is named by clicking its name cell.
        /// Escape is pressed on the X keyboard (xdotool), as SendKeys' Escape doesn't reach the grid.
        /// </summary>
        [Fact]
        public void ACaseIsNamedAfterARefusedLoadValue()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DataGridView cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                DataGridView distributed = DistributedLoadAdded(loads, cases, 1);
                InMessageLoop(program,
                    () => Click(distributed.Rows[0].Cells["colf22"]),
                    () => SendKeys.Send("abc"),
                    () => SendKeys.Send("{ENTER}"),
                    () =>
                    {
                        Assert.True(distributed.IsCurrentCellInEditMode);
                        KeyboardFocus.Xdotool("key Escape");
                    },
                    () =>
                    {
                        Assert.False(distributed.IsCurrentCellInEditMode);
                        ClickBarItem(loads, "barButtonItemAddL_C");
                    },
                    () => MouseClick(cases.Rows[2].Cells[0]),
                    () => SendKeys.Send("Wind"),
                    () => SendKeys.Send("{ENTER}"));
                Assert.Equal("Wind", Cases(b.Beams[0])[2].Name);
                Assert.Equal("Wind", cases.Rows[2].Cells[0].Value);
            }
        }

        /// <summary>
        /// With the X pointer and keys: a case's name cell clicked and left for its line load's cell,
        /// where -4 is typed and ended by Return, keeps the name and takes the value; then, on the form
        /// closed and opened again, one click on the first case's name and Snow typed, ended by Return,
        /// which leaves the focus on its cell (as DevExpress's grid does) though the case isn't the last.
        /// </summary>
        [Fact]
        public void ACaseNameLeftForALoadCellAndOneClickedOnTheReopenedFormAreKept()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DataGridView cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                DataGridView distributed = DistributedLoadAdded(loads, cases, 0);
                LinearLoadingCase lc = Cases(b.Beams[0])[0];
                DistributedLoad load = Loads(lc).Single();
                string name = lc.Name;
                InMessageLoop(program,
                    () => MouseClick(cases.Rows[0].Cells[0]),
                    () =>
                    {
                        Assert.True(cases.IsCurrentCellInEditMode);
                        MouseClick(distributed.Rows[0].Cells["colf12"]);
                    },
                    () => KeyboardFocus.Xdotool("type -- -4"),
                    () => KeyboardFocus.Xdotool("key Return"));
                Assert.Equal(name, lc.Name);
                Assert.Equal(-4.0, load.Height1, 9);
                Assert.Equal("-4", distributed.Rows[0].Cells["colf12"].FormattedValue);

                loads.Close();
                program.PickInModelView(b.Beams[0]);
                program.ModelViewBar("barButtonItemLoads");
                loads = program.Form.MdiChildren.Single(f => f is ApplicationGUI.ApplicationForms.Structural.LoadingCases.XtraFormLoads);
                cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                InMessageLoop(program,
                    () => MouseClick(cases.Rows[0].Cells[0]),
                    () => KeyboardFocus.Xdotool("type Snow"),
                    () => KeyboardFocus.Xdotool("key Return"));
                Assert.Equal("Snow", lc.Name);
                Assert.Equal("Snow", cases.Rows[0].Cells[0].Value);
                Assert.Equal(0, cases.CurrentCell.RowIndex);
                Assert.False(cases.IsCurrentCellInEditMode);
            }
        }

        /// <summary>
        /// A line load's span is typed in m, the length unit shown (mm in the model): start 1, then
        /// end 4, each ended by Return, puts the load from 1000 mm on, 3000 mm long.
        /// </summary>
        [Fact]
        public void ALineLoadsEndTypedInTheShownUnitSetsItsLength()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DataGridView cases = ProgramWindow.Descendants(loads).OfType<DataGridView>().First();
                DataGridView distributed = DistributedLoadAdded(loads, cases, 0);
                DistributedLoad load = Loads(Cases(b.Beams[0])[0]).Single();
                InMessageLoop(program,
                    () => Click(distributed.Rows[0].Cells["colx13"]),
                    () => SendKeys.Send("1"),
                    () => SendKeys.Send("{ENTER}"),
                    () => Click(distributed.Rows[0].Cells["colx23"]),
                    () => SendKeys.Send("4"),
                    () => SendKeys.Send("{ENTER}"));
                Assert.Equal(1000.0, load.Position.X, 6);
                Assert.Equal(3000.0, load.Length, 6);
                Assert.Equal("4", distributed.Rows[0].Cells["colx23"].FormattedValue);
            }
        }

        /// <summary>
        /// A line load on a beam drawn from (0, 0) to (6, 4) m spans its 7211.1026 mm; the form opened
        /// again shows its end in m to the length unit's four decimals: 7.2111.
        /// </summary>
        [Fact]
        public void ALineLoadsEndIsShownToTheDigitsOfTheLengthUnit()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Click("View", "Grids");
                foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                    grid.Close();
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.ModelViewBar("barDirList", "Plan");
                program.ModelViewBar("barLevelList", "2");
                program.ModelViewBar("barMVPmode", "Add element");
                program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
                program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 6000.0, 4000, 2000 });
                Building b = (Building)program.Supervisor.Document.Construction.ActiveSubRoot;
                Form loads = FirstBeamsLoadsWithTwoCases(program, b);
                DistributedLoadAdded(loads, ProgramWindow.Descendants(loads).OfType<DataGridView>().First(), 0);
                loads.Close();
                program.PickInModelView(b.Beams[0]);
                program.ModelViewBar("barButtonItemLoads");
                loads = program.Form.MdiChildren.Single(f => f is ApplicationGUI.ApplicationForms.Structural.LoadingCases.XtraFormLoads);
                DataGridView distributed = ProgramWindow.Descendants(loads).OfType<DataGridView>().Single(g => g.Parent is TabPage && g.Parent.Text == "FK_tblLC_tblDistributed");
                Assert.Equal(7211.1026, Loads(Cases(b.Beams[0])[0]).Single().Length, 4);
                Assert.Equal("7.2111", distributed.Rows[0].Cells["colx23"].FormattedValue);
            }
        }

        /// <summary>A distributed load added to the case of the row, its page shown; its grid.</summary>
        private static DataGridView DistributedLoadAdded(Form loads, DataGridView cases, int row)
        {
            DataGridView distributed = ProgramWindow.Descendants(loads).OfType<DataGridView>().Single(g => g.Parent is TabPage && g.Parent.Text == "FK_tblLC_tblDistributed");
            cases.CurrentCell = cases.Rows[row].Cells[0];
            Application.DoEvents();
            ClickBarItem(loads, "barButtonItemAddDistributed");
            ((TabControl)distributed.Parent.Parent).SelectedTab = (TabPage)distributed.Parent;
            return distributed;
        }

        /// <summary>The first beam selected in the model view, its Loads form opened and two cases added there.</summary>
        private static Form FirstBeamsLoadsWithTwoCases(ProgramWindow program, Building b)
        {
            program.ModelViewBar("barMVPmode", "Select");
            program.PickInModelView(b.Beams[0]);
            program.ModelViewBar("barButtonItemLoads");
            Form loads = program.Form.MdiChildren.Single(f => f is ApplicationGUI.ApplicationForms.Structural.LoadingCases.XtraFormLoads);
            ClickBarItem(loads, "barButtonItemAddL_C");
            ClickBarItem(loads, "barButtonItemAddL_C");
            return loads;
        }

        /// <summary>
        /// The slabs are made A1 floors (live load 2 kN/m2) with 1 kN/m2 more of permanent load in
        /// the slab loads utility; each beam takes half the 2 m span on each side that has a slab:
        /// G = (2.5 + 1) kN/m2 x 1 m = 3.5 kN/m, Q = 2 kN/m2 x 1 m = 2 kN/m (N/mm in the model,
        /// downward along the beam's local y), once on a primary beam, on both sides of the secondary
        /// one (its reactions are delivered in the dialog the generation shows, closed unchanged).
        /// </summary>
        [Fact]
        public void AutomaticLoadsAreGeneratedOnTheSlabsBeamsAndRemovedAgain()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                program.Answer(f =>
                {
                    if (!(f is ApplicationGUI.Utils.XtraFormSlabLoadsUtility)) return true;
                    ClickBarItem(f, "barButtonItemSelAll");
                    ComboBoxEdit type = ProgramWindow.Descendants(f).OfType<ComboBoxEdit>().Single(c => c.Name == "comboBoxEditBT");
                    type.Text = "A1: residential floors";
                    ProgramWindow.Descendants(f).OfType<SimpleButton>().Single(c => c.Name == "simpleButtonApplyType").PerformClick();
                    ProgramWindow.Descendants(f).OfType<CalcEdit>().Single(c => c.Name == "calcEditG").Value = -1m;
                    ProgramWindow.Descendants(f).OfType<SimpleButton>().Single(c => c.Name == "simpleButtonGoG").PerformClick();
                    return true;
                });
                program.Click("Utilities", "Slab loads");
                Slab[] slabs = ((Composite)b.Slabs).GetChildren().OfType<Slab>().ToArray();
                Assert.All(slabs, slab => Assert.Equal(BasicEnums.SLAB_TYPE.A1, slab.SlabType));
                Assert.All(slabs, slab => Assert.Equal(-0.001, slab.XtraG, 9));

                GenerateAutomaticLoads(program, b);
                for (int i = 0; i < 3; i++)
                {
                    LinearLoadingCase[] cases = Cases(b.Beams[i]);
                    Assert.All(cases, lc => Assert.True(lc.Automatic));
                    Assert.Equal(new[] { BasicEnums.LOAD_TYPE.G, BasicEnums.LOAD_TYPE.Q }, cases.Select(lc => lc.LoadType).OrderBy(t => t).ToArray());
                    foreach (LinearLoadingCase lc in cases)
                    {
                        double q = lc.LoadType == BasicEnums.LOAD_TYPE.G ? -3.5 : -2.0;
                        Assert.Equal(i == 2 ? 2 : 1, Loads(lc).Length);
                        foreach (DistributedLoad load in Loads(lc))
                        {
                            Assert.Equal(global::BasicOperations.DIRECTION.Y, load.Direction);
                            Assert.Equal(q, load.Height1, 6);
                            Assert.Equal(q, load.Height2, 6);
                            Assert.Equal(6000.0, load.Length, 6);
                        }
                    }
                }

                // the user's loads are the slabs' extra loads here: they go, the automatic ones stay
                program.Click("Edit", "Remove user loads");
                Assert.All(slabs, slab => Assert.Equal(0.0, slab.XtraG));
                Assert.Equal(2, Cases(b.Beams[0]).Length);
                program.Click("Edit", "Remove automatic loads");
                Assert.All(new[] { 0, 1, 2 }, i => Assert.Empty(Cases(b.Beams[i])));
            }
        }

        /// <summary>
        /// A second generation asks first whether to replace the automatic loads there are; answered
        /// No, it keeps them. (The question blocks the menu click until it is answered: any other
        /// dialog, or a question without a No, is closed so that the click returns.)
        /// </summary>
        [Fact]
        public void ExistingAutomaticLoadsAreKeptWhenTheUserDoesNotReplaceThem()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building b = BeamsAndSlabs(program);
                int asked = 0;
                program.Answer(f =>
                {
                    Button no = ProgramWindow.Descendants(f).OfType<Button>().FirstOrDefault(c => c.Text == "No");
                    if (f.GetType().Name != "MessageBoxForm" || no == null || asked++ > 0) return true;
                    no.PerformClick();
                    return false;
                });
                GenerateAutomaticLoads(program, b);
                LinearLoadingCase before = Cases(b.Beams[0]).Single();
                Assert.Equal(0, asked);

                program.Click("Edit", "Generate automatic loads");
                Assert.Equal(1, asked);
                Assert.Same(before, Cases(b.Beams[0]).Single());
            }
        }
    }
}
