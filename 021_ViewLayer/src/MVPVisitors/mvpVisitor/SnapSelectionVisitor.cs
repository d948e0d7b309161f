/*
 * Turns building model elements into meshes in the viewport and scatters selectable snap spheres
 * over them, each tied to the local and global coordinates it stands for. Visit dispatches on the
 * host's runtime type name. Composites feed their children back through Accept, and linear members
 * are extruded from section profiles looked up by section ID. Walls and slabs are extruded the
 * same way, but only when the coordinate system is switched off. Each element gets its own named
 * block plus one non-selectable reference, and a single shared sphere block is created on first
 * need and instanced at every snap point, with the element's own snap point pre-selected.
 * Profile-derived candidate points collect in arPoints, which Visit clears first and Bracing
 * clears per member, and CoordinateSystem must be set before linear members are visited or while
 * UseCoordinateSystem is on.
 */
using System;

using BuildingKernel;
using BuildingGeometry;
using BuildingGrid;
using BuildingApp;
using BuildingBasicStructuralElements;

using devDept.Eyeshot.Standard;
using devDept.Eyeshot;
using devDept.Eyeshot.Geometry;
using GeomTransformations;

using BuildingStruct;
using MVP_Ogl;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;

using ViewLayer;
using ViewLayer.Visitor;
using BuildingStruct.Section;
using BasicEnums;

using BasicOperations;

using PassiveView.Workplane;

namespace MVPVisitors.mvpVisitor
{
    /// <summary>
    /// Exposes its reference frame and the localized switch through ICoordinateSystemContainer; all
    /// drawing goes into the bound workplane.
    /// </summary>
    public class SnapSelectionVisitor : VisitorBase, ICoordinateSystemContainer
    {
        /// <summary>
        /// Viewport that receives every block, entity reference and id-table entry; the constructor
        /// accepts only an MViewProf.
        /// </summary>
        private MViewProf m_MVP;
        /// <summary>
        /// Section definitions keyed by section ID. It may start null and is then filled by
        /// Initialize; while null, SectionRegion and ShearWall draw nothing and Slab uses zero
        /// thickness.
        /// </summary>
        private System.Collections.Hashtable m_sectHash;

        /// <summary>
        /// Steel profile visitor shared by beams, steel columns and bracing; each Accept replaces
        /// its GeneratedDataOut/In, so those arrays are read right after the call.
        /// </summary>
        private ViewLayer.Visitor.SteelProfileMVPOglVisitor m_profileVisitor;
        /// <summary>
        /// Concrete profile visitors, one instance per member kind (strip footing, beam, column),
        /// chosen in SectionRegion by the owning element's type.
        /// </summary>
        private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_strip_profile_visitor;
       private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_beam_profile_visitor;
       private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_column_profile_visitor;
       /// <summary>
       /// Reference frame: Origin to Origin+Direction forms an axis line and RotationX its roll;
       /// used for the axis arrows and to convert snap points into local coordinates.
       /// </summary>
       private Coordinate_System coordinateSystem;
       public Coordinate_System CoordinateSystem
       {
           get { return coordinateSystem; }
           set { coordinateSystem = value; }
       }

        /// <summary>
        /// Sphere block instanced at every snap point; assigned only when this visitor creates the
        /// block.
        /// </summary>
        private devDept.Eyeshot.Block m_snapBlock;
        /// <summary>
        /// Element colours are read from the configuration adapter when the visitor is created; the
        /// grid uses ColorGrid, the rest BasicColor.
        /// </summary>
        private System.Drawing.Color m_ColorBeam =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorCompositeBeam =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorBeamSecondary =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorCompositeBeamSecondary =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorGrid =BasicOperations.ConfigurationAdapter.ColorAdapter.ColorGrid;
        private System.Drawing.Color m_ColorSteelColumn =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorConcreteColumn =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorSlabRoof =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorSlabFloor =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorWall =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorBrace =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorConcreteBeam =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        private System.Drawing.Color m_ColorStrip =BasicOperations.ConfigurationAdapter.ColorAdapter.BasicColor;
        /// <summary>
        /// Enables extra snaps: profile bounding-box points, slab face corners and wall face
        /// corners. The constructor sets it to false, so with that value only snap points and end
        /// nodes or vertices are placed.
        /// </summary>
        private bool m_add_extra_points = true;
        /// <summary>
        /// Colour of the shared snap sphere mesh.
        /// </summary>
        private System.Drawing.Color m_Color = System.Drawing.Color.Gray;

        /// <summary>
        /// Backing field for UseCoordinateSystem, true by default; while true, Visit draws the axis
        /// arrows and returns before walls and slabs are drawn.
        /// </summary>
        private bool is_localized = true;

        /// <summary>
        /// Candidate snap offsets from AddSnaps, stored as (axial level, profile Y, profile X) so
        /// they line up with meshes extruded along local X.
        /// </summary>
        private System.Collections.ArrayList arPoints;

        /// <summary>
        /// Throws for any workplane that is not an MViewProf. A null section table is allowed and
        /// is filled lazily by Initialize.
        /// </summary>
        public SnapSelectionVisitor(IModelWorkplane inmvp, System.Collections.Hashtable SectionHashTable)
        {
            if (!(inmvp is MViewProf))
            {
                throw new Exception("Cannot bind visitor to control");
            }
            // Kept typed as MViewProf because Blocks, Entities, MVP_IdTable and RescaleModel are
            // used on it.
            this.m_MVP = inmvp as MViewProf;
            m_add_extra_points = false;
            this.m_sectHash = SectionHashTable;

            m_profileVisitor = new SteelProfileMVPOglVisitor();

            this.m_concrete_beam_profile_visitor = new ConcreteProfileMVPOglVisitor(true);
            this.m_concrete_column_profile_visitor = new ConcreteProfileMVPOglVisitor(true);
            this.m_concrete_strip_profile_visitor = new ConcreteProfileMVPOglVisitor(true);

            arPoints = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Starts without a section table, so the first visited element's mediator supplies one.
        /// </summary>
        public SnapSelectionVisitor(IModelWorkplane inmvp)
            : this(inmvp, null)
        {
        }

        #region Visit

        /// <summary>
        /// Dispatch compares the exact runtime class name, so a subclass with another name falls
        /// through both switches and, when localized, only the coordinate system is drawn.
        /// </summary>
        public override void Visit(object host)
        {
            // Starts each visit with an empty candidate list so profile snaps from an earlier
            // element are not reused.
            arPoints.Clear();

            // Root, SegmentsContainer and Composite hosts are all cast to BuildingKernel.Composite
            // and recursed into.
            switch (host.GetType().Name)
            {
                case "Root":
                case "SegmentsContainer":
                case "Composite":
                    this.Composite((BuildingKernel.Composite)host);
                    break;
                case "SteelBeam":
                case "CompositeBeam":
                    // Initialize runs before drawing so SectionRegion finds a section table when
                    // one is reachable from the element.
                    Initialize(host);
                    this.Beam((BuildingStruct.Beam)host);
                    break;
                case "ConcreteBeam":
                    Initialize(host);
                    this.ConcreteBeam((BuildingStruct.ConcreteBeam)host);
                    break;
                case "StripFoundation":
                    Initialize(host);
                    this.StripFoundation((BuildingStruct.StripFoundation)host);
                    break;
                case "SteelColumn":
                    Initialize(host);
                    this.Column((BuildingStruct.Column)host);
                    break;
                case "ConcreteColumn":
                    Initialize(host);
                    this.ConcreteColumn((BuildingStruct.ConcreteColumn)host);
                    break;
                case "Bracing":
                    Initialize(host);
                    this.Bracing((BuildingStruct.Bracing)host);
                    break;
            }
            // In localized mode the method returns here, so ShearWall, Deck and CompositeSlab
            // hosts are drawn only when UseCoordinateSystem is false.
            if (this.is_localized)
            {
                // Adds a CoordinateSystem block on every call, including calls made for composite
                // hosts.
                this.DrawCoordinateSystem();

                this.DrawGrid();
                return;
            }
            switch (host.GetType().Name)
            {
                
                case "ShearWall":
                    Initialize(host);
                    this.ShearWall((BuildingStruct.ShearWall)host);
                    break;
                case "Deck":
                case "CompositeSlab":
                    Initialize(host);
                    this.Slab((BuildingStruct.Slab)host);
                    break;
            }
            this.DrawGrid();
        }

        #region Grid

        /// <summary>
        /// Adds one line entity per grid-line cell. what=1 skips the first and last Y index, what=2
        /// the first and last Z index, and any other value keeps every cell; e.g. ylen=4 with
        /// what=1 draws only y=1 and y=2, while ylen of 2 or less draws nothing. A null array adds
        /// nothing.
        /// </summary>
        private void VisitGridLines(devDept.Eyeshot.Block block, GridLine[,,] lines, System.Drawing.Color color, int what)
        {
            if(lines == null)
            {
                return;
            }
            int xlen = lines.GetLength(0);
            int ylen = lines.GetLength(1);
            int zlen = lines.GetLength(2);
            bool test=false;
            for (int x = 0; x < xlen; x++)
            {
                for (int y = 0; y < ylen; y++)
                {
                    for (int z = 0; z < zlen; z++)
                    {
                        test = true;
                        if (what == 1)
                        {
                            if (y == 0 || y == (ylen - 1))
                            {
                                test = false;
                                continue;
                            }
                        }
                        if (what == 2)
                        {
                            if (z == 0 || z == (zlen - 1))
                            {
                                test = false;
                                continue;
                            }
                        }
                        if (test)
                        {
                            // Each visited cell must hold a GridLine; its start and end nodes
                            // become the line's endpoints.
                            GridLine l = lines[x, y, z];
                            devDept.Eyeshot.Standard.Line dline = new
                                devDept.Eyeshot.Standard.Line(l.SNode.X, l.SNode.Y, l.SNode.Z, l.ENode.X, l.ENode.Y, l.ENode.Z, color);
                            block.Entities.Add(dline);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects both grid-line families into a block named after the grid, then places a
        /// non-selectable identity reference so the grid shows but cannot be picked.
        /// </summary>
        private void GeneralGrid(Grid grid)
        {
            devDept.Eyeshot.Block block = new devDept.Eyeshot.Block(grid.Name);
            VisitGridLines(block, grid.GridLines1, this.m_ColorGrid, 1);
            VisitGridLines(block, grid.GridLines2, this.m_ColorGrid, 2);
            this.m_MVP.Blocks.Add(block);

            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            transformation.Reset();
            devDept.Eyeshot.Standard.Entity blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, grid.Name);
            blockref.Selectable = false;
            this.m_MVP.Entities.Add(blockref);
        }

        private void DrawGrid()
        {
        }

        #endregion

        /// <summary>
        /// Builds an arrow mesh sized by dim, tilts it about Y by the vector's angle from the XY
        /// plane, turns it about Z by its plan angle, and only then moves it to (dx,dy,dz), so both
        /// rotations act about the arrow's own origin.
        /// </summary>
        private devDept.Eyeshot.Standard.Mesh CreateArrow(double dim, System.Drawing.Color color, double dx, double dy, double dz, BuildingMath.Math.Vector3D vec)
        {
            devDept.Eyeshot.Standard.Mesh arrow = new Mesh(color);
            arrow.MakeArrow(dim / 10, dim, dim / 3, dim, 10);
            devDept.Eyeshot.Geometry.Vector3D v = new devDept.Eyeshot.Geometry.Vector3D(vec.X, vec.Y, vec.Z);
            double xyAngle = v.AngleInXY();
            double xyAngleFrom = v.AngleFromXY();

            arrow.RotateY(-xyAngleFrom);
            arrow.RotateZ(xyAngle);
            arrow.Move(dx, dy, dz);
            return arrow;
        }

        private void DrawCoordinateSystem()
        {
            devDept.Eyeshot.Block sysBlock = new Block("CoordinateSystem");
            System.Drawing.Color colorX = System.Drawing.Color.Red;
            System.Drawing.Color colorY = System.Drawing.Color.Green;
            System.Drawing.Color colorZ = System.Drawing.Color.Blue;


            // Axis length in model units: each axis vector is scaled by it, and vX's resulting
            // length also sizes all three arrows.
            double dim = 100.0;

            BuildingMath.Math.Vector3D vX,vY,vZ;
            vX = new BuildingMath.Math.Vector3D();
            vY = new BuildingMath.Math.Vector3D();
            vZ = new BuildingMath.Math.Vector3D();
            
            // temp is the far end of the axis line, one Direction away from Origin.
            BuildingMath.Math.Vector3D temp=coordinateSystem.Origin+coordinateSystem.Direction;
            Node startNode = new Node(coordinateSystem.Origin.X, coordinateSystem.Origin.Y, coordinateSystem.Origin.Z);
            Node endNode = new Node(temp.X, temp.Y, temp.Z);
            
            BuildingGeometry.Line bl = new BuildingGeometry.Line(startNode, endNode);
            // A zero-length Direction gives no axis to orient by, so nothing is drawn and no block
            // is added.
            if(bl.Length()==0.0)
            {
                return ;
            }
            
            // Fills the three axis vectors from the line's direction and the RotationX roll.
            bl.LocalAxis(ref vX, ref vY, ref vZ, coordinateSystem.RotationX);
            
            //vX ... main direction
            vX *= dim;
            vY *= dim;
            vZ *= dim;

            BuildingMath.Math.Vector3D v = coordinateSystem.Origin;

            BuildingMath.Math.Vector3D end;
            end = vX + v;
            end = vY + v;
            end = vZ + v;


            // All three arrows take vX's length, so they share one size.
            double vLength = vX.GetLength();
            devDept.Eyeshot.Standard.Entity arrowX = this.CreateArrow(vLength, colorX, v.X, v.Y, v.Z, vX);
            devDept.Eyeshot.Standard.Entity arrowY = this.CreateArrow(vLength, colorY, v.X, v.Y, v.Z, vY);
            devDept.Eyeshot.Standard.Entity arrowZ = this.CreateArrow(vLength, colorZ, v.X, v.Y, v.Z, vZ);
            
            sysBlock.Entities.Add(arrowX);
            sysBlock.Entities.Add(arrowY);
            sysBlock.Entities.Add(arrowZ);
            
            m_MVP.Blocks.Add(sysBlock);

            // Identity reference: the arrows are already in model coordinates inside the block.
            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            transformation.Reset();
            devDept.Eyeshot.Standard.Entity blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, sysBlock.Name);
            blockref.Selectable = false;
            m_MVP.Entities.Add(blockref);

        }

        /// <summary>
        /// Returns a ConicBar entity from start to end in the given colour.
        /// </summary>
        private object createLine(BuildingMath.Math.Vector3D start, BuildingMath.Math.Vector3D end, System.Drawing.Color color)
        {
            return new ConicBar(start.X, start.Y, start.Z, end.X, end.Y, end.Z, 10.0, 10.0, 10, color);
        }

        /// <summary>
        /// Extrudes one non-variable steel region of a bracing member along local X from
        /// RegionPosition.X and returns its outer outline through profile. It returns null and
        /// leaves profile unchanged when there is no section table or the section is variable.
        /// </summary>
        private Entity BracingSectionRegion(SectionRegion sectionRegion, ref Point2D[] profile)
        {
            // The region's parent chain leads three levels up to its linear element, whose
            // RotationAngle rolls the profile.
            LinearElement linEl = (LinearElement)sectionRegion.Parent.Parent.Parent;
            if(m_sectHash==null)
            {
                return null;
            }
            SectionType st = (SectionType)m_sectHash[sectionRegion.Section_ID];
            BeamSectionTypeBase bst = st as BeamSectionTypeBase;
            if (!bst.IsVariable)
            {
                // The visitor fills GeneratedDataOut with the outer outline and GeneratedDataIn
                // with a hole outline or null.
                bst.ProfileStart.Accept(m_profileVisitor);

                Mesh m = new Mesh();
                Point2D[] prof = m_profileVisitor.GeneratedDataOut;
                Point2D[][] prof2 = new Point2D[1][];
                prof2[0] = m_profileVisitor.GeneratedDataIn;
                // A null inner outline gives a solid face; otherwise the face gets that single
                // hole.
                if (m_profileVisitor.GeneratedDataIn == null)
                {
                    m.MakeFace(prof, null);
                }
                else
                {
                    m.MakeFace(prof, prof2);
                }

                // The outline is turned by -90 and then by the member's roll while still in XY.
                // Extruding along -Z by the region length and then rotating -90 about Y swings
                // that run onto local X, and MoveX offsets it to the region's position.
                m.RotateZ(-90);
                m.RotateZ(-linEl.RotationAngle);
                m.Color = this.m_ColorBrace;
                m.FlipNormal();
                m.Extrude(-sectionRegion.Length);
                m.RotateY(-90);
                m.MoveX(sectionRegion.RegionPosition.X);
                profile = prof;
                return m;
            }
            return null;
        }

        /// <summary>
        /// Draws every bracing member into one block, keeps per-member profile snap candidates,
        /// then places snap spheres at the bracing's snap point and at each member's end nodes. A
        /// bracing with no members draws nothing and adds no snaps.
        /// </summary>
        private void Bracing(Bracing bracing)
        {
            int count = bracing.BracingElements.NumberOfChildren;
            if (count <= 0)
            {
                return;
            }
            // Block and reference are non-selectable, so picking works only through the snap
            // spheres.
            Block block = new Block(bracing.Name);
            block.Selectable = false;
            // Keys are fresh per-member lists, so lookup is by list reference and every member
            // gets its own entry.
            System.Collections.Hashtable snapClusters = new System.Collections.Hashtable();
            for (int i = 0; i < count; i++)
            {
                BracingElement linEl =
                    (BracingElement)bracing.BracingElements[i];
                // The start node is where the oriented mesh is placed.
                double x = linEl.Line.SNode.X;
                double y = linEl.Line.SNode.Y;
                double z = linEl.Line.SNode.Z;
                devDept.Eyeshot.Geometry.Vector3D v = MVP_Transformer.Vector3D_2_MVPVector3D(linEl.Line.Direction);
                // xyAngle holds the angle from the XY plane and xyAngleFrom the plan angle. The
                // mesh is tilted about Y first, then turned about Z, then moved, the same order as
                // in LinearElement.
                double xyAngle = v.AngleFromXY();
                double xyAngleFrom = v.AngleInXY();
                Point2D[] firstProfile = null;
                Point2D[] lastProfile = null;
                Point2D[] prof=null;
                for (int j = 0; j < linEl.SectionRegions.NumberOfChildren; j++)
                {
                    devDept.Eyeshot.Standard.Entity extrudedProfile = this.BracingSectionRegion((SectionRegion)linEl.SectionRegions[j],
                        ref prof);
                    if (extrudedProfile != null)
                    {
                        extrudedProfile.RotateY(-xyAngle);
                        extrudedProfile.RotateZ(xyAngleFrom);
                        extrudedProfile.Move(x, y, z);
                        block.Entities.Add(extrudedProfile);
                        // First and last profiles are kept only when those end regions produced a
                        // mesh; a null region at an end leaves that end without profile snaps.
                        if (j == 0)
                        {
                            firstProfile = prof;
                        }
                        if (j == linEl.SectionRegions.NumberOfChildren - 1)
                        {
                            lastProfile = prof;
                        }
                    }
                }

                // Each member starts its own candidate list, since AddSnaps appends to arPoints.
                arPoints.Clear();

                //must add here the three points for snap
                if (firstProfile != null)
                {
                    this.AddSnaps(firstProfile, 0);
                }
                // The end snaps are placed along the axis at 0 and at the element length. A null
                // profile here (no section table, or a variable section) adds no snaps.
                if (lastProfile != null)
                {
                    this.AddSnaps(lastProfile, linEl.Length());
                }

                // Copies the candidates because arPoints is cleared again for the next member.
                System.Collections.ArrayList l = new System.Collections.ArrayList();
                for (int p = 0; p < arPoints.Count; p++)
                {
                    BuildingMath.Math.Vector3D vv = (BuildingMath.Math.Vector3D)(BuildingMath.Vector)arPoints[p];
                    l.Add(vv);
                }
                snapClusters.Add(l, linEl);
            }


            this.m_MVP.Blocks.Add(block);

            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            transformation.Reset();
            devDept.Eyeshot.Standard.BlockReference blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, bracing.Name);
            blockref.Selectable = false;
            this.m_MVP.Entities.Add(blockref);
            m_MVP.RescaleModel();

            // Ensures the shared sphere block exists before any reference to it is made.
            this.CreateBaseSnap();

            // Axis line of the coordinate system; MoveToLocal with RotationX turns global points
            // into that frame, so CoordinateSystem must be set here whatever UseCoordinateSystem
            // says.
            BuildingMath.Math.Vector3D vSt = coordinateSystem.Origin;
            BuildingMath.Math.Vector3D vEn = coordinateSystem.Origin + coordinateSystem.Direction;

            BuildingGeometry.Line l2 = new BuildingGeometry.Line(new Node(vSt.X,vSt.Y,vSt.Z),new Node(vEn.X,vEn.Y,vEn.Z));
            if (bracing != null)
            {
                ISnapContainer snap = bracing as ISnapContainer;
                // The bracing's own snap point is added first and pre-selected.
                BuildingMath.Vector ii = (BuildingMath.Vector)l2.MoveToLocal((BuildingMath.Math.Vector3D)snap.SnapPoint, coordinateSystem.RotationX);
                this.AddPossibleSnap(ii, snap.SnapPoint, true);
                for (int i = 0; i < count; i++)
                {
                    BracingElement lEl = (BracingElement)bracing.BracingElements[i];
                    // End nodes equal to the snap point are skipped so that point keeps a single
                    // sphere. Nodes shared between members are not deduplicated, so such a node
                    // gets one sphere per member end.
                    if ((BuildingMath.Vector)lEl.Line.SNode.V != snap.SnapPoint)
                    {
                        ii = (BuildingMath.Vector)l2.MoveToLocal(lEl.Line.SNode.V, coordinateSystem.RotationX);
                        this.AddPossibleSnap(ii, Transformer.IPoint_2_Vector(lEl.Line.SNode), false);
                    }
                    if ((BuildingMath.Vector)lEl.Line.ENode.V != snap.SnapPoint)
                    {
                        ii = (BuildingMath.Vector)l2.MoveToLocal(lEl.Line.ENode.V, coordinateSystem.RotationX);
                        this.AddPossibleSnap(ii, Transformer.IPoint_2_Vector(lEl.Line.ENode), false);
                    }
                }

                // Candidates are member-local (axial, Y, X); MoveToGlobal with the member's roll
                // places them in the model, and MoveToLocal then gives their coordinate-system
                // form.
                if (m_add_extra_points)
                {
                    foreach (object o in snapClusters.Keys)
                    {
                        System.Collections.ArrayList ar = o as System.Collections.ArrayList;
                        BracingElement lEl = (BracingElement)snapClusters[ar];
                        foreach (object o2 in ar)
                        {
                            BuildingMath.Math.Vector3D ld = (BuildingMath.Math.Vector3D)o2;
                            BuildingMath.Vector mv = (BuildingMath.Vector)lEl.Line.MoveToGlobal(ld, lEl.RotationAngle);
                            ii = (BuildingMath.Vector)l2.MoveToLocal((BuildingMath.Math.Vector3D)mv, coordinateSystem.RotationX);
                            if (mv != snap.SnapPoint)
                            {
                                this.AddPossibleSnap(ii, mv, false);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a slab mesh of the section's thickness centred on the area's plane. It places
        /// snaps at the slab's snap point and at its polygon vertices, using the global point for
        /// both the local and the global value.
        /// </summary>
        private void Slab(Slab slab)
        {
            Block block = new Block(slab.Name);

            Mesh m = null;
            // Floor slabs get the floor colour; any other value gets the roof colour.
            if (slab.Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.FLOOR)
            {
                m = new Mesh(this.m_ColorSlabFloor);
            }
            else
            {
                m = new Mesh(this.m_ColorSlabRoof);
            }

            Area area = slab.Area;
            int n = area.Polygon.Count;
            int gn = n;
            // A triangle is padded to four points with the midpoint of the edge from the third
            // vertex back to the first: A,B,C becomes A,B,C,mid(C,A), then closed with A.
            if (n == 3)
            {
                gn++;//add one point due to strange rendering bug
            }

            // With fewer than three vertices the method returns before anything reaches the
            // viewport.
            if (gn < 3)
            {
                return;
            }

            if (gn > 0)
            {


                // One extra slot repeats the first point to close the outline.
                Point3D[] p = new Point3D[gn + 1];
                for (int i = 0; i < n; i++)
                {
                    p[i] = new Point3D(MVP_Transformer.Vector3D_2_MVPVector3D(area.Polygon[i].V));
                }
                p[gn] = p[0];
                if (n == 3)
                {
                    BuildingGeometry.Line l2 = new BuildingGeometry.Line(area.Polygon[2], area.Polygon[0]);
                    BuildingGeometry.IPoint ii = l2.GetMiddle();
                    p[gn - 1] = new Point3D(ii.X, ii.Y, ii.Z);
                }
                double thick = 0.0;
                // Without a section table the thickness stays 0 and the slab is flat; otherwise
                // the entry is read as a PlateSectionType.
                if (m_sectHash != null)
                {
                    BuildingStruct.Section.PlateSectionType
                         plSec = (PlateSectionType)m_sectHash[slab.Section_ID];
                    thick = plSec.Thickness;
                }

                devDept.Eyeshot.Geometry.Vector3D normal = MVP_Transformer.Vector3D_2_MVPVector3D(area.Plane.Normal);

                double extrusion_depth = thick;
                m.MakeFace(p, null, normal);
                // Normalised after MakeFace has used it, so the offsets below are exact multiples
                // of the thickness.
                normal.Normalize();
                // Shifting by half the thickness against the normal and then extruding one full
                // thickness along it centres the slab on the plane; thickness 200 spans -100 to
                // +100 along the normal.
                devDept.Eyeshot.Geometry.Vector3D v1 = extrusion_depth * normal;
                devDept.Eyeshot.Geometry.Vector3D centralize = -0.5 * extrusion_depth * normal;
                m.Move(centralize);
                m.Extrude(v1);


                block.Entities.Add(m);

                this.m_MVP.Blocks.Add(block);

                devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
                devDept.Eyeshot.Standard.BlockReference blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, slab.Name);
                blockref.Selectable = false;
                this.m_MVP.Entities.Add(blockref);
                m_MVP.RescaleModel();

                this.CreateBaseSnap();


                // vBase is the half-thickness offset; subtracting and adding it gives each
                // vertex's corner on the two slab faces for the extra snaps.
                BuildingMath.Vector vBase = new BuildingMath.Vector(centralize.X,
                    centralize.Y, centralize.Z
                    );
                BuildingMath.Vector vFirst = new BuildingMath.Vector(slab.SnapPoint);
                // Unlike linear elements, slab snaps skip the coordinate-system conversion and
                // pass the global point as the local value too.
                this.AddPossibleSnap(vFirst, vFirst, true);
                for (int i = 0; i < n; i++)
                {
                    vFirst = new BuildingMath.Vector(area.Polygon[i].V.XYZ);
                    // Vertices equal to the snap point are skipped so it keeps only its
                    // pre-selected sphere.
                    if (vFirst != slab.SnapPoint)
                    {
                        this.AddPossibleSnap(vFirst, vFirst,false);
                    }
                    if (m_add_extra_points)
                    {
                        vFirst = new BuildingMath.Vector(area.Polygon[i].V.XYZ);
                        BuildingMath.Vector cc = vFirst - vBase;
                        if (cc != slab.SnapPoint)
                        {
                            this.AddPossibleSnap(cc, cc,false);
                        }
                        vFirst = new BuildingMath.Vector(area.Polygon[i].V.XYZ);
                        cc = vFirst + vBase;
                        if (cc != slab.SnapPoint)
                        {
                            this.AddPossibleSnap(cc, cc,false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a wall as its area polygon extruded by the section thickness and centred on the
        /// wall plane; without a section table it returns before anything is added.
        /// </summary>
        private void ShearWall(ShearWall wall)
        {
            Block block = new Block(wall.Name);

            Mesh m = new Mesh();
            double thick = 0.0;
            if (m_sectHash == null)
            {
                return;
            }
            // The entry is read as a ShearWallSectionType, and its Thickness drives the extrusion.
            BuildingStruct.Section.ShearWallSectionType swSec = (ShearWallSectionType)m_sectHash[wall.Section_ID];
            thick = swSec.Thickness;



            Area area = wall.Area;
            int n = area.Polygon.Count;
            // n+1 slots, the last repeating the first point to close the outline.
            System.Drawing.PointF[] p = new System.Drawing.PointF[n + 1];
            BuildingMath.Math.Vector3D[] points3D = new BuildingMath.Math.Vector3D[n];
            BuildingMath.Math.Vector3D firstPoint = new BuildingMath.Math.Vector3D();
            BuildingMath.Math.Geometry3D.Plane plane = area.Plane;
            BuildingMath.Math.Vector3D normalVector = plane.Normal;
            // The plan angle and the angle from XY of the wall normal, each less 90, are applied
            // with opposite sign to lay the polygon onto XY. A normal at plan angle 90 and
            // elevation 0 gives offsets 0 and -90, so only a +90 rotation about X applies.
            double normalVectorInXY = normalVector.AngleInXY();
            double normalVectorFromXY = ((BuildingMath.Math.Vector3D)area.Plane.Normal).AngleFromXY();

            double normalVectorInXY_norm = normalVectorInXY - 90;
            double normalVectorFromXY_norm = normalVectorFromXY - 90;


            for (int i = 0; i < n; i++)
            {
                points3D[i] = new BuildingMath.Math.Vector3D(area.Polygon[i].X,
                                    area.Polygon[i].Y, area.Polygon[i].Z);
                if (i == 0)
                {
                    firstPoint = new BuildingMath.Math.Vector3D(points3D[0]);
                }
                // Points are taken relative to the first vertex, which the final Move restores.
                points3D[i] = points3D[i] - firstPoint;
                points3D[i].RotateZ(-normalVectorInXY_norm);
                points3D[i].RotateX(-normalVectorFromXY_norm);
            }
            for (int i = 0; i < n; i++)
            {
                // Z is dropped and the flat outline is built from X and Y in single precision.
                p[i] = new System.Drawing.PointF((float)(points3D[i].X), (float)(points3D[i].Y));
            }
            p[n] = p[0];
            m.MakeFace(p);
            m.Color = this.m_ColorWall;
            // The face is lowered by half the thickness and then extruded one thickness along Z,
            // centring the solid on the wall plane.
            m.MoveZ(-thick / 2);
            m.Extrude(thick);
            // The rotations are applied in reverse order with the opposite sign, which undoes the
            // flattening before the first vertex is added back.
            m.RotateX(normalVectorFromXY_norm);
            m.RotateZ(normalVectorInXY_norm);
            m.Move(firstPoint.X, firstPoint.Y, firstPoint.Z);
            block.Entities.Add(m);

            this.m_MVP.Blocks.Add(block);

            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            devDept.Eyeshot.Standard.BlockReference blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, wall.Name);
            blockref.Selectable = false;
            this.m_MVP.Entities.Add(blockref);
            m_MVP.RescaleModel();

            this.CreateBaseSnap();


            // Wall snaps, like slab snaps, pass the global point for both values.
            this.AddPossibleSnap(wall.SnapPoint, wall.SnapPoint, true);
            for (int i = 0; i < n; i++)
            {
                BuildingMath.Vector v = new BuildingMath.Vector(area.Polygon[i].V.XYZ);
                if (v != wall.SnapPoint)
                {
                    this.AddPossibleSnap(v, v,false);
                }
                if (m_add_extra_points)
                {
                    // For extra snaps only the plan rotation is undone. A normal lying in XY then
                    // points along Y, so ±thick/2 in Y reaches both wall faces before the rotation
                    // and first vertex are restored.
                    BuildingMath.Math.Vector3D v2 = (BuildingMath.Math.Vector3D)v;
                    v2 -= firstPoint;
                    v2.RotateZ(-normalVectorInXY_norm);


                    BuildingMath.Math.Vector3D component = new BuildingMath.Math.Vector3D(v2);
                    component.Y += thick / 2;
                    component.RotateZ(normalVectorInXY_norm);
                    component += firstPoint;
                    if ((BuildingMath.Vector)component != wall.SnapPoint)
                    {
                        this.AddPossibleSnap((BuildingMath.Vector)component, (BuildingMath.Vector)component,false);
                    }

                    component = new BuildingMath.Math.Vector3D(v2);
                    component.Y -= thick / 2;
                    component.RotateZ(normalVectorInXY_norm);
                    component += firstPoint;
                    if ((BuildingMath.Vector)component != wall.SnapPoint)
                    {
                        this.AddPossibleSnap((BuildingMath.Vector)component, (BuildingMath.Vector)component,false);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the section table once, from the first host that is a ModelComponent with a
        /// mediator and a construction reference; the table is then kept for all later elements.
        /// </summary>
        private void Initialize(object host)
        {
            if (this.m_sectHash == null)
            {
                if (host is BuildingKernel.ModelComponent)
                {
                    BuildingKernel.ModelComponent mco = (host as BuildingKernel.ModelComponent);
                    if (mco.Mediator != null)
                    {
                        if (mco.Mediator.ConstructionReference != null)
                        {
                            m_sectHash = mco.Mediator.ConstructionReference.Sections;
                        }
                    }
                }
            }
        }

        #region CreateBaseSnap

        /// <summary>
        /// Creates the sphere block (radius 33.3, 10 stacks and slices) only when the viewport has
        /// no block named SnapBase, so every snap across elements and visits shares one block.
        /// </summary>
        private void CreateBaseSnap()
        {
            if (!this.BaseSnapExists())
            {
                m_snapBlock = new devDept.Eyeshot.Block("SnapBase");


                devDept.Eyeshot.Standard.Mesh m = new devDept.Eyeshot.Standard.Mesh();
                m.Color = m_Color;
                double rad = 33.3;
                int slices, stacks;
                slices = stacks = 10;
                m.MakeSphere(rad, stacks, slices);
                this.m_snapBlock.Entities.Add(m);
                this.m_MVP.Blocks.Add(this.m_snapBlock);
            }
        }

        /// <summary>
        /// Linear search by name over the viewport's blocks.
        /// </summary>
        private bool BaseSnapExists()
        {
            foreach (devDept.Eyeshot.Block b in this.m_MVP.Blocks)
            {
                if (b.Name == "SnapBase")
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region AddPossibleSnap

        /// <summary>
        /// Places a selectable reference to SnapBase translated to the global point. It records in
        /// MVP_IdTable a line from the local point to the global point, so both coordinates can be
        /// read back from the picked entity. CreateBaseSnap must run first so the named block
        /// exists.
        /// </summary>
        private void AddPossibleSnap(BuildingMath.Vector local_data_point, BuildingMath.Vector global_data_point, bool select)
        {
            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            transformation.Translate(global_data_point.X, global_data_point.Y, global_data_point.Z);
            devDept.Eyeshot.Standard.BlockReference blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, "SnapBase");
            blockref.Selectable = true;
            // True only for an element's own snap point, which starts selected.
            blockref.Selected = select;
            this.m_MVP.Entities.Add(blockref);
            m_MVP.MVP_IdTable.Add(blockref, new BuildingGeometry.Line(
                Transformer.Vector_2_Point(local_data_point),
                Transformer.Vector_2_Point(global_data_point)
                ));
        }
        #endregion



        #region Beam
        /// <summary>
        /// Steel and composite beams; the non-selectable block is named after the beam and filled
        /// by LinearElement.
        /// </summary>
        private void Beam(BuildingStruct.Beam beam)
        {
            Block block = new Block(beam.Name);
            block.Selectable = false;
            this.LinearElement(beam, block);
        }
        #endregion

        #region ConcreteBeam
        /// <summary>
        /// Concrete beams share the linear path; their colour and visitor are chosen in
        /// SectionRegion.
        /// </summary>
        private void ConcreteBeam(BuildingStruct.ConcreteBeam beam)
        {
            Block block = new Block(beam.Name);
            block.Selectable = false;
            this.LinearElement(beam, block);
        }
        #endregion

        #region ConcreteColumn
        private void ConcreteColumn(BuildingStruct.ConcreteColumn col)
        {
            Block block = new Block(col.Name);
            block.Selectable = false;
            this.LinearElement(col,  block);
        }
        #endregion

        #region StripFoundation
        /// <summary>
        /// Strip footings share the linear path; SectionRegion applies their half-height drop.
        /// </summary>
        private void StripFoundation(BuildingStruct.StripFoundation beam)
        {
            Block block = new Block(beam.Name);
            block.Selectable = false;
            this.LinearElement(beam,  block);
        }
        #endregion

        #region Column
        private void Column(BuildingStruct.Column column)
        {

            Block block = new Block(column.Name);
            block.Selectable = false;
            this.LinearElement(column, block);
        }
        #endregion


        #region LinearElement
        /// <summary>
        /// Draws each section region, oriented along the element's line and placed at its start
        /// node, then adds the block, a reference and the snaps. SectionRegion collects profile
        /// candidates at level 0 for the first region and at the line length for the last, so a
        /// single-region element gets both.
        /// </summary>
        private void LinearElement(BuildingStruct.LinearElement elem, Block b)
        {
            double x = elem.Line.SNode.X;
            double y = elem.Line.SNode.Y;
            double z = elem.Line.SNode.Z;
            devDept.Eyeshot.Geometry.Vector3D v = MVP_Transformer.Vector3D_2_MVPVector3D(elem.Line.Direction);
            double xyAngle = v.AngleFromXY();
            double xyAngleFrom = v.AngleInXY();
            for (int i = 0; i < elem.SectionRegions.NumberOfChildren; i++)
            {
                bool addFront=i==0;
                bool addBehind=(i==elem.SectionRegions.NumberOfChildren-1);
                    
                devDept.Eyeshot.Standard.Entity extrudedProfile = this.SectionRegion((SectionRegion)elem.SectionRegions[i],addFront,addBehind,0,elem.Line.Length());
                if (extrudedProfile != null)
                {
                    // Tilt about Y by the angle from XY, then turn about Z by the plan angle, then
                    // move to the start node; a different order would misplace the mesh.
                    extrudedProfile.RotateY(-xyAngle);
                    extrudedProfile.RotateZ(xyAngleFrom);
                    extrudedProfile.Move(x, y, z);
                    b.Entities.Add(extrudedProfile);
                }
            }
            this.m_MVP.Blocks.Add(b);

            devDept.Eyeshot.Geometry.Transformation transformation = new devDept.Eyeshot.Geometry.Transformation();
            transformation.Reset();
            devDept.Eyeshot.Standard.BlockReference blockref = new devDept.Eyeshot.Standard.BlockReference(transformation, elem.Name);
            blockref.Selectable = false;
            this.m_MVP.Entities.Add(blockref);
            m_MVP.RescaleModel();

            this.CreateBaseSnap();

            // Local coordinates come from the coordinate system's axis line and RotationX, so
            // CoordinateSystem must be set.
            BuildingMath.Math.Vector3D vSt = coordinateSystem.Origin;
            BuildingMath.Math.Vector3D vEn = coordinateSystem.Origin + coordinateSystem.Direction;

            BuildingGeometry.Line l2 = new BuildingGeometry.Line(new Node(vSt.X, vSt.Y, vSt.Z), new Node(vEn.X, vEn.Y, vEn.Z));
            // Elements that are not ISnapContainer get a mesh but no snap spheres.
            if (elem is ISnapContainer)
            {
                ISnapContainer snap = elem as ISnapContainer;
                BuildingMath.Math.Vector3D ii = l2.MoveToLocal((BuildingMath.Math.Vector3D)snap.SnapPoint, coordinateSystem.RotationX);
                this.AddPossibleSnap((BuildingMath.Vector)ii, snap.SnapPoint, true);
                BuildingMath.Vector localPoint=new BuildingMath.Vector();
                // End nodes that coincide with the snap point are skipped so it keeps only its
                // pre-selected sphere.
                if ((BuildingMath.Vector)elem.Line.SNode.V != snap.SnapPoint)
                {
                    localPoint = (BuildingMath.Vector)l2.MoveToLocal(elem.Line.SNode.V, coordinateSystem.RotationX);
                    this.AddPossibleSnap(localPoint, Transformer.IPoint_2_Vector(elem.Line.SNode), false);
                }
                if ((BuildingMath.Vector)elem.Line.ENode.V != snap.SnapPoint)
                {
                    localPoint = (BuildingMath.Vector)l2.MoveToLocal(elem.Line.ENode.V, coordinateSystem.RotationX);
                    this.AddPossibleSnap(localPoint, Transformer.IPoint_2_Vector(elem.Line.ENode), false);
                }

                if (m_add_extra_points)
                {
                    foreach (object o2 in arPoints)
                    {
                        BuildingMath.Vector ld = (BuildingMath.Vector)o2;
                        // Candidates are (axial, Y, X) in element space; MoveToGlobal with the
                        // roll angle gives the model point, and MoveToLocal gives the frame point.
                        ii = elem.Line.MoveToGlobal((BuildingMath.Math.Vector3D)ld, elem.RotationAngle);
                        localPoint = (BuildingMath.Vector)l2.MoveToLocal(ii, coordinateSystem.RotationX);
                        if ((BuildingMath.Vector)ii != snap.SnapPoint)
                        {
                            this.AddPossibleSnap(localPoint, (BuildingMath.Vector)ii, false);
                        }

                    }
                }
            }
        }
        #endregion

        #region SectionRegion
        /// <summary>
        /// Builds the extruded mesh for one region from its section type: concrete sections go
        /// through a per-kind concrete visitor, non-variable beam sections and column sections
        /// through the steel visitor. It returns null without a section table or when no branch
        /// builds a mesh, as with a variable beam section; a null result adds no snaps.
        /// </summary>
        private devDept.Eyeshot.Standard.Entity SectionRegion(BuildingStruct.SectionRegion sectionRegion, bool addFront, bool addBack, double addFrontLevel, double addBackLevel)
        {
            if (m_sectHash == null)
            {
                return null;
            }
            SectionType st = (SectionType)m_sectHash[sectionRegion.Section_ID];
            BuildingStruct.LinearElement lin_el =
                (BuildingStruct.LinearElement)sectionRegion.Parent.Parent.Parent;

            // The concrete test comes before the beam test, so a section matching both takes this
            // branch.
            if (st is BuildingStruct.Section.ConcreteBeamSectionTypeBase)
            {
                BuildingStruct.Section.ConcreteBeamSectionTypeBase cBeam =
                    st as BuildingStruct.Section.ConcreteBeamSectionTypeBase;
                ViewLayer.Visitor.ConcreteProfileMVPOglVisitor prVisitor = null;
                {
                    // The visitor is picked by the owning element's kind, and each kind has its
                    // own instance.
                    if (lin_el is StripFoundation)
                    {
                        prVisitor = this.m_concrete_strip_profile_visitor;
                    }
                    else if (lin_el is ConcreteBeam)
                    {
                        prVisitor = this.m_concrete_beam_profile_visitor;
                    }
                    else if (lin_el is ConcreteColumn)
                    {
                        prVisitor = this.m_concrete_column_profile_visitor;
                    }
                }
                cBeam.Profile.Accept(prVisitor);

                Mesh m = new Mesh();
                Point2D[] profile = prVisitor.GeneratedDataOut;
                Point2D[][] prof2 = new Point2D[1][];
                prof2[0] = prVisitor.GeneratedDataIn;
                if (prVisitor.GeneratedDataIn == null)
                {
                    m.MakeFace(profile, null);
                }
                else
                {
                    m.MakeFace(profile, prof2);
                }

                if (lin_el is StripFoundation)
                {
                    m.Color = m_ColorStrip;
                }
                else if (lin_el is ConcreteBeam)
                {
                    m.Color = m_ColorConcreteBeam;
                }
                else if (lin_el is ConcreteColumn)
                {
                    m.Color = m_ColorConcreteColumn;

                }

                // Strip footings are shifted down by half the profile height before rotation; a
                // height of 600 moves the outline by -300 in Y.
                m.FlipNormal();
                double nrr = 0.0;
                if (lin_el is StripFoundation)
                {
                    nrr = cBeam.Profile.ProfileHeight() / 2.0;
                    m.MoveY(-nrr);
                }
                m.RotateZ(-90);
                m.RotateZ(-lin_el.RotationAngle);
                m.Extrude(-sectionRegion.Length);
                m.RotateY(-90);
                m.MoveX(sectionRegion.RegionPosition.X);

                // The snap outline gets the same Y shift so snaps match the mesh; for other kinds
                // nrr is 0 and nothing changes.
                for (int i = 0; i < profile.Length; i++)
                {
                    profile[i].Y -= nrr;
                }

                // Snaps go at addFrontLevel for the first region and addBackLevel for the last;
                // middle regions add none.
                if (addFront)
                {
                    AddSnaps(profile, addFrontLevel);
                }
                if (addBack)
                {
                    AddSnaps(profile, addBackLevel);
                }
                return m;
            }
            else if (st is BuildingStruct.Section.BeamSectionTypeBase)
            {
                BuildingStruct.Section.BeamSectionTypeBase bst =
                    st as BuildingStruct.Section.BeamSectionTypeBase;
                if (!bst.IsVariable)
                {
                    bst.ProfileStart.Accept(m_profileVisitor);

                    Mesh m = new Mesh();
                    Point2D[] profile = m_profileVisitor.GeneratedDataOut;
                    Point2D[][] prof2 = new Point2D[1][];
                    prof2[0] = m_profileVisitor.GeneratedDataIn;
                    if (m_profileVisitor.GeneratedDataIn == null)
                    {
                        m.MakeFace(profile, null);
                    }
                    else
                    {
                        m.MakeFace(profile, prof2);
                    }
                    // Colour depends on beam role (primary or secondary) and kind (steel,
                    // otherwise composite).
                    if ((lin_el as Beam).BeamType == BEAM_TYPE.PRIMARY)
                    {
                        if (lin_el is SteelBeam)
                        {
                            m.Color = m_ColorBeam;
                        }
                        else
                        {
                            m.Color = m_ColorCompositeBeam;
                        }
                    }
                    else
                    {
                        if (lin_el is SteelBeam)
                        {
                            m.Color = m_ColorBeamSecondary;
                        }
                        else
                        {
                            m.Color = m_ColorCompositeBeamSecondary;
                        }
                    }
                    m.RotateZ(-90);
                    m.RotateZ(-lin_el.RotationAngle);
                    m.FlipNormal();
                    m.Extrude(-sectionRegion.Length);
                    m.RotateY(-90);
                    m.MoveX(sectionRegion.RegionPosition.X);
                    if (addFront)
                    {
                        AddSnaps(profile, addFrontLevel);
                    }
                    if (addBack)
                    {
                        AddSnaps(profile, addBackLevel);
                    }
                    return m;
                }
            }
            // Column sections use the same steel visitor; unlike the beam branch, no FlipNormal is
            // applied.
            if (st is BuildingStruct.Section.ColumnSectionType)
            {
                BuildingStruct.Section.ColumnSectionType col_sec = st as BuildingStruct.Section.ColumnSectionType;
                col_sec.Profile.Accept(m_profileVisitor);

                Mesh m = new Mesh();
                Point2D[] profile = m_profileVisitor.GeneratedDataOut;
                Point2D[][] prof2 = new Point2D[1][];
                prof2[0] = m_profileVisitor.GeneratedDataIn;
                if (m_profileVisitor.GeneratedDataIn == null)
                {
                    m.MakeFace(profile, null);
                }
                else
                {
                    m.MakeFace(profile, prof2);
                }
                m.Color = m_ColorSteelColumn;
                m.RotateZ(-90);
                m.RotateZ(-lin_el.RotationAngle);
                m.Extrude(-sectionRegion.Length);
                m.RotateY(-90);
                m.MoveX(sectionRegion.RegionPosition.X);
                if (addFront)
                {
                    AddSnaps(profile, addFrontLevel);
                }
                if (addBack)
                {
                    AddSnaps(profile, addBackLevel);
                }
                return m;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Turns a profile outline at axial level zLevel into snap candidates: outline points lying
        /// on its bounding rectangle, the rectangle's corners, and its edge midpoints. Each is
        /// stored with X and Z swapped so the axial level comes first; outline point (100,200) at
        /// level 5000 becomes (5000,200,100).
        /// </summary>
        private void AddSnaps(Point2D[] profile, double zLevel)
        {
            BuildingGeometry.Polygon pp = new BuildingGeometry.Polygon();
            for (int i = 0; i < profile.Length; i++)
            {
                pp.Add(new BuildingGeometry.Point(profile[i].X, profile[i].Y, zLevel));
            }

            // Rows 0 and 1 of the bounding cube are taken as opposite corners ia and ib, and the
            // rectangle runs ia, (ib.X,ia.Y), ib, (ia.X,ib.Y) at zLevel.
            double[,] cube = pp.BoundingCube(1.0f);
            BuildingGeometry.IPoint ib = new BuildingGeometry.Point(cube[1, 0], cube[1, 1], cube[1, 2]);
            BuildingGeometry.IPoint ia = new BuildingGeometry.Point(cube[0, 0], cube[0, 1], cube[0, 2]);
            BuildingGeometry.Polygon pl = new BuildingGeometry.Polygon();
            pl.Add(ia);
            pl.Add(new BuildingGeometry.Point(ib.X, ia.Y, zLevel));
            pl.Add(ib);
            pl.Add(new BuildingGeometry.Point(ia.X, ib.Y, zLevel));

            // The last profile point is not tested, and points on the rectangle are added without
            // a duplicate check.
            for (int i = 0; i < profile.Length - 1; i++)
            {
                if(pl.PointOnPolygon(pp[i]))
                {
                    BuildingMath.Math.Vector3D k = new BuildingMath.Math.Vector3D(pp[i].V);
                    BuildingMath.Vector vv = new BuildingMath.Vector(k.Z, k.Y, k.X);
                    this.arPoints.Add(vv);
                }
            }

            // Corners and midpoints are added only when not already present, so a rectangular
            // profile's corners appear once.
            foreach (BuildingGeometry.Point i in pl)
            {
                BuildingMath.Math.Vector3D vOld = new BuildingMath.Math.Vector3D(i.V);
                BuildingMath.Vector vNew = new BuildingMath.Vector(vOld.Z, vOld.Y, vOld.X);
                if (!this.IsContainedAlready(vNew))
                {
                    this.arPoints.Add(vNew);
                }
            }

            // Enumerating the polygon as a polyline yields its edges, and each edge's midpoint
            // becomes a candidate.
            foreach (BuildingGeometry.Line l in (BuildingGeometry.PolyLine<BuildingGeometry.Line>)pl)
            {
                BuildingMath.Math.Vector3D vOld = new BuildingMath.Math.Vector3D(l.GetMiddle().V);
                BuildingMath.Vector vNew = new BuildingMath.Vector(vOld.Z, vOld.Y, vOld.X);
                if (!this.IsContainedAlready(vNew))
                {
                    this.arPoints.Add(vNew);
                }
            }
        }

        /// <summary>
        /// Linear scan of arPoints using the vector type's == operator.
        /// </summary>
        private bool IsContainedAlready(BuildingMath.Vector v)
        {
            foreach (BuildingMath.Vector vv in this.arPoints)
            {
                if (vv == v)
                {
                    return true;
                }
            }
            return false;
        }



        #region Composite
        /// <summary>
        /// Hands each child back to this visitor through Accept, in child order.
        /// </summary>
        private void Composite(BuildingKernel.Composite host)
        {
            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }
        #endregion

        #endregion

#region ICoordinateSystemContainer Members

        /// <summary>
        /// True gives localized mode (arrows drawn, walls and slabs skipped); false draws walls and
        /// slabs without the arrows.
        /// </summary>
        public bool UseCoordinateSystem
        {
            get
            {
                return this.is_localized;
            }
            set
            {
                this.is_localized = value;
            }
        }

        #endregion
    }
}
