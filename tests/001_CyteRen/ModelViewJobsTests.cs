/*
 * Drives the model view of the main window with xUnit facts: new views, grids and their form, the
 * typical building wizard, the vignette, and adding, editing, moving, copying and removing
 * elements. PlanOfFirstGrid and Add are also used by FileJobsTests and must run in that order: Add
 * needs the plan at the 2 m level, in "Add element" mode, and a section for the element's kind.
 * Add chooses the element kind on the view's bar and clicks model points given in millimetres. The
 * program then builds the element, or refuses it with a line on the message board, which Messages
 * reads. Results are read back from the active Building's element lists and from the Informer.
 */
using System.Linq;
using System.Windows.Forms;
using BuildingKernel;
using BuildingStruct;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>
    /// The model view's jobs from the main window: new view, grids, the typical building wizard and the
    /// vignette (View menu), and in a model view the addition of each kind of element, its property
    /// forms (coordinates, name), moving, copying up and removing. Clicks in the view raise what its
    /// mouse code raises (ProgramWindow.ClickModelView / PickInModelView); from there the chain is the
    /// program's own: MainPresenter, RequestManager, 026's factory and validity checker, the model.
    /// </summary>
    [Collection("BasicOperations units")]
    public class ModelViewJobsTests
    {
        private static Building Building(ProgramWindow program)
        {
            // The active sub-root is cast to Building, which throws InvalidCastException if it is
            // anything else.
            return (Building)program.Supervisor.Document.Construction.ActiveSubRoot;
        }

        private static T Only<T>(ModelComponent list)
        {
            // Single throws when the list holds none or more than one T, so callers also assert
            // that the count is exactly one.
            return ((Composite)list).GetChildren().OfType<T>().Single();
        }

        private static string[] Messages(ProgramWindow program)
        {
            // Every line of the window's only ListBox, its message board, as text; Assert.Contains
            // on the result needs a line equal to the text, not just a line containing it.
            return program.Form.Controls.OfType<ListBox>().Single().Items.Cast<object>().Select(m => m.ToString()).ToArray();
        }

        /// <summary>
        /// View > Grids makes the first grid (closing its form), then the model view is set to the plan of
        /// the level at 2 m, with the action "Add element"; the sections panel adds the sections named.
        /// </summary>
        internal static void PlanOfFirstGrid(ProgramWindow program, params string[] sectionLinks)
        {
            program.Click("View", "Grids");
            // ToArray copies the open grid forms first, because closing them changes
            // Application.OpenForms.
            foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                grid.Close();
            // Sections are added after the grid: with none named, the view is set up with no
            // section at all.
            foreach (string link in sectionLinks)
                program.ClickLink("SectionView", link);
            // Direction first, then the level named "2", then the mode, so that later clicks add
            // elements on the plan of that level.
            program.ModelViewBar("barDirList", "Plan");
            program.ModelViewBar("barLevelList", "2");
            program.ModelViewBar("barMVPmode", "Add element");
        }

        internal static void Add(ProgramWindow program, string element, params double[][] points)
        {
            // One point places a column, support or base; two points give a beam, wall, brace or
            // strip footing its ends; a slab takes its corners in order.
            program.ModelViewBar("barEditItemElementSelection", element);
            program.ClickModelView(points);
        }

        [Fact]
        public void NewViewOpensAnotherModelViewOfTheModel()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                ApplicationGUI.BVForm first = program.ModelView;
                program.Click("View", "New view");

                // The model views are the MDI children of type BVForm: the first one plus the new
                // one.
                Assert.Equal(2, program.Form.MdiChildren.OfType<ApplicationGUI.BVForm>().Count());
                Assert.NotSame(first, program.ModelView);
                // The new view's work plane already has a model visitor.
                Assert.NotNull(program.ModelView.WorkPlane.ModelVisitor);
            }
        }

        /// <summary>
        /// View > Grids makes the first grid; in its form the generator's fields, typed in metres (the
        /// length unit the status line shows), then Generate and the change button of the form's tool bar
        /// make it a grid of 5 x 4.5 m, 4 x 6 m and 3 storeys of 3.2 m.
        /// </summary>
        [Fact]
        public void GridsMakesTheFirstGridOfTheBuildingAndItsFormChangesIt()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Click("View", "Grids");

                BuildingApp.Informer informer = ((BuildingApp.Construction)program.Supervisor.Document.Construction).Informer;
                string name = informer.GetGridNameList().Single();
                int x = 0, y = 0, z = 0;
                // The counts come back through ref parameters: the lines in X and Y, and the
                // levels in Z.
                informer.GetBasicGridLevels(name, ref x, ref y, ref z);
                // The first grid has 11 lines in X and in Y and 4 levels.
                Assert.Equal(new[] { 11, 11, 4 }, new[] { x, y, z });
                // Level index 1 lies at 2000 mm, the level PlanOfFirstGrid plans; 6 is the number
                // of decimal places compared.
                Assert.Equal(2000, informer.GetZLevelPosition(name, 1), 6);
                Assert.Contains("A first grid was added", Messages(program));

                Form form = Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().Single();
                // Pairs of a control name and the text typed into it.
                string[,] typed = { { "calcEditCountXY", "5" }, { "calcEditStepXY", "4.5" }, { "calcEditCountY", "4" },
                    { "calcEditStepY", "6" }, { "calcEditCountZ", "3" }, { "calcEditStepZ", "3.2" } };
                // Find searches every nested control (true), and Single requires the name to be
                // found just once.
                for (int i = 0; i < typed.GetLength(0); i++)
                    form.Controls.Find(typed[i, 0], true).Single().Text = typed[i, 1];
                ((Button)form.Controls.Find("simpleButtonGenerate", true).Single()).PerformClick();
                // Bar buttons appear as ToolStrip items carrying their bar item in Tag, so the
                // change button is found by that item's name.
                ProgramWindow.Descendants(form).OfType<ToolStrip>().SelectMany(bar => bar.Items.Cast<ToolStripItem>())
                    .Single(item => (item.Tag as DevExpress.XtraBars.BarItem)?.Name == "barButtonItemRChange").PerformClick();
                // DoEvents lets the change be carried out before the grid is read again.
                Application.DoEvents();

                // 5, 4 and 3 spans give 6, 5 and 4 lines; the far corner is at 5 x 4500, 4 x 6000, 3 x 3200 mm.
                informer.GetBasicGridLevels(name, ref x, ref y, ref z);
                Assert.Equal(new[] { 6, 5, 4 }, new[] { x, y, z });
                // Grid points are indexed from 0 by line, so [5, 4, 3] is the last line in each
                // direction.
                BuildingGeometry.IPoint corner = informer.GetGrid(name).GridPoints[5, 4, 3];
                Assert.Equal(new double[] { 22500, 24000, 9600 }, new[] { corner.X, corner.Y, corner.Z });
            }
        }

        /// <summary>
        /// A distance cleared in the grid form's X table (the cell left empty) is not sent: the form
        /// stays, and its change button keeps the grid's 11 lines in X.
        /// </summary>
        [Fact]
        public void AGridDistanceClearedInItsFormIsNotSent()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Click("View", "Grids");
                BuildingApp.Informer informer = ((BuildingApp.Construction)program.Supervisor.Document.Construction).Informer;
                string name = informer.GetGridNameList().Single();
                Form form = Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().Single();
                // The X distances table is the first DataGridView inside gridControlX.
                DataGridView xs = ProgramWindow.Descendants(form.Controls.Find("gridControlX", true).Single()).OfType<DataGridView>().First();
                // The Dx cell of the second row is emptied by setting it to DBNull.
                xs.Rows[1].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "Dx").Value = System.DBNull.Value;
                ProgramWindow.Descendants(form).OfType<ToolStrip>().SelectMany(bar => bar.Items.Cast<ToolStripItem>())
                    .Single(item => (item.Tag as DevExpress.XtraBars.BarItem)?.Name == "barButtonItemRChange").PerformClick();
                Application.DoEvents();

                // The form stays open, and the grid keeps its 11 by 11 lines and 4 levels.
                Assert.False(form.IsDisposed);
                int x = 0, y = 0, z = 0;
                informer.GetBasicGridLevels(name, ref x, ref y, ref z);
                Assert.Equal(new[] { 11, 11, 4 }, new[] { x, y, z });
            }
        }

        [Fact]
        public void TypicalBuildingWizardBuildsItsStoreysInTheModelUnits()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // Only the wizard is answered, by pressing OK on its default settings; every other
                // form is left alone.
                program.Answer(form =>
                {
                    if (form is BuildingWizard.Wizard)
                        ((Button)form.Controls.Find("btnOK", true).Single()).PerformClick();
                    return false;
                });
                program.Click("View", "Typical");

                Building building = Building(program);
                Assert.Equal(new[] { 24, 34, 12, 12 }, new[] { building.Columns.NumberOfChildren,
                    building.Beams.NumberOfChildren, building.Slabs.NumberOfChildren, building.Supports.NumberOfChildren });
                // Two storeys of 2 m on 2 x 3 bays of 2.5 m x 1 m, in the model's millimetres.
                LinearElement column = ((Composite)building.Columns).GetChildren().OfType<LinearElement>().First();
                // The first column goes from the origin at 0 up to the first storey at 2000 mm.
                Assert.Equal(new double[] { 0, 0, 0, 0, 0, 2000 }, column.Line.SNode.V.XYZ.Concat(column.Line.ENode.V.XYZ));
                BuildingGeometry.IPoint[] deck = ((Composite)building.Slabs).GetChildren().OfType<Slab>().First().Area.Cast<BuildingGeometry.IPoint>().ToArray();
                // The first slab's far corner is at 2500 by 1000 on the 2000 mm level.
                Assert.Equal(new double[] { 2500, 1000, 2000 }, new[] { deck.Max(p => p.X), deck.Max(p => p.Y), deck.Max(p => p.Z) });
                // The wizard makes a section type for its primary beams, in X, and another for its secondary beams, in Y.
                LinearElement[] beams = ((Composite)building.Beams).GetChildren().OfType<LinearElement>().ToArray();
                // Beams whose ends share Y run in X, and beams whose ends share X run in Y; Single
                // requires each set to use one section.
                string x = beams.Where(b => b.Line.SNode.V.XYZ[1] == b.Line.ENode.V.XYZ[1]).Select(b => b.Section_ID).Distinct().Single();
                string y = beams.Where(b => b.Line.SNode.V.XYZ[0] == b.Line.ENode.V.XYZ[0]).Select(b => b.Section_ID).Distinct().Single();
                Assert.NotEqual(x, y);
            }
        }

        [Fact]
        public void VignetteShowsItsLines()
        {
            // -1 stays only if the vignette form is never shown, and that fails the check below.
            int drawn = -1;
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Answer(form =>
                {
                    // The handler counts the entities drawn in the form's MViewProf named myMVP.
                    MVP_Ogl.MViewProf view = form.Controls.Find("myMVP", true).OfType<MVP_Ogl.MViewProf>().Single();
                    drawn = view.Entities.Count;
                    return true;
                });
                program.Click("View", "Vignette");
            }
            // Checked after the window is disposed, from the value the handler kept.
            Assert.Equal(2, drawn);
        }

        [Fact]
        public void AddsEachKindOfElementAtItsCoordinatesWithItsSection()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // Every form shown is closed with OK.
                program.Answer(form => { form.DialogResult = DialogResult.OK; return true; });
                // A section for each kind of element added below.
                PlanOfFirstGrid(program, "linkLabelAddCSect", "linkLabel_Add_CC_Ortho", "linkLabelAddBSect", "linkLabelAddCBSect",
                    "linkLabelAddConcreteBeam", "linkLabelAddSWSect", "linkLabelAddPSect", "linkLabelAddCSSect", "linkLabelAddBrace",
                    "linkLabelAddBaseSection", "linkLabelAddSF_Ortho");
                Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
                Add(program, "Concrete column", new[] { 2000.0, 1000, 2000 });
                Add(program, "Primary steel beam", new[] { 0.0, 0, 2000 }, new[] { 5000.0, 0, 2000 });
                Add(program, "Primary composite beam", new[] { 0.0, 2000, 2000 }, new[] { 5000.0, 2000, 2000 });
                Add(program, "Concrete beam", new[] { 0.0, 3000, 2000 }, new[] { 5000.0, 3000, 2000 });
                Add(program, "Shear wall", new[] { 7000.0, 0, 2000 }, new[] { 7000.0, 3000, 2000 });
                Add(program, "Slab", new[] { 0.0, 0, 2000 }, new[] { 5000.0, 0, 2000 }, new[] { 5000.0, 5000, 2000 }, new[] { 0.0, 5000, 2000 });
                Add(program, "Composite slab", new[] { 6000.0, 6000, 2000 }, new[] { 9000.0, 6000, 2000 }, new[] { 9000.0, 9000, 2000 }, new[] { 6000.0, 9000, 2000 });
                Add(program, "Bracing", new[] { 8000.0, 0, 2000 }, new[] { 10000.0, 0, 2000 });
                // Supports, bases and strip footings are added on level 0.
                program.ModelViewBar("barLevelList", "0");
                Add(program, "Support", new[] { 3000.0, 3000, 0 });
                Add(program, "Base", new[] { 4000.0, 4000, 0 });
                Add(program, "Strip foundation", new[] { 0.0, 8000, 0 }, new[] { 5000.0, 8000, 0 });

                Building b = Building(program);
                // Two columns (steel and concrete), two beams (primary steel and composite), and
                // two slabs (plain and composite); one of every other kind.
                Assert.Equal(new[] { 2, 2, 1, 1, 2, 1, 1, 1, 1 }, new[] { b.Columns.NumberOfChildren, b.Beams.NumberOfChildren,
                    b.ConcreteBeams.NumberOfChildren, b.ShearWalls.NumberOfChildren, b.Slabs.NumberOfChildren, b.Bracings.NumberOfChildren,
                    b.Supports.NumberOfChildren, b.BaseElements.NumberOfChildren, b.StripFoundations.NumberOfChildren });
                // The steel column stands on the clicked point up to the next level, with the first column section.
                LinearElement column = ((Composite)b.Columns).GetChildren().OfType<BuildingApp.BuildingStruct.Creature.Linear.SteelColumn>().Single();
                // The column runs from the clicked point at 2000 mm up to the next level at 4000
                // mm.
                Assert.Equal(new double[] { 1000, 1000, 2000, 1000, 1000, 4000 }, column.Line.SNode.V.XYZ.Concat(column.Line.ENode.V.XYZ));
                BuildingApp.Informer informer = ((BuildingApp.Construction)program.Supervisor.Document.Construction).Informer;
                // The column takes the only column section there is.
                Assert.Equal(informer.GetColumnSections().Single(), column.Section_ID);
                // The base sits on the clicked point of level 0.
                Assert.Equal(new double[] { 4000, 4000, 0 }, Only<BaseElement>(b.BaseElements).Node.V.XYZ);
            }
        }

        /// <summary>
        /// The model view's Display options drop down their boxes side by side: a click where "Section labels"
        /// shows ticks it (the box under the click), and the steel column's section label, hidden till then, shows.
        /// </summary>
        [Fact]
        public void DisplayOptionsSectionLabelsShowTheSectionLabels()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                PlanOfFirstGrid(program, "linkLabelAddCSect");
                Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
                MVP_Ogl.MViewProf mvp = (MVP_Ogl.MViewProf)program.ModelView.WorkPlane;
                // Before the click, no section label is visible.
                Assert.False(mvp.Labels.OfType<MVP_Ogl.ElementsSectionLabel>().Any(l => l.Visible));

                // The Display options button is the drop-down whose bar item is named
                // barEditItem6.
                ToolStripDropDownButton options = ProgramWindow.Descendants(program.ModelView).OfType<ToolStrip>()
                    .SelectMany(bar => bar.Items.OfType<ToolStripDropDownButton>()).Single(i => (i.Tag as DevExpress.XtraBars.BarItem)?.Name == "barEditItem6");
                options.ShowDropDown();
                Application.DoEvents();
                // The drop-down holds a single hosted control, the panel of option boxes.
                Control popup = ((ToolStripControlHost)options.DropDownItems[0]).Control;
                Control box = ProgramWindow.Descendants(popup).OfType<DevExpress.XtraEditors.CheckEdit>().Single(c => c.Text == "Section labels");
                // The centre of the "Section labels" box, in screen coordinates.
                System.Drawing.Point at = box.PointToScreen(new System.Drawing.Point(box.Width / 2, box.Height / 2));
                Control hit = popup;
                // Walks down from the panel to the deepest control under that point, which is the
                // control a real click there would reach.
                for (Control c; (c = hit.GetChildAtPoint(hit.PointToClient(at))) != null; )
                    hit = c;
                // OnClick is protected, so it is invoked by reflection on that control to raise
                // its Click.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(hit, new object[] { System.EventArgs.Empty });
                // Closing the drop-down and running DoEvents lets the view apply the option.
                options.HideDropDown();
                Application.DoEvents();

                // Checks that labels exist at all, since All alone is true on an empty list.
                Assert.True(mvp.Labels.OfType<MVP_Ogl.ElementsSectionLabel>().Any());
                Assert.True(mvp.Labels.OfType<MVP_Ogl.ElementsSectionLabel>().All(l => l.Visible));
            }
        }

        [Fact]
        public void WithoutASectionOrWithACrossedPolygonNothingIsAdded()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // No sections, so the column below is refused.
                PlanOfFirstGrid(program);
                Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
                // A slab section is added, but the slab's corners are clicked in an order whose
                // edges cross: (0,0) to (5000,5000), then (5000,0) to (0,5000).
                program.ClickLink("SectionView", "linkLabelAddPSect");
                Add(program, "Slab", new[] { 0.0, 0, 2000 }, new[] { 5000.0, 5000, 2000 }, new[] { 5000.0, 0, 2000 }, new[] { 0.0, 5000, 2000 });

                Building b = Building(program);
                // Neither element was added.
                Assert.Equal(0, b.Columns.NumberOfChildren + b.Slabs.NumberOfChildren);
                Assert.Contains("There is no section for this element: add one in the sections list", Messages(program));
                Assert.Contains("The polygon is not valid", Messages(program));
            }
        }

        [Fact]
        public void PropertyFormsChangeCoordinatesAndNamesButNotToAnEmptyName()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // Sections for the concrete beam and the bases.
                PlanOfFirstGrid(program, "linkLabelAddConcreteBeam", "linkLabelAddBaseSection");
                Add(program, "Concrete beam", new[] { 0.0, 3000, 2000 }, new[] { 5000.0, 3000, 2000 });
                program.ModelViewBar("barLevelList", "0");
                Add(program, "Base", new[] { 4000.0, 4000, 0 });
                Add(program, "Base", new[] { 6000.0, 4000, 0 });
                Building b = Building(program);
                ConcreteBeam beam = Only<ConcreteBeam>(b.ConcreteBeams);
                // The base at X 4000, told apart from the second one at 6000.
                BaseElement first = ((Composite)b.BaseElements).GetChildren().OfType<BaseElement>().First(e => e.Node.X == 4000);

                // Back on level 2, where the beam lies, and in Select mode, so the pick selects
                // it.
                program.ModelViewBar("barLevelList", "2");
                program.ModelViewBar("barMVPmode", "Select");
                program.PickInModelView(beam);
                // Modify selected opens the selected element's property form as an MDI child.
                program.ModelViewBar("barLargeButtonModifySelected");
                PassiveView.StructuralForms.IConcreteBeamVco beamForm = program.Form.MdiChildren.OfType<PassiveView.StructuralForms.IConcreteBeamVco>().Single();
                // The form takes metres: 6 moves the beam's end to 6000 mm.
                beamForm.X2 = 6;
                // Each value set is followed by its _Changed event, as editing the form would
                // raise it.
                ProgramWindow.RaiseViewEvent(beamForm, "X2_Changed");
                string name = beam.Name;
                // An empty name is refused, and the beam keeps its old name.
                beamForm.ElementName = "";
                ProgramWindow.RaiseViewEvent(beamForm, "ElementName_Changed");
                Assert.Equal(name, beam.Name);
                beamForm.ElementName = "B7";
                ProgramWindow.RaiseViewEvent(beamForm, "ElementName_Changed");
                ((Form)beamForm).Close();

                Assert.Equal("B7", beam.Name);
                Assert.Equal(new double[] { 6000, 3000, 2000 }, beam.Line.ENode.V.XYZ);

                program.ModelViewBar("barLevelList", "0");
                ((MVP_Ogl.MViewProf)program.ModelView.WorkPlane).ClearSelection();
                program.PickInModelView(first);
                program.ModelViewBar("barLargeButtonModifySelected");
                PassiveView.StructuralForms.IBaseVco baseForm = program.Form.MdiChildren.OfType<PassiveView.StructuralForms.IBaseVco>().Single();
                // Y1 of 5 m moves the base from 4000 to 5000 mm.
                baseForm.Y1 = 5;
                ProgramWindow.RaiseViewEvent(baseForm, "Y1_Changed");
                Assert.Equal(new double[] { 4000, 5000, 0 }, first.Node.V.XYZ);
                // Back in line with the other base, then onto it: the validity check refuses that move.
                baseForm.Y1 = 4;
                ProgramWindow.RaiseViewEvent(baseForm, "Y1_Changed");
                baseForm.X1 = 6;
                ProgramWindow.RaiseViewEvent(baseForm, "X1_Changed");
                Assert.Equal(new double[] { 4000, 4000, 0 }, first.Node.V.XYZ);
                // The refused move leaves its message on the board.
                Assert.Contains("A base element exists already at this point", Messages(program));
            }
        }

        [Fact]
        public void ModelViewMovesCopiesUpAndRemovesElements()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                PlanOfFirstGrid(program, "linkLabelAddCSect", "linkLabelAddBSect");
                Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
                Add(program, "Primary steel beam", new[] { 0.0, 3000, 2000 }, new[] { 5000.0, 3000, 2000 });
                Building b = Building(program);
                LinearElement column = Only<LinearElement>(b.Columns);

                // In "Move to grid point" mode the pick carries an offset: (1000, 0, 0) moves the
                // column from X 1000 to 2000.
                program.ModelViewBar("barMVPmode", "Move to grid point");
                program.PickInModelView(column, new BuildingMath.Vector(1000, 0, 0));
                Assert.Equal(new double[] { 2000, 1000, 2000 }, column.Line.SNode.V.XYZ);

                program.ModelViewBar("barMVPmode", "Select");
                program.PickInModelView(column);
                program.ModelViewBar("barButtonItemCopyUp");
                // The copy is waited for, together with the menu being enabled again.
                Assert.True(ProgramWindow.Until(() => program.Form.MainMenuStrip.Enabled && b.Columns.NumberOfChildren == 2));
                LinearElement copy = ((Composite)b.Columns).GetChildren().OfType<LinearElement>().Single(c => c != column);
                // The copy stands one level up, from 4000 to 6000 mm, above the moved column at X
                // 2000.
                Assert.Equal(new double[] { 2000, 1000, 4000, 2000, 1000, 6000 }, copy.Line.SNode.V.XYZ.Concat(copy.Line.ENode.V.XYZ));

                program.ModelViewBar("barMVPmode", "Remove");
                // In Remove mode, picking the beam deletes it.
                program.PickInModelView(Only<Beam>(b.Beams));
                Assert.Equal(0, b.Beams.NumberOfChildren);
            }
        }

        /// <summary>
        /// The model view's bars show their buttons by caption: Copy up, found by its text on a bar and
        /// clicked, copies the selected column to the next level.
        /// </summary>
        [Fact]
        public void CopyUpIsFoundOnItsBarByItsCaption()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                // The bar items of the model view, with a steel column already selected.
                ToolStripItem[] items = ColumnSelectedsBarItems(program);
                Building b = Building(program);
                // The button is found by its caption alone.
                items.Single(i => i.Text == "Copy up").PerformClick();
                Assert.True(ProgramWindow.Until(() => program.Form.MainMenuStrip.Enabled && b.Columns.NumberOfChildren == 2));
            }
        }

        /// <summary>
        /// Copy to copies the selected column by each distance typed into the box beside it, each ended
        /// by ';' as 003's handler reads them: 2 m and 4 m typed, Copy to clicked, two copies that high above.
        /// </summary>
        [Fact]
        public void CopyToCopiesByTheDistancesTypedBesideIt()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                ToolStripItem[] items = ColumnSelectedsBarItems(program);
                Building b = Building(program);
                // The window must be the active form so that the keys sent go to the box.
                KeyboardFocus.Give(program.Form.Handle);
                Assert.True(ProgramWindow.Until(() => Form.ActiveForm == program.Form));
                ((ToolStripControlHost)items.Single(i => (i.Tag as DevExpress.XtraBars.BarItem)?.Name == "barEditItemCopyLevel")).Focus();
                // Each distance is in metres and ends with ';'.
                SendKeys.SendWait("2;4;");
                Application.DoEvents();
                items.Single(i => i.Text == "Copy to").PerformClick();
                // One copy per distance: two copies besides the original.
                Assert.True(ProgramWindow.Until(() => program.Form.MainMenuStrip.Enabled && b.Columns.NumberOfChildren == 3));
                // The original at 2000 mm, then 2 and 4 m above it.
                Assert.Equal(new double[] { 2000, 4000, 6000 }, ((Composite)b.Columns).GetChildren().OfType<LinearElement>()
                    .Select(c => c.Line.SNode.Z).OrderBy(z => z));
            }
        }

        /// <summary>A steel column added at level 2 of the first grid and selected; the model view's bar items.</summary>
        private static ToolStripItem[] ColumnSelectedsBarItems(ProgramWindow program)
        {
            // A column section, then a steel column at (1000, 1000) on the 2000 mm level.
            PlanOfFirstGrid(program, "linkLabelAddCSect");
            Add(program, "Steel column", new[] { 1000.0, 1000, 2000 });
            program.ModelViewBar("barMVPmode", "Select");
            // Select mode and a pick make the column the selection that the bar's copy buttons act
            // on.
            program.PickInModelView(Only<LinearElement>(Building(program).Columns));
            // All items of every tool strip in the model view, for the caller to find its button
            // in.
            return ProgramWindow.Descendants(program.ModelView).OfType<ToolStrip>()
                .SelectMany(bar => bar.Items.Cast<ToolStripItem>()).ToArray();
        }
    }
}
