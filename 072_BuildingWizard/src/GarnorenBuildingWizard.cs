/*
 * Runs a modal wizard and, if the user confirms with OK, opens a new document and fills it with a
 * regular steel frame built from the wizard's data. Create first adds section types for primary
 * beams, secondary beams, columns and slabs. It then converts the bay widths and story heights to
 * internal units and builds a Cartesian grid from them. Next it walks each level, each X grid line
 * and each Y grid line, summing the widths and heights into running coordinates. At each node the
 * private helpers add beams, decks, columns and supports to the active building of the document's
 * construction.
 */
using System.Collections;

using System.Windows.Forms;

using BuildingKernel;
using BuildingApp;
using BuildingGeometry;
using BuildingShell;
using BasicOperations;
using BuildingMath;
using BuildingGrid;
using BuildingStruct;

namespace BuildingWizard
{
    public static class GarnorenBuildingWizard
	{
        #region "Public methods"

        /// <summary>
        /// Returns true only when the dialog ends with OK and the building has been created; any
        /// other result leaves the application untouched and returns false.
        /// </summary>
        public static bool ShowWizard(BuildingApplication inapp)
        {
            BuildingWizardGarnoren wizardData = new BuildingWizardGarnoren();
            Wizard wizardManager = new Wizard(wizardData);
            wizardManager.ShowDialog();

            if (wizardManager.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The new document must exist before Create runs, because Create reads
                // inapp.Document.Construction and adds section types through inapp.
                inapp.NewDocument();

                // Every open form is repainted once, before any structural element has been added.
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    f.Refresh();
                }
                // Create works on the wizard's Wz object, not on the instance passed to the Wizard
                // constructor.
                wizardData = wizardManager.Wz;

                Create(inapp, wizardData);

                return true;
            }
            else
                return false;
        }

        #endregion

        #region "Private methods"

        /// <summary>
        /// Converts the three coordinates in place from external to internal length units, each
        /// with the same conversion.
        /// </summary>
        private static void _apply_units(ref double x1, ref double y1, ref double z1)
        {
            x1 = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, x1);
            y1 = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, y1);
            z1 = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, z1);
        }

        /// <summary>
        /// Coordinates must already be in internal units. The beam gets the given section ID and
        /// joins the active building's Beams only if the factory returns an object; otherwise
        /// nothing is added.
        /// </summary>
        private static void AddPrimaryBeam(double x1, double y1, double z1, double x2, double y2, double z2, string SectionID, Construction Con)
        {
            ERROR_TYPE CreationError = ERROR_TYPE.NO_ERROR;

            // CreationError is passed by reference to the factory and is not read afterwards.
            Beam b = StructuralElementsFactory.CreatePrimaryBeam(Con, new BuildingBasicStructuralElements.Node(x1, y1, z1), new BuildingBasicStructuralElements.Node(x2, y2, z2), ref CreationError);

            if (b != null)
            {
                b.Section_ID = SectionID;
                Con.ActiveBuilding.Beams.Add(b);
            }
        }

        /// <summary>
        /// Works like AddPrimaryBeam, but uses the steel column factory and adds the result to the
        /// active building's Columns.
        /// </summary>
        private static void AddColumn(double x1, double y1, double z1, double x2, double y2, double z2, string SectionID, Construction Con)
        {
            ERROR_TYPE CreationError = ERROR_TYPE.NO_ERROR;

            Column c = (Column)StructuralElementsFactory.CreateSteelColumn(Con, new BuildingBasicStructuralElements.Node(x1, y1, z1), new BuildingBasicStructuralElements.Node(x2, y2, z2), ref CreationError);

            if (c != null)
            {
                c.Section_ID = SectionID;
                Con.ActiveBuilding.Columns.Add(c);
            }
        }

        /// <summary>
        /// Adds a support at one node, and only if the factory returns one.
        /// </summary>
        private static void AddSupport(double x, double y, double z, Construction Con)
        {
            Support s = StructuralElementsFactory.CreateSupport(Con, new BuildingBasicStructuralElements.Node(x, y, z));

            if (s != null)
                Con.ActiveBuilding.Supports.Add(s);
        }

        #endregion

        #region "Wizard Building Creation"

        /// <summary>
        /// Coordinates from wzData are in external units and are converted before use, while the
        /// helpers and the deck factory receive internal units.
        /// </summary>
        public static void Create(BuildingApplication inapp,BuildingWizardGarnoren wzData)
        {

            // A profile is looked up by profile name and catalog, and it is assigned only when
            // both the section type and the profile exist.
            BuildingStruct.Section.BeamSectionType MyBeamSecTypePrim = (BuildingStruct.Section.BeamSectionType)inapp.AddBeamSectionType();
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile Prim_SteelProfile = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfile(wzData.PrimaryBeam.Section.Profile, wzData.PrimaryBeam.Section.Catalog);
            if ((MyBeamSecTypePrim != null) && (Prim_SteelProfile != null))
            {
                MyBeamSecTypePrim.ProfileStart = Prim_SteelProfile;
            }

            // Beams along Y take this secondary section's ID, although they are created through
            // AddPrimaryBeam.
            BuildingStruct.Section.BeamSectionType MyBeamSecTypeSec = (BuildingStruct.Section.BeamSectionType)inapp.AddBeamSectionType();
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile Sec_SteelProfile = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfile(wzData.SecondaryBeam.Section.Profile, wzData.SecondaryBeam.Section.Catalog);
            if ((MyBeamSecTypeSec != null) && (Sec_SteelProfile != null))
            {
                MyBeamSecTypeSec.ProfileStart = Sec_SteelProfile;
            }

            BuildingStruct.Section.ColumnSectionType MyColSecType = (BuildingStruct.Section.ColumnSectionType)inapp.AddColumnSectionType();
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile Col_SteelProfile = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfile(wzData.Column.Section.Profile, wzData.Column.Section.Catalog);
            if ((MyColSecType != null) && (Col_SteelProfile != null))
            {
                MyColSecType.ProfileStart = Col_SteelProfile;
            }

            BuildingStruct.Section.PlateSectionType MyPlateSectype = (BuildingStruct.Section.PlateSectionType)inapp.AddPlateSectionType();
            if (MyPlateSectype != null)
            {
                // Only the slab thickness needs unit conversion here; the beam and column profiles
                // come straight from the catalog.
                MyPlateSectype.Thickness = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, wzData.Slab.Thickness);
            }

            Construction Con = (Construction)inapp.Document.Construction;

            // Building parameters: number of stories, heights, number of bays in three directions, widths of the bays.

            double[] unitscoordsX = wzData.Geometry.CopyCoordsX();
            // The arrays hold the increments between grid lines: bay widths along X and Y, and
            // story heights.
            double[] unitscoordsY = wzData.Geometry.CopyCoordsY();
            double[] unitscoordsFloor = wzData.Geometry.CopyCoordsFloors();

            double[] coordsX = new double[unitscoordsX.Length];
            double[] coordsY = new double[unitscoordsY.Length];
            double[] coordsFloor = new double[unitscoordsFloor.Length];

            for (int i = 0; i < coordsX.Length; i++)
            {
                coordsX[i] = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, unitscoordsX[i]);
            }
            for (int i = 0; i < coordsY.Length; i++)
            {
                coordsY[i] = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, unitscoordsY[i]);
            }
            for (int i = 0; i < coordsFloor.Length; i++)
            {
                coordsFloor[i] = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, unitscoordsFloor[i]);
            }

            // we create a grid
            CartesianGridBuilder gb = new CartesianGridBuilder("WizardGrid", ((ConstructionBase)Con).Mediator, coordsX, coordsY, coordsFloor, true);
            // The grid is built at the origin, which matches the running coordinates below, since
            // they start at zero.
            gb.BuildGrid(new Vector(0, 0, 0));
            Con.ActiveBuilding.Grids.Add(gb.GetGrid());

            double x, x1;

            x = 0;
            x1 = 0;

            // Within one step, z2 is the current level and z3 the level above; y1 and y2 are the
            // current and next Y grid lines, and x and x1 play the same roles along X.
            double y1, y2, z2, z3; // nodes in increasing coordinates

            y1 = 0;
            y2 = 0;
            z2 = 0;
            z3 = 0;

            // There is one pass per level, so N story heights give N+1 levels. For heights [3,3]
            // the passes use z2 = 0, 3 and 6; in the last pass addFloor is false, so no columns
            // rise above the top level.
            for (int j = 0; j < (coordsFloor.Length + 1); j++) // columns 
            {


                bool addFloor = (j < (coordsFloor.Length));
                if (addFloor)
                {
                    z3 = z2 + coordsFloor[j];
                }

                x = 0;

                // There are coordsX.Length+1 X grid lines. On the last one addX is false, so no X
                // beam or deck extends past the edge.
                for (int k = 0; k < (coordsX.Length + 1); k++)
                { // beams in X,Y slab beams, columns in Z

                    bool addX = (k < (coordsX.Length));
                    if (addX)
                    {
                        // For example, widths [5,4] give X grid lines at 0, 5 and 9.
                        x1 = x + coordsX[k];
                    }

                    // The Y position restarts at zero for each X grid line, just as x restarts for
                    // each level.
                    y1 = 0;
                    for (int i = 0; i < (coordsY.Length + 1); i++)
                    { // beams in YZ - ZX planes, columns in Z
                        #region columns & beams
                        bool addY = (i < (coordsY.Length));
                        if (addY)
                        {
                            y2 = y1 + coordsY[i];

                        }
                        #region beams
                        // Beams and decks at the base level appear only when GroundFloorPresent is
                        // set; upper levels always get them. Columns and supports below do not
                        // depend on this flag.
                        if ((j > 0) || ((j == 0) && (wzData.Geometry.GroundFloorPresent)))
                        {
                            if (addX)
                            {
                                AddPrimaryBeam(x, y1, z2, x1, y1, z2, MyBeamSecTypePrim.ID, Con);
                            }

                            if (addY)
                            {
                                AddPrimaryBeam(x, y1, z2, x, y2, z2, MyBeamSecTypeSec.ID, Con);
                            }
                            #region deck
                            // One deck covers each bay that has a next X and a next Y grid line.
                            // Its four corners are listed in order around the rectangle at height
                            // z2.
                            if (addX && addY)
                            {

                                // The coordinates here are already in internal units, as the
                                // deck factory takes them.
                                double startX = x;
                                double startY = y1;
                                double level = z2;
                                double endX = x1;
                                double endY = y2;

                                System.Collections.ArrayList pntList = new System.Collections.ArrayList();
                                pntList.Add(new Vector(startX, startY, level));
                                pntList.Add(new Vector(endX, startY, level));
                                pntList.Add(new Vector(endX, endY, level));
                                pntList.Add(new Vector(startX, endY, level));
                                ERROR_TYPE cErrorType = ERROR_TYPE.NO_ERROR;

                                Deck deck = (Deck)StructuralElementsFactory.CreateDeck(inapp.Document.Construction as Construction, pntList, ref cErrorType);

                                // The deck is added to Slabs only if the factory returned one.
                                if ((SurfaceElement)deck != null)
                                {
                                    Con.ActiveBuilding.Slabs.Add(deck);
                                }
                            }
                            #endregion

                        }
                        #endregion

                        // A column runs from each node up to the next level, so the top level gets
                        // none.
                        if (addFloor)
                        {
                       
                            // x, y1, z2 and z3 are in internal units, as the helpers take them.
                            AddColumn(x, y1, z2, x, y1, z3, MyColSecType.ID, Con);
                            // Because z2 starts at 0 and grows by story heights, supports appear
                            // only under the first-level columns when the heights are positive.
                            if (z2 == 0)
                            { // only over ground level
                                AddSupport(x, y1, z2, Con);
                            }
                        }

                        #endregion


                        // Moving to the next Y grid line; on the last pass y2 is unchanged, and
                        // the loop then ends.
                        y1 = y2;
                    }
                    x = x1;
                }
                // The next level starts where this level's columns end.
                z2 = z3;
            }


        }
        #endregion
	}
}
