/*
 * Draws a building model into an Eyeshot viewport held as m_MVP. Visit is the single entry point:
 * it refreshes periodically in loud mode, skips hidden components and dispatches on the runtime
 * type name. The Building case resets per-pass caches, outlines the selection plane and grids,
 * then recurses through Composite. Element handlers build a Block, hand it to the element through
 * UpdateCO and, on later unflagged passes, copy the element's context object instead. They clone
 * geometry from equivalent elements, set visibility by fixed entity indices, and add a
 * visible-only block copy and a BlockReference registered in MVP_IdTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Block = devDept.Eyeshot.Block;
using BlockReference = devDept.Eyeshot.Standard.BlockReference;
using Entity = devDept.Eyeshot.Standard.Entity;
using Mesh = devDept.Eyeshot.Standard.Mesh;
using OglLine = devDept.Eyeshot.Standard.Line;
using OglPoint = devDept.Eyeshot.Standard.Point;
using OglVector3D = devDept.Eyeshot.Geometry.Vector3D;
using Point2D = devDept.Eyeshot.Point2D;
using Point3D = devDept.Eyeshot.Point3D;
using Quad = devDept.Eyeshot.Standard.Quad;
using Transformation = devDept.Eyeshot.Geometry.Transformation;
using Vector3D = BuildingMath.Math.Vector3D;

namespace ViewLayer.Visitor
{
    public class MVPOglVisitor : BuildingKernel.LoudVisitor, BuildingApp.IProjectionInfoContainer, BuildingApp.IConfigurationColorsContainer
    {
        /// <summary>
        /// In loud mode, every 20th visited host triggers RescaleModel and Refresh, so the picture
        /// updates during a long pass; the counter then restarts at 0.
        /// </summary>
        private const int _reset_limit = 20;

        /// <summary>
        /// The chosen grid projection. NONE means the whole grid is drawn through GeneralGrid and
        /// nothing is faded. Together with m_zLevel, it selects the grid plane that Grid draws and
        /// that supports are faded against.
        /// </summary>
        private BasicOperations.GRIDPLANE_PROJECTION m_plane;
        private int m_zLevel;
        private bool m_showGridLines;
        private MVP_Ogl.MViewProf m_MVP;
        /// <summary>
        /// Maps Section_ID values to section objects. With null, linear elements are drawn as plain
        /// lines and slabs get zero thickness; the constructor accepts null, and SectionList can
        /// set it later.
        /// </summary>
        private Hashtable m_sectHash;
        /// <summary>
        /// A single steel profile visitor serves every steel beam and column section; its output
        /// arrays are read right after each Accept, before the next section overwrites them.
        /// </summary>
        private SteelProfileMVPOglVisitor m_profileVisitor;
        /// <summary>
        /// One concrete profile visitor per element kind, chosen in SectionRegion1 by element type.
        /// All three are created with for_beams true, so their sections get only rectangular holes.
        /// </summary>
        private ConcreteProfileMVPOglVisitor m_concrete_beam_profileVisitor;
        private ConcreteProfileMVPOglVisitor m_concrete_strip_profileVisitor;
        private ConcreteProfileMVPOglVisitor m_concrete_column_profileVisitor;
        private int _visit_count;
        /// <summary>
        /// Per-pass caches mapping the first element built with a given geometry to its block;
        /// later equivalent elements clone that block instead of building their own. They are
        /// recreated on every Building visit, so reuse spans one pass only.
        /// </summary>
        private Dictionary<BuildingStruct.LinearElement, Block> m_lm_block_Dictionary;
        private Dictionary<BuildingStruct.Support, Block> m_supp_block_Dictionary;
        private Dictionary<BuildingStruct.Slab, Block> m_slab_block_Dictionary;
        /// <summary>
        /// The grid plane picked in Grid when a projection is active; supports and base elements
        /// whose node lies off this plane are faded. It is cleared when a Building is visited.
        /// </summary>
        private BuildingGrid.planes.Plane the_plane_for_supports;
        /// <summary>
        /// Set once Building has drawn the grids directly. From then on, Visit ignores Grid hosts
        /// reached through the tree, so grids are not drawn a second time.
        /// </summary>
        private bool m_GridsDrawn;
        private BuildingGrid.planes.Plane m_SelectionPlane;
        private bool m_showLocalAxis;
        private bool m_showTSupp;
        private bool m_loud;
        /// <summary>
        /// Counts hidden components skipped since the last Building visit; exposed through
        /// InvisibleItems.
        /// </summary>
        private int m_InvisibleItems;

        #region Colors
        /// <summary>
        /// Colours are copied from the configuration when the visitor is created; ReloadColors
        /// copies them again after a configuration change.
        /// </summary>
        private Color m_ColorBeam = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBeam;
        private Color m_ColorBeamComposite = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorCompositeBeam;
        private Color m_ColorBeamSecondary = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBeamSecondary;
        private Color m_ColorBeamSecondaryComposite = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorCompositeBeamSecondary;
        private Color m_ColorGridPoints = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private Color m_ColorGridLinesX = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private Color m_ColorGridLinesY = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private Color m_ColorGridLinesZ = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private Color m_ColorGridLabels = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private Color m_ColorSectionLabels = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLabels;
        private Color m_ColorSelPlane = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSelectionPlane;
        private Color m_ColorSlabFloor = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabFloor;
        private Color m_ColorSlabRoof = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabRoof;
        private Color m_ColorGround = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGround;
        private Color m_ColorSteelColumn = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSteelColumn;
        private Color m_ColorConcreteColumn = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteColumn;
        private Color m_ColorConcreteColumn_Base = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteColumn_Base;
        private Color m_ColorBracing = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBracing;
        private Color m_ColorSnap = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorDrawing;
        private Color m_ColorSlabArrow = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabDirection;
        private Color m_ColorShearWall = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorShearWall;
        private Color m_ColorShearWall_Base = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorShearWall_Base;
        private Color m_ColorSuppBlocked = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSuppBlocked;
        private Color m_ColorSuppFree = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSuppFree;
        private Color m_ColorConcreteBeam = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteBeam;
        private Color m_ColorStrip = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorStripFoundation;
        private Color m_ColorBase = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBase;
        private Color m_ColorTempSupports = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorTempSupports;
        private Color m_ColorTempSupportsSlabs = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorTempSupportsSlabs;
        private Color m_ColorSupportFade = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSupportFade;
        #endregion

        /// <summary>
        /// Name of the basic grid that Grid is allowed to draw. While it is empty, the first basic
        /// grid met supplies the name, and basic grids with other names are then skipped.
        /// </summary>
        private string m_gridName = "";

        /// <summary>
        /// Only an MVP_Ogl.MViewProf workplane is accepted; any other IModelWorkplane throws at
        /// once. SectionHashTable may be null. Grid lines, local axes and temporary supports start
        /// shown, and no projection is set.
        /// </summary>
        public MVPOglVisitor(PassiveView.Workplane.IModelWorkplane inmvp, Hashtable SectionHashTable)
        {
            if (!(inmvp is MVP_Ogl.MViewProf))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = inmvp as MVP_Ogl.MViewProf;
            m_sectHash = SectionHashTable;
            m_plane = BasicOperations.GRIDPLANE_PROJECTION.NONE;
            m_zLevel = 0;
            m_profileVisitor = new SteelProfileMVPOglVisitor();
            m_concrete_beam_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
            m_concrete_strip_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
            m_concrete_column_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
            m_showGridLines = true;
            m_showLocalAxis = true;
            m_showTSupp = true;
        }

        /// <summary>
        /// Builds a visitor without section data, so linear elements render as lines until
        /// SectionList is assigned.
        /// </summary>
        public MVPOglVisitor(PassiveView.Workplane.IModelWorkplane inmvp)
            : this(inmvp, null)
        {
        }

        /// <summary>
        /// Affects only geometry built afterwards. Blocks cached on elements are copied, not
        /// rebuilt, so they keep their old colours until their element is flagged for update.
        /// </summary>
        public virtual void ReloadColors()
        {
            m_ColorBeam = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBeam;
            m_ColorBeamComposite = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorCompositeBeam;
            m_ColorBeamSecondary = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBeamSecondary;
            m_ColorBeamSecondaryComposite = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorCompositeBeamSecondary;
            m_ColorGridPoints = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
            m_ColorGridLinesX = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
            m_ColorGridLinesY = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
            m_ColorGridLinesZ = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
            m_ColorGridLabels = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
            m_ColorSelPlane = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSelectionPlane;
            m_ColorSlabFloor = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabFloor;
            m_ColorSlabRoof = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabRoof;
            m_ColorSectionLabels = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorLabels;
            m_ColorSteelColumn = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSteelColumn;
            m_ColorConcreteColumn = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteColumn;
            m_ColorConcreteColumn_Base = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteColumn_Base;
            m_ColorBracing = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBracing;
            m_ColorSnap = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorDrawing;
            m_ColorSlabArrow = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSlabDirection;
            m_ColorShearWall = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorShearWall;
            m_ColorShearWall_Base = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorShearWall_Base;
            m_ColorSuppBlocked = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSuppBlocked;
            m_ColorSuppFree = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSuppFree;
            m_ColorConcreteBeam = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcreteBeam;
            m_ColorStrip = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorStripFoundation;
            m_ColorBase = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorBase;
            m_ColorGround = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGround;
            m_ColorTempSupports = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorTempSupports;
            m_ColorTempSupportsSlabs = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorTempSupportsSlabs;
            m_ColorSupportFade = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorSupportFade;
        }

        public BasicOperations.GRIDPLANE_PROJECTION ViewPlane
        {
            get { return m_plane; }
        }

        public bool ShowGridLines
        {
            get { return m_showGridLines; }
            set { m_showGridLines = value; }
        }

        /// <summary>
        /// Stores the grid name, projection and level for the next pass; nothing is redrawn here.
        /// </summary>
        public void SetVisibility(string gridName, BasicOperations.GRIDPLANE_PROJECTION plane, int z)
        {
            m_gridName = gridName;
            m_zLevel = z;
            m_plane = plane;
        }

        /// <summary>
        /// Runs for every host, whether called directly or reached through Accept from Composite.
        /// The order of steps matters: the loud refresh counter runs first, and grids are handled
        /// before the visibility test. Hidden components are then counted and dropped, and only
        /// after that is the host dispatched by type name.
        /// </summary>
        public override void Visit(object host)
        {
            if (m_loud)
            {
                _visit_count++;
                if (_visit_count == _reset_limit)
                {
                    _visit_count = 0;
                    try
                    {
                        m_MVP.RescaleModel();
                        m_MVP.Refresh();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (host is BuildingGrid.Grid && !m_GridsDrawn)
                Grid((BuildingGrid.Grid)host);

            // A hidden ModelComponent is not dispatched at all, so if it is a composite its
            // children are never visited.
            if (host is BuildingKernel.ModelComponent && !((BuildingKernel.ModelComponent)host).Visible)
            {
                m_InvisibleItems++;
                return;
            }

            // Each host gets its own try, and Composite visits children through separate Visit
            // calls. An exception in one element's handler is therefore swallowed there, and its
            // siblings are still drawn.
            try
            {
                // Dispatch uses the exact runtime type name, not the type hierarchy, so a subclass
                // with its own name matches no case and is ignored.
                switch (host.GetType().Name)
                {
                    // Starts a new pass: clears the fade plane and the hidden count and replaces
                    // the three equivalence caches, so blocks from an earlier pass never serve as
                    // clone sources.
                    case "Building":
                        the_plane_for_supports = null;
                        m_InvisibleItems = 0;
                        m_lm_block_Dictionary = new Dictionary<BuildingStruct.LinearElement, Block>();
                        m_supp_block_Dictionary = new Dictionary<BuildingStruct.Support, Block>();
                        m_slab_block_Dictionary = new Dictionary<BuildingStruct.Slab, Block>();
                        Building((BuildingStruct.Building)host);
                        break;
                    case "Root":
                    case "SegmentsContainer":
                    case "Composite":
                        Composite((BuildingKernel.Composite)host);
                        break;
                    case "SteelBeam":
                    case "CompositeBeam":
                        Beam((BuildingStruct.Beam)host);
                        break;
                    case "ConcreteBeam":
                        ConcreteBeam((BuildingStruct.ConcreteBeam)host);
                        break;
                    case "BaseElement":
                        BaseElement((BuildingStruct.BaseElement)host);
                        break;
                    case "StripFoundation":
                        StripFoundation((BuildingStruct.StripFoundation)host);
                        break;
                    case "Bracing":
                        Bracing((BuildingStruct.Bracing)host);
                        break;
                    case "SteelColumn":
                        Column((BuildingStruct.Column)host);
                        break;
                    case "ConcreteColumn":
                        ConcreteColumn((BuildingStruct.ConcreteColumn)host);
                        break;
                    case "ShearWall":
                        ShearWall((BuildingStruct.ShearWall)host);
                        break;
                    case "Deck":
                    case "CompositeSlab":
                        Slab((BuildingStruct.Slab)host);
                        break;
                    case "GroundPart":
                        GroundPart((BuildingApp.BuildingStruct.Creature.Foundation.GroundPart)host);
                        break;
                    case "Support":
                        Support((BuildingStruct.Support)host);
                        break;
                    case "Leaf":
                        Leaf((BuildingKernel.Leaf)host);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private Entity CreateSnap()
        {
            return null;
        }

        /// <summary>
        /// Takes a world vector into the element's local frame by rotating it -aIn about Z, then
        /// -aFrom about Y; the order matters because rotations do not commute. LinearElementRevised
        /// uses it to place a snap entity relative to the start node.
        /// </summary>
        private Vector3D moveToLocal(BuildingMath.Vector vector, double aIn, double aFrom)
        {
            Vector3D local = new Vector3D(vector.X, vector.Y, vector.Z);
            local.RotateZ(-aIn);
            local.RotateY(-aFrom);
            return local;
        }

        private void Beam(BuildingStruct.Beam beam)
        {
            LinearElementRevised(beam);
        }

        #region Supports
        /// <summary>
        /// Support geometry is built at the origin and placed by the BlockReference's translation
        /// to the supported node, so equivalent supports can share a block without moving it. A new
        /// block is built only when the element has no context object for this visitor type or is
        /// flagged in HashCONeedsUpdate.
        /// </summary>
        private void Support(BuildingStruct.Support supp)
        {
            supp.InitializeTables(this);
            Block block;
            object contextObject = supp.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)supp.HashCONeedsUpdate[GetType()])
            {
                BuildingStruct.Support equivalent = null;
                // Linear scan over supports already built this pass; the first one that
                // areEquivalent accepts becomes the clone source.
                foreach (BuildingStruct.Support candidate in m_supp_block_Dictionary.Keys)
                {
                    if (areEquivalent(candidate, supp))
                    {
                        equivalent = candidate;
                        break;
                    }
                }

                block = new Block(supp.Name);
                if (equivalent == null)
                {
                    if (supp is BuildingKernel.ISnapContainer)
                    {
                        Entity snap = CreateSnap();
                        if (snap != null)
                            block.Entities.Add(snap);
                    }

                    // Translation markers (boxes) form a column shifted -dim/2 in X, and rotation
                    // markers (spheres) a column shifted +dim/2. The X, Y and Z rows are stacked
                    // downward at 0, -dim and -2*dim below the node. Each marker's colour depends
                    // on whether its DOF is blocked.
                    double dim = 200;
                    Mesh dx = GenerateDOF(supp.Dx, dim, true, BasicOperations.DIRECTION.X);
                    dx.MoveX(-dim / 2);
                    block.Entities.Add(dx);

                    Mesh dy = GenerateDOF(supp.Dy, dim, true, BasicOperations.DIRECTION.Y);
                    dy.MoveX(-dim / 2);
                    dy.MoveZ(-dim);
                    block.Entities.Add(dy);

                    Mesh dz = GenerateDOF(supp.Dz, dim, true, BasicOperations.DIRECTION.Z);
                    dz.MoveX(-dim / 2);
                    dz.MoveZ(-2 * dim);
                    block.Entities.Add(dz);

                    Mesh rx = GenerateDOF(supp.Rx, dim, false, BasicOperations.DIRECTION.X);
                    rx.MoveX(dim / 2);
                    block.Entities.Add(rx);

                    Mesh ry = GenerateDOF(supp.Ry, dim, false, BasicOperations.DIRECTION.Y);
                    ry.MoveX(dim / 2);
                    ry.MoveZ(-dim);
                    block.Entities.Add(ry);

                    Mesh rz = GenerateDOF(supp.Rz, dim, false, BasicOperations.DIRECTION.Z);
                    rz.MoveX(dim / 2);
                    rz.MoveZ(-2 * dim);
                    block.Entities.Add(rz);

                    // Only freshly built blocks enter the cache, so every clone source holds
                    // generated geometry.
                    m_supp_block_Dictionary.Add(supp, block);
                }
                else
                {
                    // The clones need no transform, because support geometry is relative to the
                    // node.
                    Block source = m_supp_block_Dictionary[equivalent];
                    foreach (Entity entity in source.Entities)
                        block.Entities.Add(entity.Clone());
                }
                // The new block goes to the element through UpdateCO; on a later pass without the
                // update flag, the else branch copies the element's context object instead of
                // rebuilding.
                supp.UpdateCO(contextObject, block, this);
            }
            else
            {
                // Works on a copy, so the fading and selection changes below never touch the
                // element's context object.
                block = BlockCopy(contextObject);
            }

            bool fade = decideTofade(supp);
            if (fade)
            {
                // Copied again before recolouring, because in the rebuild branch block is the very
                // object just passed to UpdateCO.
                block = BlockCopy(block);
                foreach (Entity entity in block.Entities)
                    entity.Color = IdentifySuppFadeColor();
            }

            // Unlike the other handlers, this adds the support block as it is, without
            // BlockCopyVisible filtering.
            m_MVP.Blocks.Add(block);

            Transformation transformation = new Transformation();
            transformation.Reset();
            transformation.Translate(supp.SupportedNode.X, supp.SupportedNode.Y, supp.SupportedNode.Z);

            BlockReference reference = new BlockReference(transformation, supp.Name);
            if (supp is BuildingKernel.ISnapContainer)
            {
                BuildingKernel.ISnapContainer snapContainer = supp;
                reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "supp", new Vector3D(snapContainer.SnapPoint.X, snapContainer.SnapPoint.Y, snapContainer.SnapPoint.Z), true);
            }
            // Faded supports are drawn but cannot be picked.
            reference.Selectable = !fade;
            m_MVP.Entities.Add(reference);
            // Links the drawn reference back to its model object, so a picked reference can be
            // resolved to the support.
            m_MVP.MVP_IdTable.Add(reference, supp);
        }

        /// <summary>
        /// Two supports share geometry when they have the same SupportConstraint and, if both are
        /// snap containers, the same snap-point offset from their node. Absolute position is
        /// ignored because the block is placed by translation.
        /// </summary>
        protected virtual bool areEquivalent(BuildingStruct.Support supp1, BuildingStruct.Support supp2)
        {
            if (supp1.SupportConstraint != supp2.SupportConstraint)
                return false;

            bool snap1 = supp1 is BuildingKernel.ISnapContainer;
            bool snap2 = supp2 is BuildingKernel.ISnapContainer;
            if (snap1 != snap2)
                return false;

            if (snap1)
            {
                BuildingKernel.ISnapContainer container1 = supp1;
                BuildingKernel.ISnapContainer container2 = supp2;
                Vector3D offset1 = (Vector3D)container1.SnapPoint - ((BuildingGeometry.Point)supp1.SupportedNode).V;
                Vector3D offset2 = (Vector3D)container2.SnapPoint - ((BuildingGeometry.Point)supp2.SupportedNode).V;
                if (offset1 != offset2)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Nothing is faded without a grid projection or before Grid has chosen a plane; otherwise
        /// a support is faded when its node does not lie on that plane.
        /// </summary>
        private bool decideTofade(BuildingStruct.Support supp)
        {
            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.NONE || the_plane_for_supports == null)
                return false;

            return !the_plane_for_supports.IsCooPlanarWith(supp.SupportedNode);
        }

        private bool decideTofade(BuildingStruct.BaseElement _base)
        {
            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.NONE || the_plane_for_supports == null)
                return false;

            return !the_plane_for_supports.IsCooPlanarWith(_base.Node);
        }

        /// <summary>
        /// p is the blocked flag for this DOF and affects only the colour. A displacement marker is
        /// a dim-sized cube hanging below the origin and centred in X and Y; a rotation marker is a
        /// sphere of radius dim/2 shifted down by dim/2.
        /// </summary>
        private Mesh GenerateDOF(bool p, double dim, bool is_displacement, BasicOperations.DIRECTION dir)
        {
            Mesh mesh = new Mesh();
            if (is_displacement)
            {
                mesh.MakeBox(dim, dim, dim);
                mesh.MoveZ(-dim);
                mesh.MoveX(-dim / 2);
                mesh.MoveY(-dim / 2);
            }
            else
            {
                mesh.MakeSphere(dim / 2, 10, 5);
                mesh.MoveZ(-dim / 2);
            }
            mesh.Color = IdentifyDOFColor(p, is_displacement, dir);
            return mesh;
        }
        #endregion

        #region Foundations
        /// <summary>
        /// Needs m_sectHash to map Section_ID to a BaseElementSection whose Profile is a
        /// Profile3D_Tau; otherwise the casts throw and Visit skips the element. The block is built
        /// in local coordinates around the node and placed by translation.
        /// </summary>
        private void BaseElement(BuildingStruct.BaseElement elem)
        {
            elem.InitializeTables(this);
            Block block;
            // The block holds the pedestal, the footing and, when HPyramid is positive, the
            // pyramid, followed by three local axes. So the axes start at index 3, or at 2 when
            // HPyramid is zero, and lastAxisIndex covers all three.
            int firstAxisIndex = 3;
            BuildingStruct.Section.BaseElementSection section = (BuildingStruct.Section.BaseElementSection)m_sectHash[elem.Section_ID];
            BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau profile = (BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau)section.Profile;
            if (profile.HPyramid == 0)
                firstAxisIndex = 2;
            int lastAxisIndex = firstAxisIndex + 2;

            object contextObject = elem.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)elem.HashCONeedsUpdate[GetType()])
            {
                block = new Block(elem.Name);
                if (elem is BuildingKernel.ISnapContainer)
                {
                    Entity snap = CreateSnap();
                    if (snap != null)
                        block.Entities.Add(snap);
                }

                //--Pedestal
                Point2D[] pedestal = new Point2D[5];
                Color color = IdentifyBaseElementColor();
                Mesh pedestalMesh = new Mesh(color);
                // A Lcy by Lcz rectangle centred on the node. Depth example: Htotal 1500, HPyramid
                // 300 and Hf 500 give a pedestal 700 deep below the node, a pyramid from -700 to
                // -1000 and a footing from -1000 to -1500.
                pedestal[0] = new Point2D(-profile.Lcy / 2, -profile.Lcz / 2);
                pedestal[1] = new Point2D(-profile.Lcy / 2, profile.Lcz / 2);
                pedestal[2] = new Point2D(profile.Lcy / 2, profile.Lcz / 2);
                pedestal[3] = new Point2D(profile.Lcy / 2, -profile.Lcz / 2);
                pedestal[4] = pedestal[0];
                pedestalMesh.MakeFace(pedestal, (Point2D[][])null);
                pedestalMesh.RotateZ(elem.RotationAngle);
                pedestalMesh.FlipNormal();
                pedestalMesh.Extrude(-(profile.Htotal - profile.HPyramid - profile.Hf));
                block.Entities.Add(pedestalMesh);

                //--Footing
                double pyramidHeight = profile.HPyramid;
                Point2D[] footing = new Point2D[5];
                Mesh footingMesh = new Mesh(color);
                // The footing spans Ly by Lz, with its lower corner Ky and Kz outside the
                // pedestal's. For example, Lcy 400, Ly 1600 and Ky 600 give x from -800 to 800,
                // centred under the pedestal.
                footing[0] = new Point2D(-profile.Lcy / 2 - profile.Ky, -profile.Lcz / 2 - profile.Kz);
                footing[1] = new Point2D(-profile.Lcy / 2 - profile.Ky, profile.Lcz / 2 + profile.Lz - profile.Lcz - profile.Kz);
                footing[2] = new Point2D(profile.Lcy / 2 + profile.Ly - profile.Ky - profile.Lcy, profile.Lcz / 2 + profile.Lz - profile.Lcz - profile.Kz);
                footing[3] = new Point2D(profile.Lcy / 2 + profile.Ly - profile.Ky - profile.Lcy, -profile.Lcz / 2 - profile.Kz);
                footing[4] = footing[0];
                footingMesh.MakeFace(footing, (Point2D[][])null);
                footingMesh.RotateZ(elem.RotationAngle);
                footingMesh.FlipNormal();
                footingMesh.Extrude(-profile.Hf);
                footingMesh.MoveZ(-(profile.Htotal - profile.Hf));
                block.Entities.Add(footingMesh);

                //--Pyramid
                if (pyramidHeight > 0)
                {
                    Mesh top = new Mesh(color);
                    top.MakeFace(pedestal, (Point2D[][])null);
                    top.MoveZ(-(profile.Htotal - profile.HPyramid - profile.Hf));

                    Mesh bottom = new Mesh(color);
                    bottom.MakeFace(footing, (Point2D[][])null);
                    bottom.MoveZ(-(profile.Htotal - profile.Hf));

                    // Each side pairs vertex i of the top face with vertex i of the bottom face,
                    // wrapping the last back to the first, so both faces need the same vertex
                    // count and order; both come from five-point outlines. The faces stay
                    // unrotated until the merged mesh is rotated once.
                    int count = bottom.Vertices.Length;
                    for (int current = 0; current <= count - 1; current++)
                    {
                        int next = current + 1;
                        if (current == count - 1)
                            next = 0;

                        Point3D p1 = new Point3D(top.Vertices[current].X, top.Vertices[current].Y, top.Vertices[current].Z);
                        Point3D p2 = new Point3D(top.Vertices[next].X, top.Vertices[next].Y, top.Vertices[next].Z);
                        Point3D p3 = new Point3D(bottom.Vertices[next].X, bottom.Vertices[next].Y, bottom.Vertices[next].Z);
                        Point3D p4 = new Point3D(bottom.Vertices[current].X, bottom.Vertices[current].Y, bottom.Vertices[current].Z);
                        Quad side = new Quad(p1, p2, p3, p4, color);
                        top.MergeWith(side);
                    }
                    top.MergeWith(bottom);
                    top.RotateZ(elem.RotationAngle);
                    block.Entities.Add(top);
                }

                // A short line along X with its middle at the origin, so the axes sit at the node
                // once the reference translation is applied.
                BuildingGeometry.Line axisLine = new BuildingGeometry.Line(new BuildingGeometry.Point(-10, 0, 0), new BuildingGeometry.Point(10, 0, 0));
                IList<Entity> axes = CreateLocalAxis_Expert(axisLine, 0);
                foreach (Entity axis in axes)
                    block.Entities.Add(axis);

                elem.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            bool fade = decideTofade(elem);
            if (fade)
            {
                block = BlockCopy(block);
                foreach (Entity entity in block.Entities)
                    entity.Color = IdentifySuppFadeColor();
            }

            // Visibility is set on every pass, including on copies of cached blocks, so toggling
            // ShowLocalAxes needs no rebuild.
            for (int index = firstAxisIndex; index <= lastAxisIndex; index++)
                (block.Entities[index] as Entity).Visible = m_showLocalAxis;

            // The drawn block drops hidden axes, but the element's own block keeps every entity,
            // so the fixed axis indices stay valid on the next pass.
            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation transformation = new Transformation();
            transformation.Reset();
            transformation.Translate(elem.Node.X, elem.Node.Y, elem.Node.Z);

            BlockReference reference = new BlockReference(transformation, elem.Name);
            if (elem is BuildingKernel.ISnapContainer)
            {
                BuildingKernel.ISnapContainer snapContainer = elem;
                reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "base", (Vector3D)snapContainer.SnapPoint, true);
            }
            reference.Selectable = !fade;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, elem);
        }

        private void StripFoundation(BuildingStruct.StripFoundation elem)
        {
            LinearElementRevised(elem);
        }

        /// <summary>
        /// Ground geometry is built in absolute coordinates, so the reference uses a plain
        /// transformation. The outline is extruded 5 units and centred on the Z of the first
        /// polygon point.
        /// </summary>
        private void GroundPart(BuildingApp.BuildingStruct.Creature.Foundation.GroundPart gp)
        {
            gp.InitializeTables(this);
            Block block;
            object contextObject = gp.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)gp.HashCONeedsUpdate[GetType()])
            {
                block = new Block(gp.Name);
                Mesh mesh = new Mesh();
                Entity snap = CreateSnap();
                if (snap != null)
                {
                    snap.MoveX(gp.SnapPoint.X);
                    snap.MoveY(gp.SnapPoint.Y);
                    snap.MoveZ(gp.SnapPoint.Z);
                    block.Entities.Add(snap);
                }

                double thickness = 5;
                BuildingGeometry.Area area = gp.Area;
                int pointCount = area.Polygon.Count;
                int outlineCount = pointCount;
                // A triangle gets an extra outline point: for points A, B and C the outline is A,
                // B, C, the midpoint of C–A, then A. Other polygons are closed by repeating the
                // first point.
                if (pointCount == 3)
                    outlineCount++;

                // An empty polygon skips the mesh; the empty block is still handed to UpdateCO and
                // referenced.
                if (outlineCount > 0)
                {
                    PointF[] outline = new PointF[outlineCount + 1];
                    for (int i = 0; i < pointCount; i++)
                        outline[i] = new PointF((float)area.Polygon[i].X, (float)area.Polygon[i].Y);
                    outline[outlineCount] = outline[0];

                    if (pointCount == 3)
                    {
                        BuildingGeometry.Line closingLine = new BuildingGeometry.Line(area.Polygon[2], area.Polygon[0]);
                        BuildingGeometry.IPoint middle = closingLine.GetMiddle();
                        outline[outlineCount - 1] = new PointF((float)middle.X, (float)middle.Y);
                    }

                    mesh.MakeFace(outline, (PointF[][])null);
                    mesh.Color = m_ColorGround;
                    mesh.Extrude(thickness);
                    mesh.MoveZ(-thickness / 2);
                    mesh.MoveZ(area.Polygon[0].Z);
                    block.Entities.Add(mesh);
                }
                gp.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation transformation = new Transformation();
            BlockReference reference = new BlockReference(transformation, gp.Name);
            reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "koko", (Vector3D)gp.SnapPoint, true);
            reference.Selectable = true;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, gp);
        }
        #endregion

        #region Linear elements
        /// <summary>
        /// Bracing geometry is absolute: each bracing element's regions are oriented and moved to
        /// its own start node, so the reference needs no translation.
        /// </summary>
        private void Bracing(BuildingStruct.Bracing elem)
        {
            elem.InitializeTables(this);

            //--Indices of the local axes inside the block
            List<int> axisIndices = new List<int>();
            // Works out where each element's axes land: its regions come first, then three axes.
            // For two elements with 1 and 2 regions, the axes sit at 1–3 and 6–8. This holds only
            // if each section region yields exactly one entity.
            int elementCount = elem.BracingElements.NumberOfChildren;
            int index = 0;
            for (int i = 0; i < elementCount; i++)
            {
                BuildingStruct.BracingElement bracingElement = (BuildingStruct.BracingElement)elem.BracingElements[i];
                index += bracingElement.SectionRegions.NumberOfChildren;
                axisIndices.Add(index++);
                axisIndices.Add(index++);
                axisIndices.Add(index++);
            }

            Block block;
            object contextObject = elem.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)elem.HashCONeedsUpdate[GetType()])
            {
                block = new Block(elem.Name);
                if (elem is BuildingKernel.ISnapContainer)
                {
                    BuildingKernel.ISnapContainer snapContainer = elem;
                    Entity snap = CreateSnap();
                    if (snap != null)
                    {
                        snap.Move(snapContainer.SnapPoint.X, snapContainer.SnapPoint.Y, snapContainer.SnapPoint.Z);
                        block.Entities.Add(snap);
                    }
                }

                elementCount = elem.BracingElements.NumberOfChildren;
                for (int i = 0; i < elementCount; i++)
                {
                    BuildingStruct.BracingElement bracingElement = (BuildingStruct.BracingElement)elem.BracingElements[i];
                    double x = bracingElement.Line.SNode.X;
                    double y = bracingElement.Line.SNode.Y;
                    double z = bracingElement.Line.SNode.Z;
                    OglVector3D direction = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(bracingElement.Line.Direction);
                    double angleFromXY = direction.AngleFromXY();
                    double angleInXY = direction.AngleInXY();

                    for (int r = 0; r < bracingElement.SectionRegions.NumberOfChildren; r++)
                    {
                        Entity region = SectionRegion1((BuildingStruct.SectionRegion)bracingElement.SectionRegions[r]);
                        if (region != null)
                        {
                            // Sections are built along local X from the origin.
                            // RotateY(-angleFromXY) followed by RotateZ(angleInXY) aligns them
                            // with the element line, and Move places them at the start node.
                            region.RotateY(-angleFromXY);
                            region.RotateZ(angleInXY);
                            region.Move(x, y, z);
                            block.Entities.Add(region);
                        }
                    }

                    IList<Entity> axes = CreateLocalAxis(bracingElement.Line, bracingElement.RotationAngle, false);
                    foreach (Entity axis in axes)
                        block.Entities.Add(axis);
                }
                elem.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            for (int i = 0; i < axisIndices.Count; i++)
                (block.Entities[axisIndices[i]] as Entity).Visible = m_showLocalAxis;

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation transformation = new Transformation();
            transformation.Reset();

            BlockReference reference = new BlockReference(transformation, elem.Name);
            if (elem is BuildingKernel.ISnapContainer)
            {
                BuildingKernel.ISnapContainer snapContainer = elem;
                reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "veligekas", (Vector3D)snapContainer.SnapPoint, true);
            }
            reference.Selectable = true;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, elem);
        }

        private void ConcreteBeam(BuildingStruct.ConcreteBeam elem)
        {
            LinearElementRevised(elem);
        }

        private void ConcreteColumn(BuildingStruct.ConcreteColumn elem)
        {
            LinearElementRevised(elem);
        }

        protected void Column(BuildingStruct.Column column)
        {
            LinearElementRevised(column);
        }

        /// <summary>
        /// Shared by steel and composite beams, concrete beams, steel and concrete columns and
        /// strip foundations. Geometry is absolute, so the reference carries an untranslated
        /// transformation. When a rebuild is needed, the block is either generated from the
        /// sections or cloned from an equivalent element built earlier in this pass.
        /// </summary>
        private void LinearElementRevised(BuildingStruct.LinearElement elem)
        {
            elem.InitializeTables(this);
            double x = elem.Line.SNode.X;
            double y = elem.Line.SNode.Y;
            double z = elem.Line.SNode.Z;
            OglVector3D direction = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(elem.Line.Direction);
            double angleFromXY = direction.AngleFromXY();
            double angleInXY = direction.AngleInXY();

            Transformation transformation = new Transformation();
            transformation.Reset();

            Block block;
            object contextObject = elem.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)elem.HashCONeedsUpdate[GetType()])
            {
                BuildingStruct.LinearElement equivalent = null;
                foreach (BuildingStruct.LinearElement candidate in m_lm_block_Dictionary.Keys)
                {
                    if (areEquivalent(candidate, elem))
                    {
                        equivalent = candidate;
                        break;
                    }
                }

                block = new Block(elem.Name);
                if (equivalent == null)
                {
                    if (elem is BuildingKernel.ISnapContainer)
                    {
                        BuildingKernel.ISnapContainer snapContainer = elem as BuildingKernel.ISnapContainer;
                        Entity snap = CreateSnap();
                        if (snap != null)
                        {
                            // The snap entity is placed relative to the start node and turned into
                            // the element's local frame.
                            Vector3D local = moveToLocal(snapContainer.SnapPoint - GeomTransformations.Transformer.IPoint_2_Vector(elem.Line.SNode), angleInXY, angleFromXY);
                            snap.Move(local.X, local.Y, local.Z);
                            block.Entities.Add(snap);
                        }
                    }

                    for (int r = 0; r < elem.SectionRegions.NumberOfChildren; r++)
                    {
                        Entity region = SectionRegion1((BuildingStruct.SectionRegion)elem.SectionRegions[r]);
                        if (region != null)
                        {
                            region.RotateY(-angleFromXY);
                            region.RotateZ(angleInXY);
                            region.Move(x, y, z);
                            block.Entities.Add(region);
                        }
                    }

                    // The three axes follow the section regions and come before any temporary
                    // supports; the visibility indices below rely on this order.
                    IList<Entity> axes = CreateLocalAxis(elem.Line, elem.RotationAngle, false);
                    foreach (Entity axis in axes)
                        block.Entities.Add(axis);

                    if (elem is BuildingStruct.CompositeBeam)
                        addTemporarySupports(elem.Line, (elem as BuildingStruct.CompositeBeam).TemporarySupports, block, IdentifyTempSupportsColor(elem));

                    m_lm_block_Dictionary.Add(elem, block);
                }
                else
                {
                    Block source = m_lm_block_Dictionary[equivalent];
                    foreach (Entity entity in source.Entities)
                        block.Entities.Add(entity.Clone());

                    // Clones carry the source's absolute placement. Each one is moved back to the
                    // origin, turned back by the source's direction angles, turned by the
                    // target's, then moved to the target start node. Equivalence guarantees equal
                    // length, rotation and section, so only placement differs.
                    Vector3D sourceDirection = equivalent.Line.Direction;
                    OglVector3D oglDirection = new OglVector3D(sourceDirection.X, sourceDirection.Y, sourceDirection.Z);
                    double sourceAngleInXY = oglDirection.AngleInXY();
                    double sourceAngleFromXY = oglDirection.AngleFromXY();

                    Vector3D targetDirection = elem.Line.Direction;
                    oglDirection = new OglVector3D(targetDirection.X, targetDirection.Y, targetDirection.Z);
                    double targetAngleInXY = oglDirection.AngleInXY();
                    double targetAngleFromXY = oglDirection.AngleFromXY();

                    foreach (Entity entity in block.Entities)
                    {
                        entity.Move(-equivalent.Line.SNode.X, -equivalent.Line.SNode.Y, -equivalent.Line.SNode.Z);
                        entity.RotateZ(-sourceAngleInXY);
                        entity.RotateY(sourceAngleFromXY);
                        entity.RotateY(-targetAngleFromXY);
                        entity.RotateZ(targetAngleInXY);
                        entity.Move(elem.Line.SNode.X, elem.Line.SNode.Y, elem.Line.SNode.Z);
                    }
                }
                elem.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            // For a composite beam the visibility indices assume a single region at index 0, with
            // axes at 1 to 3 and temporary supports from 4. For other elements the last three
            // entities are the axes.
            int axisEnd;
            if (elem is BuildingStruct.CompositeBeam)
            {
                axisEnd = 4;
                for (int i = 1; i < axisEnd; i++)
                    (block.Entities[i] as Entity).Visible = m_showLocalAxis;

                int supportCount = (elem as BuildingStruct.CompositeBeam).TemporarySupports.NumberOfChildren;
                for (int i = axisEnd; i < axisEnd + supportCount; i++)
                    (block.Entities[i] as Entity).Visible = m_showTSupp;
            }
            else
            {
                // For non-composite elements, the three local axes are always the last entities,
                // whatever the number of regions.
                axisEnd = block.Entities.Count;
                for (int i = axisEnd - 3; i < axisEnd; i++)
                    (block.Entities[i] as Entity).Visible = m_showLocalAxis;
            }

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            BlockReference reference = new BlockReference(transformation, elem.Name);
            if (elem is BuildingKernel.ISnapContainer)
            {
                BuildingKernel.ISnapContainer snapContainer = elem as BuildingKernel.ISnapContainer;
                reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "koko", (Vector3D)snapContainer.SnapPoint, true);
            }
            reference.Selectable = true;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, elem);

            // Writes the section id as a label at the middle of the element's line.
            BuildingGeometry.IPoint middle = elem.Line.GetMiddle();
            AddLabel(elem.Section_ID, middle.X, middle.Y, middle.Z, elem.GetType());
        }

        /// <summary>
        /// Elements may share geometry when they agree on runtime type, beam type (if both are
        /// beams), length, rotation angle and section id. Their snap points must also match in
        /// local coordinates, and composite beams need the same temporary-support positions in the
        /// same order. All comparisons are exact, with no tolerance.
        /// </summary>
        protected virtual bool areEquivalent(BuildingStruct.LinearElement el1, BuildingStruct.LinearElement el2)
        {
            if (el1.GetType() != el2.GetType())
                return false;

            if (el1 is BuildingStruct.Beam && el2 is BuildingStruct.Beam && (el1 as BuildingStruct.Beam).BeamType != (el2 as BuildingStruct.Beam).BeamType)
                return false;

            if (el1.Length() != el2.Length())
                return false;

            if (el1.RotationAngle != el2.RotationAngle)
                return false;

            if (el1.Section_ID != el2.Section_ID)
                return false;

            bool snap1 = el1 is BuildingKernel.ISnapContainer;
            bool snap2 = el2 is BuildingKernel.ISnapContainer;
            if (snap1 != snap2)
                return false;

            if (snap1)
            {
                BuildingKernel.ISnapContainer container1 = el1 as BuildingKernel.ISnapContainer;
                BuildingKernel.ISnapContainer container2 = el2 as BuildingKernel.ISnapContainer;
                Vector3D local1 = el1.Line.MoveToLocal((Vector3D)container1.SnapPoint, el1.RotationAngle);
                Vector3D local2 = el2.Line.MoveToLocal((Vector3D)container2.SnapPoint, el2.RotationAngle);
                if (local1 != local2)
                    return false;
            }

            bool composite1 = el1 is BuildingStruct.CompositeBeam;
            bool composite2 = el2 is BuildingStruct.CompositeBeam;
            if (composite1 != composite2)
                return false;

            if (composite1)
            {
                BuildingStruct.CompositeBeam beam1 = el1 as BuildingStruct.CompositeBeam;
                BuildingStruct.CompositeBeam beam2 = el2 as BuildingStruct.CompositeBeam;
                if (beam1.TemporarySupports.NumberOfChildren != beam2.TemporarySupports.NumberOfChildren)
                    return false;

                for (int i = 0; i < beam1.TemporarySupports.NumberOfChildren; i++)
                {
                    if ((beam1.TemporarySupports[i] as BuildingStruct.TemporarySupport).Position != (beam2.TemporarySupports[i] as BuildingStruct.TemporarySupport).Position)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each temporary support sits at Position.X, measured as an absolute distance along the
        /// line, and is sized to a twentieth of the line length; a 6000-long beam gets 300-high
        /// markers.
        /// </summary>
        private void addTemporarySupports(BuildingGeometry.Line line, BuildingKernel.Composite tempSupports, Block b, Color color)
        {
            int count = tempSupports.NumberOfChildren;
            for (int i = 0; i < count; i++)
            {
                BuildingStruct.TemporarySupport support = (BuildingStruct.TemporarySupport)tempSupports[i];
                BuildingGeometry.IPoint point = line.GetPointToDistanceAbsolute(support.Position.X);
                Entity entity = generateTempSupport(point, line.Length() / 20, color);
                b.Entities.Add(entity);
            }
        }

        /// <summary>
        /// A post of radius dim/10 and height dim, topped by a plate of radius dim/2 and thickness
        /// dim/10, then turned 180 degrees about Y so it hangs below the point. For dim 300 this
        /// gives a post of radius 30 and a plate of radius 150, 30 thick.
        /// </summary>
        private Entity generateTempSupport(BuildingGeometry.IPoint p, double dim, Color color)
        {
            Mesh post = new Mesh();
            post.Color = color;
            post.MakeCylinder(dim / 10, dim, 10);

            Mesh plate = new Mesh();
            plate.Color = color;
            plate.MakeCylinder(dim / 2, dim / 10, 15);
            plate.MoveZ(dim);

            post.MergeWith(plate);
            post.RotateY(180);
            post.Move(new OglVector3D(p.X, p.Y, p.Z));
            return post;
        }

        /// <summary>
        /// Returns one entity for a section region, lying along local X from RegionPosition.X to
        /// RegionPosition.X + Length. The owning element is three Parent steps up. Variable beam
        /// sections and unhandled section types return null, and callers then add nothing.
        /// </summary>
        private Entity SectionRegion1(BuildingStruct.SectionRegion sectionRegion)
        {
            BuildingStruct.LinearElement element = (BuildingStruct.LinearElement)sectionRegion.Parent.Parent.Parent;
            Color color = IdentifyLinearElementColor(element);

            if (m_sectHash == null)
            {
                // Without section data, the region is a thick line along local X.
                OglLine line = new OglLine(sectionRegion.RegionPosition.X, 0, 0, sectionRegion.RegionPosition.X + sectionRegion.Length, 0, 0, color);
                line.LineWeight = 5f;
                return line;
            }

            BuildingStruct.Section.SectionType sectionType = (BuildingStruct.Section.SectionType)m_sectHash[sectionRegion.Section_ID];

            if (sectionType is BuildingStruct.Section.ConcreteBeamSectionTypeBase)
            {
                BuildingStruct.Section.ConcreteBeamSectionTypeBase concreteSection = sectionType as BuildingStruct.Section.ConcreteBeamSectionTypeBase;
                // Picks the concrete visitor by element type; that visitor's output arrays are
                // read immediately below.
                ConcreteProfileMVPOglVisitor profileVisitor = null;
                if (element is BuildingStruct.StripFoundation)
                    profileVisitor = m_concrete_strip_profileVisitor;
                else if (element is BuildingStruct.ConcreteBeam)
                    profileVisitor = m_concrete_beam_profileVisitor;
                else if (element is BuildingStruct.ConcreteColumn)
                    profileVisitor = m_concrete_column_profileVisitor;

                concreteSection.Profile.Accept(profileVisitor);

                Mesh mesh = new Mesh();
                Point2D[] outer = profileVisitor.GeneratedDataOut;
                Point2D[][] inner = new Point2D[1][];
                inner[0] = profileVisitor.GeneratedDataIn;
                // GeneratedDataIn is a single array (the concrete visitor packs both holes into
                // it), so at most one inner loop is given to MakeFace.
                if (profileVisitor.GeneratedDataIn == null)
                    mesh.MakeFace(outer, (Point2D[][])null);
                else
                    mesh.MakeFace(outer, inner);

                // Strip foundation sections are shifted down by half the profile height before
                // they are oriented.
                if (element is BuildingStruct.StripFoundation)
                {
                    double halfHeight = concreteSection.Profile.ProfileHeight() / 2;
                    mesh.MoveY(-halfHeight);
                }

                // The profile face starts in XY and is turned -90 degrees, then by the element
                // rotation, about Z. It is extruded Length along -Z, and then rotated -90 degrees
                // about Y, which carries the extrusion onto +X. MoveX places it at the region
                // start.
                mesh.RotateZ(-90);
                mesh.RotateZ(-element.RotationAngle);
                mesh.Color = color;
                mesh.FlipNormal();
                mesh.Extrude(-sectionRegion.Length);
                mesh.RotateY(-90);
                mesh.MoveX(sectionRegion.RegionPosition.X);
                return mesh;
            }

            if (sectionType is BuildingStruct.Section.BeamSectionTypeBase)
            {
                BuildingStruct.Section.BeamSectionTypeBase beamSection = sectionType as BuildingStruct.Section.BeamSectionTypeBase;
                // Variable steel sections are not drawn here; they fall through and may return
                // null.
                if (!beamSection.IsVariable)
                {
                    beamSection.ProfileStart.Accept(m_profileVisitor);

                    Mesh mesh = new Mesh();
                    Point2D[] outer = m_profileVisitor.GeneratedDataOut;
                    Point2D[][] inner = new Point2D[1][];
                    inner[0] = m_profileVisitor.GeneratedDataIn;
                    if (m_profileVisitor.GeneratedDataIn == null)
                        mesh.MakeFace(outer, (Point2D[][])null);
                    else
                        mesh.MakeFace(outer, inner);

                    mesh.RotateZ(-90);
                    mesh.RotateZ(-element.RotationAngle);
                    mesh.Color = color;
                    mesh.FlipNormal();
                    mesh.Extrude(-sectionRegion.Length);
                    mesh.RotateY(-90);
                    mesh.MoveX(sectionRegion.RegionPosition.X);
                    return mesh;
                }
            }

            if (sectionType is BuildingStruct.Section.ColumnSectionType)
            {
                BuildingStruct.Section.ColumnSectionType columnSection = sectionType as BuildingStruct.Section.ColumnSectionType;
                columnSection.Profile.Accept(m_profileVisitor);

                Mesh mesh = new Mesh();
                Point2D[] outer = m_profileVisitor.GeneratedDataOut;
                Point2D[][] inner = new Point2D[1][];
                inner[0] = m_profileVisitor.GeneratedDataIn;
                if (m_profileVisitor.GeneratedDataIn == null)
                    mesh.MakeFace(outer, (Point2D[][])null);
                else
                    mesh.MakeFace(outer, inner);

                mesh.RotateZ(-90);
                mesh.RotateZ(-element.RotationAngle);
                mesh.Color = color;
                mesh.Extrude(-sectionRegion.Length);
                mesh.RotateY(-90);
                mesh.MoveX(sectionRegion.RegionPosition.X);
                return mesh;
            }

            return null;
        }
        #endregion

        #region Local axes
        /// <summary>
        /// Always produces three entities, X, Y and Z in that order, with vectors scaled by 300
        /// from the middle of the line (or from its start when start_of_line is set). The
        /// visibility loops in the callers depend on this fixed count. UseThinAxes selects plain
        /// lines instead of arrow meshes.
        /// </summary>
        private IList<Entity> CreateLocalAxis(BuildingGeometry.Line elem, double rotationAngle, bool start_of_line)
        {
            Color colorX = Color.Red;
            Color colorY = Color.Green;
            Color colorZ = Color.Blue;
            double axisLength = 300;

            Vector3D axisX = new Vector3D();
            Vector3D axisY = new Vector3D();
            Vector3D axisZ = new Vector3D();
            elem.LocalAxis(ref axisX, ref axisY, ref axisZ, rotationAngle);
            axisX *= axisLength;
            axisY *= axisLength;
            axisZ *= axisLength;

            Vector3D origin = elem.GetMiddle().V;
            if (start_of_line)
                origin = elem.SNode.V;

            Vector3D endX = axisX + origin;
            Vector3D endY = axisY + origin;
            Vector3D endZ = axisZ + origin;

            Entity entityX, entityY, entityZ;
            if (BasicOperations.ConfigurationAdapter.ViewOptionsAdapter.UseThinAxes)
            {
                entityX = createLine(origin, endX, colorX);
                entityY = createLine(origin, endY, colorY);
                entityZ = createLine(origin, endZ, colorZ);
            }
            else
            {
                // All three arrows take the length of the scaled X axis.
                double length = axisX.GetLength();
                entityX = CreateArrow(length, colorX, origin.X, origin.Y, origin.Z, axisX);
                entityY = CreateArrow(length, colorY, origin.X, origin.Y, origin.Z, axisY);
                entityZ = CreateArrow(length, colorZ, origin.X, origin.Y, origin.Z, axisZ);
            }

            IList<Entity> axes = new List<Entity>();
            axes.Add(entityX);
            axes.Add(entityY);
            axes.Add(entityZ);
            return axes;
        }

        /// <summary>
        /// Same as CreateLocalAxis, but uses the line's LocalAxis_Expert frame and always starts at
        /// the middle; base elements use it.
        /// </summary>
        private IList<Entity> CreateLocalAxis_Expert(BuildingGeometry.Line elem, double rotationAngle)
        {
            Color colorX = Color.Red;
            Color colorY = Color.Green;
            Color colorZ = Color.Blue;
            double axisLength = 300;

            Vector3D axisX = new Vector3D();
            Vector3D axisY = new Vector3D();
            Vector3D axisZ = new Vector3D();
            elem.LocalAxis_Expert(ref axisX, ref axisY, ref axisZ, rotationAngle);
            axisX *= axisLength;
            axisY *= axisLength;
            axisZ *= axisLength;

            Vector3D origin = elem.GetMiddle().V;

            Vector3D endX = axisX + origin;
            Vector3D endY = axisY + origin;
            Vector3D endZ = axisZ + origin;

            Entity entityX, entityY, entityZ;
            if (BasicOperations.ConfigurationAdapter.ViewOptionsAdapter.UseThinAxes)
            {
                entityX = createLine(origin, endX, colorX);
                entityY = createLine(origin, endY, colorY);
                entityZ = createLine(origin, endZ, colorZ);
            }
            else
            {
                double length = axisX.GetLength();
                entityX = CreateArrow(length, colorX, origin.X, origin.Y, origin.Z, axisX);
                entityY = CreateArrow(length, colorY, origin.X, origin.Y, origin.Z, axisY);
                entityZ = CreateArrow(length, colorZ, origin.X, origin.Y, origin.Z, axisZ);
            }

            IList<Entity> axes = new List<Entity>();
            axes.Add(entityX);
            axes.Add(entityY);
            axes.Add(entityZ);
            return axes;
        }

        /// <summary>
        /// Builds an arrow mesh, aligns it with vec using the same RotateY/RotateZ pair as the
        /// sections, and moves it to (dx, dy, dz).
        /// </summary>
        private Mesh CreateArrow(double dim, Color color, double dx, double dy, double dz, Vector3D vec)
        {
            Mesh arrow = new Mesh(color);
            arrow.MakeArrow(dim / 10, dim, dim / 3, dim, 10);
            OglVector3D direction = new OglVector3D(vec.X, vec.Y, vec.Z);
            double angleInXY = direction.AngleInXY();
            double angleFromXY = direction.AngleFromXY();
            arrow.RotateY(-angleFromXY);
            arrow.RotateZ(angleInXY);
            arrow.Move(dx, dy, dz);
            return arrow;
        }

        private OglLine createLine(Vector3D start, Vector3D end, Color color)
        {
            OglLine line = new OglLine(start.X, start.Y, start.Z, end.X, end.Y, end.Z, color);
            line.LineWeight = 8f;
            return line;
        }

        /// <summary>
        /// An unaligned arrow for slab span directions; the caller orients and places it.
        /// </summary>
        private Mesh CreateArrow(double dim)
        {
            Mesh arrow = new Mesh();
            arrow.Color = IdentifySlabArrowColor();
            arrow.MakeArrow(dim / 10, dim, dim / 3, dim, 10);
            return arrow;
        }
        #endregion

        #region Blocks
        /// <summary>
        /// Deep copy: every entity is cloned and its LineWeight set again on the clone, so edits to
        /// the copy leave the source untouched. Throws if the argument is not a Block.
        /// </summary>
        private Block BlockCopy(object ob)
        {
            Block source = (Block)ob;
            Block copy = new Block(source.Name);
            foreach (Entity entity in source.Entities)
            {
                Entity clone = (Entity)entity.Clone();
                clone.LineWeight = entity.LineWeight;
                copy.Entities.Add(clone);
            }
            return copy;
        }

        /// <summary>
        /// Shallow filter: the copy holds the same entity instances as the source, minus hidden
        /// ones, so the drawn block and the cached block share entities.
        /// </summary>
        private Block BlockCopyVisible(object ob)
        {
            Block source = (Block)ob;
            Block copy = new Block(source.Name);
            foreach (Entity entity in source.Entities)
            {
                if (entity.Visible)
                    copy.Entities.Add(entity);
            }
            return copy;
        }
        #endregion

        #region Surface elements
        /// <summary>
        /// The block holds up to three wall parts (left column, web, right column, each only if
        /// present), then three axes on the equivalent line and three on the load application line.
        /// The axes therefore occupy partCount to partCount+5: 3 to 8 with both columns, 1 to 6
        /// with none. Needs a ShearWallSectionType for the wall's Section_ID.
        /// </summary>
        private void ShearWall(BuildingStruct.ShearWall wall)
        {
            wall.InitializeTables(this);
            Block block;
            int partCount = 3;
            if (!wall.HasLeftColumn)
                partCount--;
            if (!wall.HasRightColumn)
                partCount--;

            object contextObject = wall.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)wall.HashCONeedsUpdate[GetType()])
            {
                block = new Block(wall.Name);
                Entity snap = CreateSnap();
                if (snap != null)
                {
                    snap.Move(wall.SnapPoint.X, wall.SnapPoint.Y, wall.SnapPoint.Z);
                    block.Entities.Add(snap);
                }

                BuildingStruct.Section.ShearWallSectionType section = (BuildingStruct.Section.ShearWallSectionType)m_sectHash[wall.Section_ID];
                BuildingGeometry.Area area = null;
                double thickness = 0;

                //--Left column, web, right column
                for (int part = 1; part <= 3; part++)
                {
                    if (part == 1)
                    {
                        if (!wall.HasLeftColumn)
                            continue;
                        area = wall.GetLeftColumnArea();
                        thickness = section.Left_column_thickness;
                    }
                    else if (part == 2)
                    {
                        area = wall.GetWebArea();
                        thickness = section.Web_Thickness;
                    }
                    else if (part == 3)
                    {
                        if (!wall.HasRightColumn)
                            continue;
                        area = wall.GetRightColumnArea();
                        thickness = section.Right_column_thickness;
                    }

                    Mesh mesh = new Mesh();
                    int count = area.Polygon.Count;
                    PointF[] outline = new PointF[count + 1];
                    Vector3D[] local = new Vector3D[count];
                    Vector3D origin = new Vector3D();
                    // Angles taken from the area normal. Each polygon is moved to its first point,
                    // then turned by -rotationZ about Z and -rotationX about X so it lies flat in
                    // XY for MakeFace.
                    double rotationZ = ((Vector3D)area.Plane.Normal).AngleInXY() - 90;
                    double rotationX = ((Vector3D)area.Plane.Normal).AngleFromXY() - 90;

                    for (int i = 0; i < count; i++)
                    {
                        local[i] = new Vector3D(area.Polygon[i].X, area.Polygon[i].Y, area.Polygon[i].Z);
                        if (i == 0)
                            origin = new Vector3D(local[0]);
                        local[i] = local[i] - origin;
                        local[i].RotateZ(-rotationZ);
                        local[i].RotateX(-rotationX);
                    }
                    for (int i = 0; i < count; i++)
                        outline[i] = new PointF((float)local[i].X, (float)local[i].Y);
                    outline[count] = outline[0];

                    mesh.MakeFace(outline, (PointF[][])null);
                    mesh.Color = IdentifyShearWallColor(wall);
                    // Shifting by half a thickness and then extruding the full thickness centres
                    // the part on its plane. It is then rotated back in reverse order and moved to
                    // the first point.
                    mesh.MoveZ(-thickness / 2);
                    mesh.Extrude(thickness);
                    mesh.RotateX(rotationX);
                    mesh.RotateZ(rotationZ);
                    mesh.Move(origin.X, origin.Y, origin.Z);
                    block.Entities.Add(mesh);
                }

                thickness = section.Thickness;
                Vector3D normal = (Vector3D)wall.Area.Plane.Normal;
                normal.Normalize();

                double angleInXY = wall.GetAngleInXY();
                IList<Entity> axes = CreateLocalAxis(wall.GetEquivalentLine(), angleInXY, false);
                foreach (Entity axis in axes)
                {
                    // Both axis sets are moved half a thickness against the area normal.
                    axis.Move(-0.5 * thickness * MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(normal));
                    block.Entities.Add(axis);
                }

                double loadLineRotation = wall.LoadApplicationLineAxialRotation;
                // For NORMAL walls the load-line axes start at the line's start; for other wall
                // types they start at its middle.
                IList<Entity> loadAxes = CreateLocalAxis((BuildingGeometry.Line)wall.LoadApplicationLine, loadLineRotation, wall.Wall_type == BuildingApp.PLACEMENT_TYPE.NORMAL);
                foreach (Entity axis in loadAxes)
                {
                    axis.Move(-0.5 * thickness * MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(normal));
                    block.Entities.Add(axis);
                }
                wall.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            int axisEnd = partCount + 6;
            for (int i = partCount; i < axisEnd; i++)
                (block.Entities[i] as Entity).Visible = m_showLocalAxis;

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation transformation = new Transformation();
            BlockReference reference = new BlockReference(transformation, wall.Name);
            reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "lala", (Vector3D)wall.SnapPoint, true);
            reference.Selectable = true;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, wall);
        }

        /// <summary>
        /// Block order matters: temporary supports first (propped composite slabs only), then the
        /// two span arrows, then the slab mesh. The visibility loop below treats indices 0 to
        /// supportCount-1 as supports. propped stays false without section data.
        /// </summary>
        private void Slab(BuildingStruct.Slab slab)
        {
            bool propped = false;
            if (m_sectHash != null && slab is BuildingStruct.CompositeSlab)
            {
                BuildingStruct.Section.CompositeSlabSectionType compositeSection = (BuildingStruct.Section.CompositeSlabSectionType)m_sectHash[slab.Section_ID];
                propped = compositeSection.ConcreteConstructionMethod == BasicEnums.CONSTRUCTION_METHOD.PROPPED;
            }

            slab.InitializeTables(this);
            Block block;
            object contextObject = slab.VisitorContextObjects[GetType()];
            if (contextObject == null || (bool)slab.HashCONeedsUpdate[GetType()])
            {
                BuildingStruct.Slab equivalent = null;
                foreach (BuildingStruct.Slab candidate in m_slab_block_Dictionary.Keys)
                {
                    if (areEquivalent(candidate, slab))
                    {
                        equivalent = candidate;
                        break;
                    }
                }

                block = new Block(slab.Name);
                if (equivalent == null)
                {
                    if (slab is BuildingStruct.CompositeSlab)
                    {
                        BuildingStruct.CompositeSlab compositeSlab = slab as BuildingStruct.CompositeSlab;
                        if (propped)
                            addTemporarySupports(compositeSlab.RunLine as BuildingGeometry.Line, compositeSlab.TemporarySupports, block, IdentifyTempSupportsColor(compositeSlab));
                    }

                    Entity snap = CreateSnap();
                    if (snap != null)
                    {
                        snap.MoveX(slab.SnapPoint.X);
                        snap.MoveY(slab.SnapPoint.Y);
                        snap.MoveZ(slab.SnapPoint.Z);
                        block.Entities.Add(snap);
                    }

                    double thickness = 0;
                    if (m_sectHash != null)
                    {
                        BuildingStruct.Section.PlateSectionType plateSection = (BuildingStruct.Section.PlateSectionType)m_sectHash[slab.Section_ID];
                        thickness = plateSection.Thickness;
                    }

                    BuildingGeometry.Area area = slab.Area;

                    //--Span direction arrows
                    if (slab is BuildingStruct.CompositeSlab)
                    {
                        if (propped)
                        {
                            BuildingStruct.CompositeSlab compositeSlab = slab as BuildingStruct.CompositeSlab;
                            BuildingMath.Vector spanDirection = compositeSlab.Direction;
                            BuildingGeometry.IPoint middle = compositeSlab._area.GetMiddle();
                            OglVector3D oglDirection = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D((Vector3D)spanDirection);
                            double angleInXY = oglDirection.AngleInXY();
                            double angleFromXY = oglDirection.AngleFromXY();

                            // Arrow size is a hundredth of the slab perimeter. The second arrow is
                            // turned 180 degrees beforehand, so the pair points both ways along
                            // the span direction from the middle of the area.
                            Mesh arrow = CreateArrow(compositeSlab._area.Polygon.Perimeter / 100);
                            arrow.RotateY(-angleFromXY);
                            arrow.RotateZ(angleInXY);
                            arrow.MoveX(middle.X);
                            arrow.MoveY(middle.Y);

                            Mesh backArrow = CreateArrow(compositeSlab._area.Polygon.Perimeter / 100);
                            backArrow.RotateZ(180);
                            backArrow.RotateY(-angleFromXY);
                            backArrow.RotateZ(angleInXY);
                            backArrow.MoveX(middle.X);
                            backArrow.MoveY(middle.Y);

                            arrow.MoveZ(middle.Z);
                            backArrow.MoveZ(middle.Z);
                            block.Entities.Add(arrow);
                            block.Entities.Add(backArrow);
                        }
                    }

                    Mesh mesh = new Mesh();
                    int pointCount = area.Polygon.Count;
                    int outlineCount = pointCount;
                    if (pointCount == 3)
                        outlineCount++;

                    // A polygon with fewer than three points ends the method before anything is
                    // handed to UpdateCO or added to the viewport, so the slab is not drawn.
                    if (outlineCount < 3)
                        return;

                    Point3D[] outline = new Point3D[outlineCount + 1];
                    for (int i = 0; i < pointCount; i++)
                        outline[i] = new Point3D(MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(area.Polygon[i].V));
                    outline[outlineCount] = outline[0];

                    // A triangle gets the same extra midpoint on its closing edge as a ground
                    // part.
                    if (pointCount == 3)
                    {
                        BuildingGeometry.Line closingLine = new BuildingGeometry.Line(area.Polygon[2], area.Polygon[0]);
                        BuildingGeometry.IPoint middle = closingLine.GetMiddle();
                        outline[outlineCount - 1] = new Point3D(middle.X, middle.Y, middle.Z);
                    }

                    OglVector3D normal = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D((Vector3D)area.Plane.Normal);
                    mesh.MakeFace(outline, (Point3D[][])null, normal);
                    mesh.Color = IdentifySlabColor(slab);
                    // The normal is flipped upward after MakeFace. The face is shifted half a
                    // thickness against it and extruded the full thickness, centring the slab on
                    // its plane: a thickness of 200 spans -100 to +100 along the normal.
                    normal.Normalize();
                    if (normal.Z < 0)
                        normal = -1d * normal;

                    OglVector3D extrusion = thickness * normal;
                    OglVector3D shift = -0.5 * thickness * normal;
                    mesh.Move(shift);
                    mesh.Extrude(extrusion);
                    block.Entities.Add(mesh);

                    m_slab_block_Dictionary.Add(slab, block);
                }
                else
                {
                    Block source = m_slab_block_Dictionary[equivalent];
                    foreach (Entity entity in source.Entities)
                        block.Entities.Add(entity.Clone());

                    // Equivalent slabs share the same normal and vertex offsets, so the clone only
                    // needs translating by the difference between the first vertices.
                    BuildingGeometry.IPoint sourceFirst = equivalent.Area[0];
                    BuildingGeometry.IPoint targetFirst = slab.Area[0];
                    foreach (Entity entity in block.Entities)
                    {
                        entity.Move(-sourceFirst.X, -sourceFirst.Y, -sourceFirst.Z);
                        entity.Move(targetFirst.X, targetFirst.Y, targetFirst.Z);
                    }
                }
                slab.UpdateCO(contextObject, block, this);
            }
            else
            {
                block = BlockCopy(contextObject);
            }

            if (slab is BuildingStruct.CompositeSlab)
            {
                if (propped)
                {
                    int supportCount = (slab as BuildingStruct.CompositeSlab).TemporarySupports.NumberOfChildren;
                    for (int i = 0; i < supportCount; i++)
                        (block.Entities[i] as Entity).Visible = m_showTSupp;
                }
            }

            m_MVP.Blocks.Add(BlockCopyVisible(block));

            Transformation transformation = new Transformation();
            BlockReference reference = new BlockReference(transformation, slab.Name);
            reference.EntityData = new PassiveView.Workplane.MVPData(0u, true, "koko", (Vector3D)slab.SnapPoint, true);
            reference.Selectable = true;
            m_MVP.Entities.Add(reference);
            m_MVP.MVP_IdTable.Add(reference, slab);
        }

        /// <summary>
        /// Slabs match when all of these agree exactly: type, unit normal, vertex count, each
        /// vertex's offset from the first, and thickness when sections are known. Composite slabs
        /// must also match in the X of every temporary-support position and in direction, and all
        /// slabs in snap-point offset.
        /// </summary>
        protected virtual bool areEquivalent(BuildingStruct.Slab sl1, BuildingStruct.Slab sl2)
        {
            if (sl1.GetType() != sl2.GetType())
                return false;

            BuildingMath.Math.Vector3D normal1 = sl1.Area.normal;
            normal1.Normalize();
            BuildingMath.Math.Vector3D normal2 = sl2.Area.normal;
            normal2.Normalize();
            if (normal1 != normal2)
                return false;

            if (sl1.Area.Count != sl2.Area.Count)
                return false;

            BuildingGeometry.IPoint first1 = sl1.Area[0];
            BuildingGeometry.IPoint first2 = sl2.Area[0];
            for (int i = 0; i < sl1.Area.Count; i++)
            {
                Vector3D offset1 = ((BuildingGeometry.Point)sl1[i]).V - first1.V;
                Vector3D offset2 = ((BuildingGeometry.Point)sl2[i]).V - first2.V;
                if (offset1 != offset2)
                    return false;
            }

            if (m_sectHash != null)
            {
                BuildingStruct.Section.PlateSectionType plateSection = (BuildingStruct.Section.PlateSectionType)m_sectHash[sl1.Section_ID];
                double thickness1 = plateSection.Thickness;
                plateSection = (BuildingStruct.Section.PlateSectionType)m_sectHash[sl2.Section_ID];
                double thickness2 = plateSection.Thickness;
                if (thickness1 != thickness2)
                    return false;
            }

            if (sl1 is BuildingStruct.CompositeSlab && sl2 is BuildingStruct.CompositeSlab)
            {
                BuildingStruct.CompositeSlab composite1 = sl1 as BuildingStruct.CompositeSlab;
                BuildingStruct.CompositeSlab composite2 = sl2 as BuildingStruct.CompositeSlab;
                if (composite1.TemporarySupports.NumberOfChildren != composite2.TemporarySupports.NumberOfChildren)
                    return false;

                for (int i = 0; i < composite1.TemporarySupports.NumberOfChildren; i++)
                {
                    if (((BuildingStruct.TemporarySupport)composite1.TemporarySupports[i]).Position.X != ((BuildingStruct.TemporarySupport)composite2.TemporarySupports[i]).Position.X)
                        return false;
                }

                if (composite1.Direction != composite2.Direction)
                    return false;
            }

            Vector3D snapOffset1 = first1.V - (Vector3D)sl1.SnapPoint;
            Vector3D snapOffset2 = first2.V - (Vector3D)sl2.SnapPoint;
            if (snapOffset1 != snapOffset2)
                return false;

            return true;
        }
        #endregion

        #region Grids
        /// <summary>
        /// Only basic grids are filtered by m_gridName. With a projection set, a basic grid draws
        /// one plane at m_zLevel and keeps it for fading: getPlane3 for XY, getPlane1 for YZ,
        /// getPlane2 otherwise. Basic grids without a projection, and all other grids, go to
        /// GeneralGrid.
        /// </summary>
        private void Grid(BuildingGrid.Grid grid)
        {
            if (grid.IsBasicGrid)
            {
                if (m_gridName == "")
                    m_gridName = grid.Name;

                if (grid.Name != m_gridName)
                    return;

                CalculateMaxDimension(grid, m_plane);

                if (m_plane != BasicOperations.GRIDPLANE_PROJECTION.NONE)
                {
                    Block block = new Block(grid.Name);
                    BuildingGrid.planes.Plane plane;
                    if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.XY)
                        plane = grid.getPlane3(m_zLevel);
                    else if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.YZ)
                        plane = grid.getPlane1(m_zLevel);
                    else
                        plane = grid.getPlane2(m_zLevel);

                    the_plane_for_supports = plane;

                    foreach (BuildingGeometry.IPoint unused in new BuildingGeometry.IPoint[0]) { }

                    // Each grid point is also registered with the viewport as a snap target.
                    foreach (BuildingGeometry.IPoint point in plane.Points)
                    {
                        OglPoint gridPoint = new OglPoint(point.X, point.Y, point.Z, m_ColorGridPoints);
                        block.Entities.Add(gridPoint);
                        m_MVP.MVP_AddSnapDeliverer(new Point3D((OglVector3D)gridPoint.Position));
                    }

                    if (ShowGridLines)
                    {
                        VisitGridLines(block, plane.LinesM, GetGridLineColor(false, m_plane), 1);
                        VisitGridLines(block, plane.LinesN, GetGridLineColor(true, m_plane), 2);
                        if (grid is BuildingGrid.CartesianGrid)
                            AddCartesianGridLabels(grid as BuildingGrid.CartesianGrid);
                    }

                    m_MVP.Blocks.Add(block);

                    Transformation transformation = new Transformation();
                    transformation.Reset();
                    Entity reference = new BlockReference(transformation, grid.Name);
                    reference.Selectable = false;
                    m_MVP.Entities.Add(reference);
                    m_MVP.MVP_IdTable.Add(reference, grid);
                    return;
                }

                GeneralGrid(grid);
                return;
            }

            GeneralGrid(grid);
        }

        private void CalculateMaxDimension(BuildingGrid.Grid grid, BasicOperations.GRIDPLANE_PROJECTION plane)
        {
        }

        private void AddLabel(string text, double x, double y, double z, Type typ)
        {
            ContentAlignment alignment = ContentAlignment.MiddleCenter;
            MVP_Ogl.ElementsSectionLabel label = new MVP_Ogl.ElementsSectionLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorSectionLabels, alignment, typ);
            label.AnchorPoint = new Point3D(x, y, z);
            label.Text = text;
            m_MVP.Labels.Add(label);
        }

        /// <summary>
        /// Labels are drawn only under XY or no projection, always from getPlane3 at m_zLevel, or
        /// at level 0 without a projection or for a non-basic grid. The x labels run along the
        /// first index and the y labels along the second, each offset by 1/80 of the extent; an
        /// 8000 extent gives an offset of 100.
        /// </summary>
        private void AddCartesianGridLabels(BuildingGrid.CartesianGrid grid)
        {
            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.YZ || m_plane == BasicOperations.GRIDPLANE_PROJECTION.XZ)
                return;

            int level = m_zLevel;
            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.NONE || !grid.IsBasicGrid)
                level = 0;

            BuildingGrid.planes.Plane plane = grid.getPlane3(level);
            string prefix = "x";
            if (plane.M > 1)
            {
                double offset = (-plane.Points[0, 0].Y + plane.Points[plane.N - 1, plane.M - 1].Y) / 80;
                for (int i = 0; i < plane.N; i++)
                {
                    ContentAlignment alignment = ContentAlignment.MiddleCenter;
                    MVP_Ogl.GridLabel label = new MVP_Ogl.GridLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorGridLabels, alignment);
                    label.AnchorPoint = new Point3D(plane.Points[i, 0].X, plane.Points[i, 0].Y - offset, plane.Points[i, 0].Z);
                    label.Text = prefix + (i + 1);
                    m_MVP.Labels.Add(label);
                }
            }

            prefix = "y";
            if (plane.N > 1)
            {
                double offset = (-plane.Points[0, 0].X + plane.Points[plane.N - 1, plane.M - 1].X) / 80;
                for (int i = 0; i < plane.M; i++)
                {
                    ContentAlignment alignment = ContentAlignment.MiddleCenter;
                    MVP_Ogl.GridLabel label = new MVP_Ogl.GridLabel(0, 0, 0, "", new Font("Tahoma", 8.25f), m_ColorGridLabels, alignment);
                    label.AnchorPoint = new Point3D(plane.Points[0, i].X - offset, plane.Points[0, i].Y, plane.Points[0, i].Z);
                    label.Text = prefix + (i + 1);
                    m_MVP.Labels.Add(label);
                }
            }
        }

        /// <summary>
        /// p true returns the colour for LinesN (X, or Y under YZ); p false returns the colour for
        /// LinesM (Y under XY, Z otherwise).
        /// </summary>
        private Color GetGridLineColor(bool p, BasicOperations.GRIDPLANE_PROJECTION m_plane)
        {
            if (p)
            {
                if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.XY)
                    return m_ColorGridLinesX;
                if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.YZ)
                    return m_ColorGridLinesY;
                return m_ColorGridLinesX;
            }

            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.XY)
                return m_ColorGridLinesY;
            if (m_plane == BasicOperations.GRIDPLANE_PROJECTION.YZ)
                return m_ColorGridLinesZ;
            return m_ColorGridLinesZ;
        }

        private void GeneralGrid(BuildingGrid.Grid grid)
        {
            Block block = new Block(grid.Name);
            foreach (BuildingGeometry.Point point in grid.GridPoints)
            {
                OglPoint gridPoint = new OglPoint(point.X, point.Y, point.Z, m_ColorGridPoints);
                block.Entities.Add(gridPoint);
                m_MVP.MVP_AddSnapDeliverer(new Point3D((OglVector3D)gridPoint.Position));
            }

            if (ShowGridLines)
            {
                VisitGridLines(block, grid.GridLines1, m_ColorGridLinesX, 1);
                VisitGridLines(block, grid.GridLines2, m_ColorGridLinesY, 2);
                if (grid is BuildingGrid.CartesianGrid)
                    AddCartesianGridLabels(grid as BuildingGrid.CartesianGrid);
            }

            m_MVP.Blocks.Add(block);

            Transformation transformation = new Transformation();
            transformation.Reset();
            Entity reference = new BlockReference(transformation, grid.Name);
            reference.Selectable = false;
            m_MVP.Entities.Add(reference);
        }

        /// <summary>
        /// what 1 skips the first and last index of the second dimension, and what 2 those of the
        /// third; with a length of 5, only indices 1 to 3 are drawn.
        /// </summary>
        private void VisitGridLines(Block block, BuildingGrid.GridLine[,,] lines, Color color, int what)
        {
            if (lines == null)
                return;

            int length0 = lines.GetLength(0);
            int length1 = lines.GetLength(1);
            int length2 = lines.GetLength(2);
            for (int i = 0; i < length0; i++)
            {
                for (int j = 0; j < length1; j++)
                {
                    for (int k = 0; k < length2; k++)
                    {
                        //--Border lines are skipped
                        bool draw = true;
                        if (what == 1 && (j == 0 || j == length1 - 1))
                            draw = false;
                        else if (what == 2 && (k == 0 || k == length2 - 1))
                            draw = false;

                        if (draw)
                        {
                            BuildingGrid.GridLine gridLine = lines[i, j, k];
                            OglLine line = new OglLine(gridLine.SNode.X, gridLine.SNode.Y, gridLine.SNode.Z, gridLine.ENode.X, gridLine.ENode.Y, gridLine.ENode.Z, color);
                            block.Entities.Add(line);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For two-dimensional arrays, the first and last j of every row are skipped, whatever the
        /// value of what.
        /// </summary>
        private void VisitGridLines(Block block, BuildingGrid.GridLine[,] lines, Color color, int what)
        {
            if (lines == null)
                return;

            int length0 = lines.GetLength(0);
            int length1 = lines.GetLength(1);
            for (int i = 0; i < length0; i++)
            {
                for (int j = 0; j < length1; j++)
                {
                    bool draw = true;
                    if (j == 0 || j == length1 - 1)
                        draw = false;

                    if (draw)
                    {
                        BuildingGrid.GridLine gridLine = lines[i, j];
                        OglLine line = new OglLine(gridLine.SNode.X, gridLine.SNode.Y, gridLine.SNode.Z, gridLine.ENode.X, gridLine.ENode.Y, gridLine.ENode.Z, color);
                        block.Entities.Add(line);
                    }
                }
            }
        }
        #endregion

        #region Building
        /// <summary>
        /// Per-pass order: the selection plane, then each grid drawn directly and marked as drawn,
        /// then a viewport rescale, then the building's children through Composite.
        /// </summary>
        private void Building(BuildingStruct.Building building)
        {
            if (m_SelectionPlane != null)
                DrawSelectionPlane();

            for (int i = 0; i < building.Grids.NumberOfChildren; i++)
            {
                BuildingKernel.ModelComponent component = building.Grids[i];
                Grid((BuildingGrid.Grid)component);
                m_GridsDrawn = true;
            }

            m_MVP.RescaleModel();
            Composite(building);
        }

        /// <summary>
        /// The outline is enlarged 1.2 times and moved so its first corner returns to place. The
        /// reference then shifts it by a tenth of the vector from bounds[1]'s end to bounds[0]'s
        /// start. For a 10 by 10 square from (0,0) to (10,10), the outline grows to 12, the shift
        /// is (-1,-1), and the result spans -1 to 11.
        /// </summary>
        private void DrawSelectionPlane()
        {
            BuildingGeometry.Line[] bounds = m_SelectionPlane.GetBoundArea();
            Block block = new Block("SelectionPlane");
            double scale = 1.2;
            Point3D firstStart = new Point3D();

            for (int i = 0; i < bounds.Length; i++)
            {
                BuildingGeometry.Line bound = bounds[i];
                OglLine line = new OglLine(bound.SNode.X, bound.SNode.Y, bound.SNode.Z, bound.ENode.X, bound.ENode.Y, bound.ENode.Z, m_ColorSelPlane);
                line.LineWeight = 5f;
                block.Entities.Add(line);
                if (i == 0)
                    firstStart = line.StartPoint;
            }

            foreach (OglLine line in block.Entities)
                line.Scale(scale);

            //--Move the scaled outline back onto its first corner
            OglLine firstLine = (OglLine)block.Entities[0];
            Point3D scaledStart = firstLine.StartPoint;
            OglVector3D shift = new OglVector3D();
            shift.X = -scaledStart.X + firstStart.X;
            shift.Y = -scaledStart.Y + firstStart.Y;
            shift.Z = -scaledStart.Z + firstStart.Z;
            foreach (OglLine line in block.Entities)
                line.Move(shift);

            m_MVP.Blocks.Add(block);

            Transformation transformation = new Transformation();
            transformation.Reset();
            BuildingGeometry.IPoint start = bounds[0].SNode;
            BuildingGeometry.IPoint end = bounds[1].ENode;
            BuildingMath.Vector offset = GeomTransformations.Transformer.IPoint_2_Vector(new BuildingGeometry.Point(start.X - end.X, start.Y - end.Y, start.Z - end.Z));
            offset = offset * (scale - 1) / 2;
            transformation.Translate(offset.X, offset.Y, offset.Z);

            Entity reference = new BlockReference(transformation, "SelectionPlane");
            reference.Selectable = false;
            m_MVP.Entities.Add(reference);
        }

        /// <summary>
        /// Children are visited in index order through their own Accept calls.
        /// </summary>
        private void Composite(BuildingKernel.Composite host)
        {
            for (int i = 0; i < host.NumberOfChildren; i++)
                host[i].Accept(this);
        }

        private void Leaf(BuildingKernel.Leaf host)
        {
        }
        #endregion

        #region Settings
        /// <summary>
        /// The settings below take effect on the next pass. ShowLocalAxes and ShowTemporarySupports
        /// work even on cached blocks, because handlers set visibility by index on every pass.
        /// </summary>
        public void SetSelectionPlane(BuildingGrid.planes.Plane movePlane)
        {
            m_SelectionPlane = movePlane;
        }

        public bool ShowLocalAxes
        {
            set { m_showLocalAxis = value; }
        }

        public bool ShowTemporarySupports
        {
            set { m_showTSupp = value; }
        }

        public Hashtable SectionList
        {
            set { m_sectHash = value; }
        }

        public bool Loud
        {
            set { m_loud = value; }
        }

        public int InvisibleItems
        {
            get { return m_InvisibleItems; }
        }
        #endregion

        #region Color identification
        protected virtual Color IdentifyBaseElementColor()
        {
            return m_ColorBase;
        }

        protected virtual Color IdentifySuppFadeColor()
        {
            return m_ColorSupportFade;
        }

        /// <summary>
        /// Blocked DOFs are coloured by direction (red X, green Y, blue Z); free ones all use
        /// m_ColorSuppFree.
        /// </summary>
        protected virtual Color IdentifyDOFColor(bool blocked, bool is_displacement, BasicOperations.DIRECTION dir)
        {
            Color colorX = Color.Red;
            Color colorY = Color.Green;
            Color colorZ = Color.Blue;
            if (blocked)
            {
                if (dir == BasicOperations.DIRECTION.X)
                    return colorX;
                if (dir == BasicOperations.DIRECTION.Y)
                    return colorY;
                return colorZ;
            }
            return m_ColorSuppFree;
        }

        /// <summary>
        /// Slabs use their own temporary-support colour; every other component uses the default
        /// one.
        /// </summary>
        protected virtual Color IdentifyTempSupportsColor(BuildingKernel.ModelComponent comp)
        {
            if (comp is BuildingStruct.Slab)
                return m_ColorTempSupportsSlabs;
            return m_ColorTempSupports;
        }

        protected virtual Color IdentifySlabArrowColor()
        {
            return m_ColorSlabArrow;
        }

        protected virtual Color IdentifySnapColor()
        {
            return m_ColorSnap;
        }

        protected virtual Color IdentifyShearWallColor(BuildingStruct.ShearWall wall)
        {
            if (wall.Wall_type == BuildingApp.PLACEMENT_TYPE.NORMAL)
                return m_ColorShearWall;
            return m_ColorShearWall_Base;
        }

        protected virtual Color IdentifySlabColor(BuildingStruct.Slab slab)
        {
            if (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF)
                return m_ColorSlabRoof;
            return m_ColorSlabFloor;
        }

        /// <summary>
        /// The first matching test wins, and elements that match none are drawn black. Beams split
        /// into four colours by primary or not and composite or not; concrete columns split by
        /// placement type.
        /// </summary>
        protected virtual Color IdentifyLinearElementColor(BuildingStruct.LinearElement elem)
        {
            Color color = Color.Black;
            if (elem is BuildingStruct.StripFoundation)
            {
                color = m_ColorStrip;
            }
            else if (elem is BuildingStruct.ConcreteBeam)
            {
                color = m_ColorConcreteBeam;
            }
            else if (elem is BuildingStruct.BracingElement)
            {
                color = m_ColorBracing;
            }
            else if (elem is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                color = m_ColorSteelColumn;
            }
            else if (elem is BuildingStruct.ConcreteColumn)
            {
                if ((elem as BuildingStruct.ConcreteColumn).ConcreteColumn_type == BuildingApp.PLACEMENT_TYPE.NORMAL)
                    color = m_ColorConcreteColumn;
                else
                    color = m_ColorConcreteColumn_Base;
            }
            else if (elem is BuildingStruct.Beam)
            {
                BuildingStruct.Beam beam = elem as BuildingStruct.Beam;
                if (beam.BeamType == BasicEnums.BEAM_TYPE.PRIMARY)
                {
                    if (beam is BuildingStruct.CompositeBeam)
                        color = m_ColorBeamComposite;
                    else
                        color = m_ColorBeam;
                }
                else if (beam is BuildingStruct.CompositeBeam)
                {
                    color = m_ColorBeamSecondaryComposite;
                }
                else
                {
                    color = m_ColorBeamSecondary;
                }
            }
            return color;
        }
        #endregion
    }
}
