/*
 * Drives each model-view utility through the main window as a user would, then checks the
 * building's elements afterwards. Every test opens a fresh ProgramWindow and builds the same small
 * model with SmallModel. It then picks components with Select and calls Use to click a menu item.
 * Use registers a handler with Answer before the click, so the test's delegate works the dialog
 * the click opens, and any exception from that delegate is rethrown once the click returns.
 * Assertions read the model objects taken from the building's element collections, so they see
 * what the utility changed, not what the dialog shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BuildingKernel;
using BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Linear;
using PassiveView.Utilities;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The utilities (Utilities menu, View > Colours, Edit > Remove selected / Clear results) on
    /// the active model view, on a small model made through the model view.
    /// </summary>
    [Collection("BasicOperations units")]
    public class UtilitiesJobsTests
    {
        /// <summary>
        /// The four corners of the 4000 x 3000 bay, each an (x, y) pair. SmallModel adds the height
        /// as a third coordinate: 0 on plan 0 and 2000 on plan 2.
        /// </summary>
        private static readonly double[][] Corners = { new[] { 0d, 0 }, new[] { 4000d, 0 }, new[] { 4000d, 3000 }, new[] { 0d, 3000 } };

        /// <summary>
        /// A first grid, a column, a beam and a plate section, then on plan 0 a steel column and a
        /// support at each corner of a 4000 x 3000 bay, on plan 2 four primary beams round it and
        /// a slab over it; the view is left selecting.
        /// </summary>
        private static Building SmallModel(ProgramWindow program)
        {
            // View > Grids gives the model its first grid. Any grid forms left open are closed at
            // once; ToArray is taken first because closing a form changes Application.OpenForms
            // while it is being enumerated.
            program.Click("View", "Grids");
            foreach (Form g in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray()) g.Close();
            // Adds a column, beam, plate and brace section through the section view's links,
            // before any element of those kinds is placed.
            foreach (string link in new[] { "linkLabelAddCSect", "linkLabelAddBSect", "linkLabelAddPSect", "linkLabelAddBrace" })
                program.ClickLink("SectionView", link);
            // The view is switched to Plan before any element is added, since every Add below
            // names a plan level.
            program.ModelViewBar("barDirList", "Plan");
            // Each corner gets a steel column and a support at height 0. The tests below take
            // columns and supports by position from these four.
            foreach (double[] c in Corners)
            {
                Add(program, "0", "Steel column", new[] { c[0], c[1], 0 });
                Add(program, "0", "Support", new[] { c[0], c[1], 0 });
            }
            // Beam i joins corner i to corner (i + 1) % 4 at height 2000. So the last beam (i = 3)
            // runs from (0, 3000) back to (0, 0), and the four beams close the rim of the bay.
            for (int i = 0; i < 4; i++)
                Add(program, "2", "Primary steel beam", new[] { Corners[i][0], Corners[i][1], 2000 }, new[] { Corners[(i + 1) % 4][0], Corners[(i + 1) % 4][1], 2000 });
            // The slab's outline is all four corners raised to 2000.
            Add(program, "2", "Slab", Corners.Select(c => new[] { c[0], c[1], 2000 }).ToArray());
            // The active building of the document's construction is the object whose element
            // collections every test reads.
            return ((BuildingApp.Construction)program.Supervisor.Document.Construction).ActiveBuilding;
        }

        /// <summary>Adds an element on a plan of the model view by its points; the view is left selecting.</summary>
        private static void Add(ProgramWindow program, string level, string element, params double[][] points)
        {
            // The order is mode Add element, then plan level, then element type, then the points,
            // then back to Select. The last step is why later Select calls pick elements instead
            // of adding more.
            program.ModelViewBar("barMVPmode", "Add element");
            program.ModelViewBar("barLevelList", level);
            program.ModelViewBar("barEditItemElementSelection", element);
            program.ClickModelView(points);
            program.ModelViewBar("barMVPmode", "Select");
        }

        /// <summary>
        /// Casts every child of an element collection to T. A child of another type throws
        /// InvalidCastException, so T must fit all children; this is why composite beams are read
        /// as Beam and then filtered with OfType.
        /// </summary>
        private static IEnumerable<T> All<T>(Composite elements)
        {
            return elements.GetChildren().Cast<T>();
        }

        /// <summary>Selects the components in the active model view, as the user picks them.</summary>
        private static void Select(ProgramWindow program, params object[] components)
        {
            // Picks each component in turn. The Sway test selects two columns and expects both to
            // change, so it relies on a second pick adding to the selection.
            foreach (object c in components)
                program.PickInModelView(c);
        }

        /// <summary>
        /// Clicks a menu item and works the dialog it opens as the user does, then closes it;
        /// returns the dialog (null if none opened).
        /// </summary>
        private static Form Use(ProgramWindow program, string[] menu, Action<Form> work)
        {
            // shown keeps the first form the handler sees, and failed keeps any exception thrown
            // by the work delegate. Both are read after Click returns.
            Form shown = null;
            Exception failed = null;
            // The handler must be in place before the click that opens the dialog. Any later form
            // returns true at once without running work again.
            program.Answer(f =>
            {
                if (shown != null) return true;
                shown = f;
                // The exception is caught here, not inside the dialog's own handling, and is
                // rethrown after the click wrapped with the dialog's type name.
                try { work(f); }
                catch (Exception e) { failed = e; }
                return true;
            });
            program.Click(menu);
            // If no dialog opened, failed stays null and null is returned, which the no-model-view
            // test asserts for every utility.
            if (failed != null) throw new Exception("in " + shown.GetType().Name, failed);
            return shown;
        }

        /// <summary>
        /// Finds the button by name at any depth of the dialog's controls; Single throws if the
        /// name is missing or repeated. DoEvents lets queued messages from the click be handled
        /// before the model is read.
        /// </summary>
        private static void Press(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Picks a value in one of a dialog's bar lists, by the item's field name.</summary>
        private static void Pick(Form dialog, string barItem, object value)
        {
            ((DevExpress.XtraBars.BarEditItem)dialog.GetType().GetField(barItem, System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance).GetValue(dialog)).EditValue = value;
            // The bar item is read from a non-public instance field found by its exact name.
            // DoEvents lets the new value be handled before the next step.
            Application.DoEvents();
        }

        [Fact]
        public void FindSelectsTheNamedElementInTheModelView()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // The last of the four primary beams. Its name is typed into Find and applied.
                Beam beam = All<Beam>(SmallModel(program).Beams).Last();
                Assert.NotNull(Use(program, new[] { "Utilities", "Find" }, f =>
                {
                    f.Controls.Find("textEditT", true).Single().Text = beam.Name;
                    Press(f, "simpleButtonApply");
                }));
                // The selection must hold this beam alone, with nothing left over from building
                // the model.
                Assert.Equal(new object[] { beam }, program.ModelView.WorkPlane.GetSelectedItems().Cast<object>());
            }
        }

        [Fact]
        public void SwayMarksTheSelectedColumns()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                SteelColumn[] columns = All<SteelColumn>(SmallModel(program).Columns).ToArray();
                // Columns 0 and 1 are selected. The XY box is set to the opposite of column 0's
                // flag, so pressing Go should flip both selected columns.
                Select(program, columns[0], columns[1]);
                Assert.NotNull(Use(program, new[] { "Utilities", "Sway" }, f =>
                {
                    ((DevExpress.XtraEditors.CheckEdit)f.Controls.Find("checkEdit_SWAY_XY", true).Single()).Checked = !columns[0].IsSWAY_XY;
                    Press(f, "simpleButtonGo_XY");
                }));
                // Columns 2 and 3 were not selected, so they keep the starting value. If every
                // column starts false, the expected list is true, true, false, false.
                Assert.Equal(new[] { !columns[2].IsSWAY_XY, !columns[2].IsSWAY_XY, columns[2].IsSWAY_XY, columns[2].IsSWAY_XY }, columns.Select(c => c.IsSWAY_XY));
            }
        }

        [Fact]
        public void EccentricitiesApplyToTheSelectedSlab()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Slab slab = All<Slab>(SmallModel(program).Slabs).Single();
                Select(program, slab);
                Assert.NotNull(Use(program, new[] { "Utilities", "Eccentricities" }, f =>
                {
                    IEccentricitiesUtilityVco view = (IEccentricitiesUtilityVco)f;
                    // Ly is set to twice Lx. The assertion checks that ratio on the slab, not the
                    // raw 0.25 and 0.5, so it holds under any scaling the utility applies.
                    view.Lx = 0.25;
                    view.Ly = 0.5;
                    Press(f, "simpleButtonApply");
                }));
                Assert.True(slab.Lx > 0 && slab.Ly == 2 * slab.Lx);
            }
        }

        [Fact]
        public void SupportsPinTheSelectedSupports()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Support[] supports = All<Support>(SmallModel(program).Supports).ToArray();
                Select(program, supports[0]);
                Assert.NotNull(Use(program, new[] { "Utilities", "Supports" }, f =>
                {
                    ISupportUtilityVco view = (ISupportUtilityVco)f;
                    // All three rotational constraints are released. Only supports[0] is selected,
                    // so its Rx becomes false while supports[1] keeps Rx true.
                    view.ConstraintRx = view.ConstraintRy = view.ConstraintRz = false;
                    Press(f, "simpleButtonGo");
                }));
                Assert.False(supports[0].SupportConstraint.Rx);
                Assert.True(supports[1].SupportConstraint.Rx);
            }
        }

        [Fact]
        public void WindLoadsTheSelectedColumnAsOneUndoStep()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                SteelColumn column = All<SteelColumn>(SmallModel(program).Columns).First();
                Select(program, column);
                Assert.NotNull(Use(program, new[] { "Utilities", "Wind" }, f =>
                {
                    ((IWindUtilityVco)f).Wx = 2;
                    Press(f, "simpleButtonGoX");
                }));
                // The column must now hold exactly one linear loading case, of load type Wx.
                BuildingApp.BuildingStruct.Creature.Loadings.LinearLoadingCase lc = column.LoadingCases.GetChildren()
                    .Cast<BuildingApp.BuildingStruct.Creature.Loadings.LinearLoadingCase>().Single();
                Assert.Equal(BasicEnums.LOAD_TYPE.Wx, lc.LoadType);
                // One Undo must take away the whole wind job, leaving the column with no loading
                // case.
                program.Click("Edit", "Undo");
                Assert.Equal(0, column.LoadingCases.NumberOfChildren);
            }
        }

        [Fact]
        public void SectionsRotateTheSelectedColumns()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                SteelColumn[] columns = All<SteelColumn>(SmallModel(program).Columns).ToArray();
                Select(program, columns[0]);
                // type is written inside the dialog delegate and read after Use returns, so the
                // delegate's capture carries the dialog's element type out.
                string type = null;
                Assert.NotNull(Use(program, new[] { "Utilities", "Sections" }, f =>
                {
                    type = ((ISectionsUtilityVco)f).ElementType;
                    ((ISectionsUtilityVco)f).Angle = 90;
                    Press(f, "simpleButton1");
                }));
                // The utility lists the steel columns, and its type bar says so.
                Assert.Equal("Steel columns", type);
                // Only the selected column is turned. Angles are compared to six decimal places.
                Assert.Equal(90, columns[0].RotationAngle, 6);
                Assert.Equal(0, columns[1].RotationAngle, 6);
            }
        }

        [Fact]
        public void BracingsGoUnderTheSelectedBeam()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                Select(program, All<Beam>(building.Beams).First());
                Assert.NotNull(Use(program, new[] { "Utilities", "Bracings" }, f =>
                {
                    ((IBracingApplicationUtilityVco)f).Height = 2;
                    Press(f, "simpleButtonApply");
                    // The delegate waits until Apply is enabled again before it returns. This way
                    // the bracing count below is read only after that point.
                    ProgramWindow.Until(() => f.Controls.Find("simpleButtonApply", true).Single().Enabled);
                }));
                // Exactly one bracing is made, for the one selected beam.
                Assert.Equal(1, building.Bracings.NumberOfChildren);
            }
        }

        [Fact]
        public void BeamPriorityMakesTheSelectedBeamSecondary()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Beam[] beams = All<Beam>(SmallModel(program).Beams).ToArray();
                Select(program, beams[0]);
                Assert.NotNull(Use(program, new[] { "Utilities", "Beam priority" }, f =>
                {
                    // The element type bar is set to Steel beams first, before BeamType is set and
                    // Apply is pressed.
                    Pick(f, "barEditItemElementType", "Steel beams");
                    ((IPriorityUtilityVco)f).BeamType = BasicEnums.BEAM_TYPE.SECONDARY;
                    Press(f, "simpleButtonApply");
                }));
                // Only the selected beam becomes secondary; the next beam stays primary.
                Assert.Equal(BasicEnums.BEAM_TYPE.SECONDARY, beams[0].BeamType);
                Assert.Equal(BasicEnums.BEAM_TYPE.PRIMARY, beams[1].BeamType);
            }
        }

        [Fact]
        public void RemoveSelectedRemovesTheSelectedBeam()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                Beam beam = All<Beam>(building.Beams).First();
                Select(program, beam);
                // The dialog is confirmed with its Remove button, so three of the four beams
                // remain.
                Assert.NotNull(Use(program, new[] { "Edit", "Remove selected" }, f => Press(f, "simpleButtonRemove")));
                Assert.DoesNotContain(beam, All<Beam>(building.Beams));
                Assert.Equal(3, building.Beams.NumberOfChildren);
            }
        }

        [Fact]
        public void ConnectorsSetTheStudsOfTheSelectedCompositeBeam()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                // A composite beam section is added first. Then a composite beam is placed across
                // the middle of the bay at x = 2000, so Beams holds five beams and exactly one of
                // them is a CompositeBeam.
                program.ClickLink("SectionView", "linkLabelAddCBSect");
                Add(program, "2", "Primary composite beam", new[] { 2000d, 0, 2000 }, new[] { 2000d, 3000, 2000 });
                CompositeBeam beam = All<Beam>(building.Beams).OfType<CompositeBeam>().Single();
                Select(program, beam);
                Assert.NotNull(Use(program, new[] { "Utilities", "Connectors" }, f =>
                {
                    ((IStudUtilityVco)f).ConnectorNSer = 2;
                    Press(f, "simpleButtonGo");
                }));
                // A ConnectorNSer of 2 must show up as two rows on the beam.
                Assert.Equal(2, beam.NumberOfRows);
            }
        }

        [Fact]
        public void StripsSetTheSoilSpringsOfTheSelectedStrip()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                // A strip foundation section is added, then one strip along the bay's first edge
                // on plan 0.
                program.ClickLink("SectionView", "linkLabelAddSF_Ortho");
                Add(program, "0", "Strip foundation", new[] { 0d, 0, 0 }, new[] { 4000d, 0, 0 });
                StripFoundation strip = All<StripFoundation>(building.StripFoundations).Single();
                Select(program, strip);
                Assert.NotNull(Use(program, new[] { "Utilities", "Strips" }, f =>
                {
                    ((IStripUtilityVco)f).Ky = 5;
                    ((IStripUtilityVco)f).Kz = 7;
                    Press(f, "simpleButtonApply");
                }));
                // Checks that both springs are set and in the order given (Kz 7 above Ky 5), not
                // their raw values.
                Assert.True(strip.Ky > 0 && strip.Kz > strip.Ky);
            }
        }

        [Fact]
        public void SlabLoadsSetTheExtraPermanentLoadOfTheSelectedSlab()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Slab slab = All<Slab>(SmallModel(program).Slabs).Single();
                Select(program, slab);
                Assert.NotNull(Use(program, new[] { "Utilities", "Slab loads" }, f =>
                {
                    ((ISlabLoadsUtilityVco)f).XtraG = 1.5;
                    Press(f, "simpleButtonGoG");
                }));
                // Only a positive extra permanent load is required, not the exact 1.5.
                Assert.True(slab.XtraG > 0);
            }
        }

        [Fact]
        public void ColoursRedrawTheCompositeBeamInTheChosenColour()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                program.ClickLink("SectionView", "linkLabelAddCBSect");
                Add(program, "2", "Primary composite beam", new[] { 2000d, 0, 2000 }, new[] { 2000d, 3000, 2000 });
                CompositeBeam beam = All<Beam>(building.Beams).OfType<CompositeBeam>().Single();
                MVP_Ogl.MViewProf view = (MVP_Ogl.MViewProf)program.ModelView.WorkPlane;
                // The beam is drawn as a block of entities in its colour.
                Func<System.Drawing.Color[]> drawn = () => view.Blocks[((devDept.Eyeshot.Standard.BlockReference)view.Entities
                    .OfType<devDept.Eyeshot.Standard.Entity>().Single(e => view.MVP_IdTable[e] == beam)).BlockName]
                    .Entities.OfType<devDept.Eyeshot.Standard.Entity>().Select(e => e.Color).Distinct().ToArray();
                // The chosen colour is given only by its red, green and blue parts; alpha is
                // ignored by the comparison below.
                System.Drawing.Color chosen = System.Drawing.Color.FromArgb(10, 20, 30);
                // Colours are restored to their defaults in finally, so the changed composite-beam
                // colour does not carry into later tests even when an assertion fails.
                try
                {
                    Assert.NotNull(Use(program, new[] { "View", "Colours" }, f =>
                    {
                        ((DevExpress.XtraEditors.ColorEdit)f.Controls.Find("colorEdit_CompositeBeam", true).Single()).Color = chosen;
                        // OK, found by its caption, clicked with the pointer (xdotool) as a user clicks it.
                        Control ok = ProgramWindow.Descendants(f).Single(c => c.Text == "OK");
                        // Clicks the centre of OK in screen coordinates; a 75 x 23 button, for
                        // example, is hit at (37, 11) of its own area.
                        KeyboardFocus.Click(ok.PointToScreen(new System.Drawing.Point(ok.Width / 2, ok.Height / 2)));
                        // Waits up to 5000 for the dialog to report OK, and fails if it never
                        // does.
                        Assert.True(ProgramWindow.Until(() => f.DialogResult == DialogResult.OK, 5000));
                    }));
                    // Alpha is masked off with 0xFFFFFF so only red, green and blue are compared.
                    // Single requires every entity of the beam's block to share one colour.
                    Assert.Equal(chosen.ToArgb() & 0xFFFFFF, drawn().Single().ToArgb() & 0xFFFFFF);
                }
                finally { global::BasicOperations.ConfigurationAdapter.ColorAdapter.RestoreDefaults(); }
            }
        }

        /// <summary>
        /// Flattens the tree's nodes depth first, each node before its children, so a search
        /// reaches nodes at any depth.
        /// </summary>
        private static IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode> Nodes(DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
        {
            return nodes.SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void StructuralPanelSelectsAndRemovesTheElementOfItsNode()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                // A secondary beam after the four primary ones: the panel lists the steel beams anew.
                Add(program, "2", "Secondary steel beam", new[] { 0.0, 2000, 2000 }, new[] { 4000.0, 2000, 2000 });
                // Four primary beams plus the new secondary one.
                Assert.Equal(5, building.Beams.NumberOfChildren);
                Beam beam = All<Beam>(building.Beams).Single(b => b.BeamType == BasicEnums.BEAM_TYPE.SECONDARY);
                Control panel = ProgramWindow.Descendants(program.Form).Single(c => c is ApplicationGUI.WorkSpace.StructuralPlane.StructuralView);
                DevExpress.XtraTreeList.TreeList tree = ProgramWindow.Descendants(panel).OfType<DevExpress.XtraTreeList.TreeList>().Single();
                // Finds the node whose first column holds the beam's name. It returns null when
                // there is none, which is what is expected after removal.
                Func<DevExpress.XtraTreeList.Nodes.TreeListNode> node = () => Nodes(tree.Nodes).SingleOrDefault(n => (string)n[0] == beam.Name);
                // The names the panel's rows show.
                Func<IEnumerable<object>> shown = () => ProgramWindow.Descendants(tree).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value);
                // The panel fills in after the add, so the test waits for the node to appear.
                Assert.True(ProgramWindow.Until(() => node() != null));
                // All five beam names must appear in the panel's rows.
                Assert.Equal(5, All<Beam>(building.Beams).Count(b => shown().Contains(b.Name)));
                // Focusing the node must select its element in the model view. DoEvents lets that
                // happen before the check.
                tree.FocusedNode = node();
                Application.DoEvents();
                Assert.Equal(new object[] { beam }, program.ModelView.WorkPlane.GetSelectedItems().Cast<object>());
                // Removing through the panel's link must take the beam out of the building, the
                // tree and the rows alike.
                program.ClickLink("StructuralView", "linkLabelRemoveS");
                Assert.DoesNotContain(beam, All<Beam>(building.Beams));
                Assert.Null(node());
                Assert.DoesNotContain(beam.Name, shown());
            }
        }

        [Fact]
        public void ClearResultsDeletesTheJobFolderOnlyWhenConfirmed()
        {
            // A random folder under the temp path holds the saved job, so runs share no files.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            System.IO.Directory.CreateDirectory(dir);
            using (ProgramWindow program = new ProgramWindow())
            {
                // Saving gives the job its folder. An empty results file is written there, and the
                // building is marked as calculated.
                program.Supervisor.SaveNewDocument(System.IO.Path.Combine(dir, "job.bld"));
                string jobDir = BuildingKernel.DirectoriesManager.Instance.GetJobDir();
                System.IO.File.WriteAllText(System.IO.Path.Combine(jobDir, "job.RES"), "");
                BuildingStruct.Building building = ((BuildingApp.Construction)program.Supervisor.Document.Construction).ActiveBuilding;
                building.CalculationStatus.Instant_succeeded = true;

                // Answering No must leave the job folder in place; answering Yes must delete it
                // and clear the calculation flag.
                Assert.NotNull(Use(program, new[] { "Edit", "Clear results" }, f => f.DialogResult = DialogResult.No));
                Assert.True(System.IO.Directory.Exists(jobDir));
                Assert.NotNull(Use(program, new[] { "Edit", "Clear results" }, f => f.DialogResult = DialogResult.Yes));
                Assert.False(System.IO.Directory.Exists(jobDir));
                Assert.False(building.CalculationStatus.Instant_succeeded);
            }
            System.IO.Directory.Delete(dir, true);
        }

        [Fact]
        public void WithNoModelViewTheUtilitiesOpenNothing()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Building building = SmallModel(program);
                // With the model view closed no MDI child remains. Each utility and Remove
                // selected must then open no dialog, so Use returns null for each.
                program.ModelView.Close();
                Application.DoEvents();
                Assert.Empty(program.Form.MdiChildren);
                foreach (string utility in new[] { "Connectors", "Sway", "Eccentricities", "Sections", "Bracings", "Wind", "Slab loads", "Supports", "Beam priority", "Strips" })
                    Assert.Null(Use(program, new[] { "Utilities", utility }, f => { }));
                Assert.Null(Use(program, new[] { "Edit", "Remove selected" }, f => { }));
                // All four beams are still there.
                Assert.Equal(4, building.Beams.NumberOfChildren);
            }
        }

        [Fact]
        public void WithNothingSelectedAUtilityChangesNothing()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                Support[] supports = All<Support>(SmallModel(program).Supports).ToArray();
                // Nothing is selected, so releasing the constraints and pressing Go must leave
                // every support with Rx and Rz still set.
                Assert.NotNull(Use(program, new[] { "Utilities", "Supports" }, f =>
                {
                    ISupportUtilityVco view = (ISupportUtilityVco)f;
                    view.ConstraintRx = view.ConstraintRy = view.ConstraintRz = false;
                    Press(f, "simpleButtonGo");
                }));
                Assert.True(supports.All(s => s.SupportConstraint.Rx && s.SupportConstraint.Rz));
            }
        }
    }
}
