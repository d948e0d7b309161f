/*
 * Renders the active beam with legacy OpenGL by walking the construction tree as a visitor.
 * Composites push their scaled translation and rotations and recurse. Beam visits its subtree
 * twice, first opaque with depth writes and then blended without them, and m_DrawTransparent tells
 * every handler which pass is running. Section and connector regions keep their geometry in
 * display lists, cached in a context object stored on the node and rebuilt only while the node's
 * CONeedsUpdate flag is set. Segments leave a translation on the matrix stack, so consecutive
 * segments chain along the beam.
 */
using System;
using System.Collections;
using System.Drawing;
using OpenGL;
using ElleDor;
using Global_Classes;
using Global_Classes.Database_Access;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Visitor.OGLVisitor_Context_Object;

namespace EC4_Beam.Visitor
{
    public class OGLVisitor : OGLVisitorBase
    {
        #region Member Fields

        /// <summary>
        /// Tells each handler which of Beam's two passes is running: false for the opaque pass,
        /// true for the blended pass. Each handler draws only the parts that belong to the current
        /// pass.
        /// </summary>
        private bool m_DrawTransparent;

        /// <summary>
        /// Excluded from serialization, as are the reinforcement cube and cyl1 below. cone1 and
        /// cyl1 are recreated by null checks before use.
        /// </summary>
        [NonSerialized]
		private Cone cone1;
        
        [NonSerialized]
        private Cube m_reinforcementCube;

        /// <summary>
        /// One unit cube serves every stiffener; SetDims resizes it before each draw.
        /// </summary>
        private Cube StiffenerCube;
        
        [NonSerialized]
        private Cylinder cyl1;

        #endregion

        #region Properties

        public bool DrawTransparent
        {
            get { return m_DrawTransparent; }
            set { m_DrawTransparent = value; }
        }

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// cyl1 is not created here; the handlers that need it create it on first use.
        /// </summary>
        public OGLVisitor(uint renderMode, bool drawShaded, Construction construction)
            : base(renderMode, drawShaded, construction)
        {
            cone1 = new Cone();
            StiffenerCube = new Cube(1, 1, 1);
            m_reinforcementCube = new Cube(1, 1, 1);

            m_DrawTransparent = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Dispatches on the simple type name only, not on namespace or base classes, so a subclass
        /// with a different name is ignored. Root, Segments and plain Composite share the composite
        /// path; Beam gets the two-pass path.
        /// </summary>
        public override void Visit(Object host)
        {
            string typeName = host.GetType().Name;
            switch (typeName)
            {
                case "Composite": { Composite((Global_Classes.Composite)host); break; }
                case "Beam": { Beam((EC4_Beam.Construction_Data_Structure.Composite_Children.Beam)host); break; }
                case "Root": { Composite((Global_Classes.Composite)host); break; }
                case "Segments": { Composite((Global_Classes.Composite)host); break; }
                case "SectionRegion": { SectionRegion((EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion)host); break; }
                case "Segment": { Segment((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)host); break; }
                case "Stiffeners": { Stiffeners((EC4_Beam.Construction_Data_Structure.Leaf_Children.Stiffeners)host); break; }
                case "Support": { Support((EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)host); break; }
                case "TemporarySupport": { TemporarySupport((EC4_Beam.Construction_Data_Structure.Leaf_Children.TemporarySupport)host); break; }
                case "ConnectorRegion": { ConnectorRegion((EC4_Beam.Construction_Data_Structure.Leaf_Children.ConnectorRegion)host); break; }
            }
        }


        /// <summary>
        /// When host.Draw is false, the whole subtree is skipped. Otherwise the node's scaled
        /// translation and its X, Y and Z rotations stay on the matrix stack while the children are
        /// visited, so child positions are relative to this node. The final pop restores the parent
        /// matrix and also discards any offsets left behind by Segment children.
        /// </summary>
        private void Composite(Global_Classes.Composite host)
        {
            if (host.Draw)
            {
                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                for (int i = 0; i < host.NumberOfChildren; i++)
                    host[i].Accept(this);

                GL.glPopMatrix();
            }
        }

        /// <summary>
        /// Visits the beam subtree twice. The opaque pass fills the depth buffer first. The blended
        /// pass then tests against that buffer but writes no depth, so opaque parts in front still
        /// hide transparent concrete, while transparent surfaces in the same pass do not hide one
        /// another. Blending and depth writes are reset at the end so that later drawing is
        /// unaffected.
        /// </summary>
        private void Beam(EC4_Beam.Construction_Data_Structure.Composite_Children.Beam host)
        {
            // non Transparent Objects should be drawn first
            DrawTransparent = false;
            Composite(host);

            // Transparent Objects should drawn secondly and with non writing to depth buffer
            GL.glEnable(GL.GL_BLEND);
            GL.glDepthMask(GL.GL_FALSE);
            DrawTransparent = true;
            Composite(host);
            GL.glDepthMask(GL.GL_TRUE);
            GL.glDisable(GL.GL_BLEND);
        }

        private void ConcentratedLoad(ConcentratedLoad host)
        {
            if (!m_DrawTransparent)
            {
                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor3f(1, 0, 0);
                GL.glDisable(GL.GL_LIGHTING);

                GL.glBegin(GL.GL_LINES);
                GL.glVertex3d(0, 0, 0);
                GL.glVertex3d(0, -host.Intensity * m_OGLScaleFactor, 0);
                GL.glEnd();
                
                // restore lighting
                GL.glEnable(GL.GL_LIGHTING);

                if (cone1 == null) 
                    cone1 = new Cone();

                GL.glRotated(180, 1, 0, 0);
                GL.glTranslated(0, -1, 0);
                cone1.Draw(.15, 1);

                GL.glPopMatrix();
            }
        }

        private void DistributedLoad(DistributedLoad host)
        {
            if (m_DrawTransparent)
            {
                // Check VisitorContextObject
                //   Create new if neccessary
                //   Check NeedsUpdate and Update Geometry if needed

                if (host.VisitorContextObjects == null)
                {
                    host.VisitorContextObjects = new Hashtable();
                }

                OGLDistributedLoadCO oGLDistributedLoadeCO = (OGLDistributedLoadCO)host.VisitorContextObjects[this.ToString()];

                if (oGLDistributedLoadeCO == null)
                {
                    oGLDistributedLoadeCO = new OGLDistributedLoadCO();
                    host.VisitorContextObjects.Add(this.ToString(), oGLDistributedLoadeCO);

                    oGLDistributedLoadeCO.GenerateGeometry(host);
                    host.CONeedsUpdate = false;
                }
                else if (host.CONeedsUpdate)
                {
                    oGLDistributedLoadeCO.GenerateGeometry(host);
                    host.CONeedsUpdate = false;
                }

                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor4f(1, 0.5f, 0, 0.9f);
                OGLStockDrawing.DrawObject(oGLDistributedLoadeCO.Fv, oGLDistributedLoadeCO.Frec, m_OGLScaleFactor);

                GL.glPopMatrix();
            }
        }

        private void MomentZ(MomentZ host)
        {
            if (!m_DrawTransparent)
            {
                float k = 0;
                Vector center = new Vector(0, 0, 0);
                float r = 150; // mm
                float alpha = -320;

                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                if (host.Moment < 0)
                {
                    GL.glRotated(180, 0, 1, 0);
                }

                GL.glColor3f(1, 0, 0);

                int ar = 40;
                double phi = k * 3.14159265 / 180;
                double dphi = alpha * 3.14159265 / (180 * (int)ar);

                double xc = center.X;
                double yc = center.Y;

                GL.glDisable(GL.GL_LIGHTING);
                GL.glBegin(GL.GL_LINES);

                double xlast = 0;
                double ylast = 0;
                for (int i = 1; i < ar; ++i)
                {
                    if (i == 1)
                    {
                        GL.glVertex3d((xc + r * System.Math.Cos(phi)) * m_OGLScaleFactor, (yc + r * System.Math.Sin(phi)) * m_OGLScaleFactor, 0);
                    }
                    else
                    {
                        GL.glVertex3d(xlast, ylast, 0);
                    }

                    xlast = (xc + r * System.Math.Cos(phi)) * m_OGLScaleFactor;
                    ylast = (yc + r * System.Math.Sin(phi)) * m_OGLScaleFactor;

                    GL.glVertex3d((xc + r * System.Math.Cos(phi)) * m_OGLScaleFactor, (yc + r * System.Math.Sin(phi)) * m_OGLScaleFactor, 0);
                    phi += dphi;
                }

                GL.glEnd();

                // Draw Arrow at end of Moment
                GL.glBegin(GL.GL_LINES);

                GL.glVertex3d((xc + r * System.Math.Cos(phi)) * m_OGLScaleFactor, (yc + r * System.Math.Sin(phi)) * m_OGLScaleFactor, 0);
                GL.glVertex3d((xc + (r - 30) * System.Math.Cos(phi + 0.3)) * m_OGLScaleFactor, (yc + (r - 30) * System.Math.Sin(phi + 0.3)) * m_OGLScaleFactor, 0);

                GL.glEnd();

                GL.glBegin(GL.GL_LINES);

                GL.glVertex3d((xc + r * System.Math.Cos(phi)) * m_OGLScaleFactor, (yc + r * System.Math.Sin(phi)) * m_OGLScaleFactor, 0);
                GL.glVertex3d((xc + (r + 30) * System.Math.Cos(phi + 0.3)) * m_OGLScaleFactor, (yc + (r + 30) * System.Math.Sin(phi + 0.3)) * m_OGLScaleFactor, 0);

                GL.glEnd();

                GL.glEnable(GL.GL_LIGHTING);

                GL.glPopMatrix();
            }
        }

        /// <summary>
        /// The region's geometry lives in an OGLSectionRegionCO, kept in the node's
        /// VisitorContextObjects table under this visitor's ToString() text, so it survives from
        /// frame to frame.
        /// </summary>
        private void SectionRegion(SectionRegion host)
        {
            #region Generate VisitorContextObject

            if (host.VisitorContextObjects == null)
            {
                host.VisitorContextObjects = new Hashtable();
            }

            // The Hashtable indexer returns null for a missing key, which triggers the creation
            // below.
            OGLSectionRegionCO oGLSectionRegionCO = (OGLSectionRegionCO)host.VisitorContextObjects[this.ToString()];

            if (oGLSectionRegionCO == null)
            {
                oGLSectionRegionCO = new OGLSectionRegionCO(r_Construction);
                host.VisitorContextObjects.Add(this.ToString(), oGLSectionRegionCO);
            }

            #endregion

            #region Update VisitorContextObject if needed

            // Lists are rebuilt only while CONeedsUpdate is set, and a newly created context
            // object depends on that flag too; ClearNeedsUpdateVisitor sets it on every node. Both
            // lists are compiled in the same call and then the flag is cleared. With Beam's order,
            // the opaque pass therefore rebuilds everything and the blended pass only replays the
            // transparent list.
            if (host.CONeedsUpdate && oGLSectionRegionCO != null)
            {
                // The old list names are released before new ones are generated, so repeated
                // rebuilds do not keep piling up lists.
                GL.glDeleteLists(oGLSectionRegionCO.OpaqueDisplayList, 1);
                GL.glDeleteLists(oGLSectionRegionCO.TransparentDisplayList,1);

                oGLSectionRegionCO.OpaqueDisplayList = GL.glGenLists(1);
                oGLSectionRegionCO.TransparentDisplayList = GL.glGenLists(1);

                // GenerateGeometry has to run before compiling, because DrawSectionRegion draws
                // from the profiles it stores on the context object.
                oGLSectionRegionCO.GenerateGeometry(host);

                GL.glNewList(oGLSectionRegionCO.OpaqueDisplayList, GL.GL_COMPILE);
                // Every GL call that DrawSectionRegion issues is recorded, including translations
                // it never undoes. Its database lookups run only now, at compile time, and not on
                // every frame.
                DrawSectionRegion(ref oGLSectionRegionCO, ref host, false);
                GL.glEndList();

                GL.glNewList(oGLSectionRegionCO.TransparentDisplayList, GL.GL_COMPILE);
                DrawSectionRegion(ref oGLSectionRegionCO, ref host, true);
                GL.glEndList();

                host.CONeedsUpdate = false;
            }
            #endregion

            #region Draw SectionRegion
            // The push and pop around the list call hold in the translations left inside the
            // compiled list.
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
            GL.glRotated(host.Rotation.X, 1, 0, 0);
            GL.glRotated(host.Rotation.Y, 0, 1, 0);
            GL.glRotated(host.Rotation.Z, 0, 0, 1);

            if (m_DrawTransparent)
            {
                GL.glCallList(oGLSectionRegionCO.TransparentDisplayList);
            }
            else
            {
                GL.glCallList(oGLSectionRegionCO.OpaqueDisplayList);
            }

            GL.glPopMatrix();
            #endregion            
        }

        /// <summary>
        /// In the opaque pass only, draws a dimension line offset 300 in +y with an arrow at each
        /// end. After the final pop it translates by the segment length and leaves that on the
        /// stack, so the next segment under the same composite starts where this one ends. For
        /// example, segments of 4000 and 3000 shift the second one by 40 GL units (4000 × 0.01) on
        /// top of its own Position.
        /// </summary>
        private void Segment(Segment host)
        {
            if (!DrawTransparent)
            {
                double dx = 300;

                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor4f(0, 1, 0, 1);
                GL.glDisable(GL.GL_LIGHTING);

                // 1st arrow
                GL.glPushMatrix();
                GL.glTranslated(0, dx*m_OGLScaleFactor, 0);
                GL.glRotatef(-90, 0, 0, 1);
                OGLStockDrawing.DrawArrow(dx * m_OGLScaleFactor);
                GL.glPopMatrix();

                // Definition line
                GL.glBegin(GL.GL_LINES);
                GL.glVertex3d(0, dx * m_OGLScaleFactor, 0);
                GL.glVertex3d(host.Length * m_OGLScaleFactor, dx * m_OGLScaleFactor, 0);
                GL.glEnd();

                // 2nd arrow
                GL.glTranslated(host.Length * m_OGLScaleFactor, 0, 0);

                // The translation to the far end is already applied at this point, so the second
                // arrow sits at the end of the segment.
                GL.glPushMatrix();
                GL.glTranslated(0, dx * m_OGLScaleFactor, 0);
                GL.glRotatef(-90, 0, 0, 1);
                OGLStockDrawing.DrawArrow(dx * m_OGLScaleFactor);
                GL.glPopMatrix();

                GL.glEnable(GL.GL_LIGHTING);
                GL.glPopMatrix();
                
                // This lies outside every push/pop in the method, so the offset lasts until the
                // parent composite pops.
                GL.glTranslated(host.Length * m_OGLScaleFactor, 0, 0);
            }
        }

        /// <summary>
        /// Each row of StiffenerTable is one stiffener. Column 0 is unboxed straight to double, so
        /// it must hold a boxed double giving the position along the beam.
        /// </summary>
        private void Stiffeners(Stiffeners host)
        {
            if (!DrawTransparent)
            {
                // d trims the plate: its thickness becomes Thickness − d, its height the steel
                // height − 2d, and its top sits d below the top of the section.
                double d = 1; // mm Overhang


                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor3f(0.75f, 0, 0);
                for (int i = 0, ilen = host.StiffenerTable.Rows.Count; i < ilen; i++)
                {
                    double dPos = (double)host.StiffenerTable.Rows[i][0];

                    GL.glPushMatrix();
                    // Centres the plate on dPos along x and puts its top d below the depth of
                    // steel plus concrete at that position. The helpers take dPos as a position
                    // along the whole beam.
                    GL.glTranslated(((dPos - host.Thickness / 2) - 0) * m_OGLScaleFactor, -(GetInacurateSteelHeightAt(dPos) + GetInacurateConcreteHeightAt(dPos) - d) * m_OGLScaleFactor, 0);
                    // The width across the beam is the interpolated web thickness plus
                    // WidthFromWeb on each side. For example, tw 10 and WidthFromWeb 80 give 170
                    // before scaling.
                    StiffenerCube.SetDims((host.Thickness - d) * m_OGLScaleFactor, (GetInacurateSteelHeightAt(dPos) - d * 2) * m_OGLScaleFactor, (GetInacurateWebThicknessAt(dPos) + host.WidthFromWeb * 2) * m_OGLScaleFactor);
                    StiffenerCube.Draw();
                    GL.glPopMatrix();
                }

                GL.glPopMatrix();
            }
        }

        /// <summary>
        /// Opaque pass only. dy is the steel plus concrete depth at the support's x, so the symbol
        /// starts below the section. A short yellow line of length dx runs down from there, and a
        /// cone follows below it.
        /// </summary>
        private void Support(Support host)
        {
            if (!DrawTransparent)
            {
                double dx = 10;
                double dy = GetInacurateSteelHeightAt(host.Position.X) + GetInacurateConcreteHeightAt(host.Position.X);

                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, (host.Position.Y - dy) * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor3f(1, 1, 0);
                GL.glDisable(GL.GL_LIGHTING);

                GL.glBegin(GL.GL_LINES);
                GL.glVertex3d(0, 0, 0);
                GL.glVertex3d(0, -dx * m_OGLScaleFactor, 0);
                GL.glEnd();

                // restore lighting
                GL.glEnable(GL.GL_LIGHTING);

                if (cone1 == null) 
                    cone1 = new Cone();

                // The offset adds an unscaled 0.5 GL units to the scaled line length, so the cone
                // lands 0.6 units below the support point. OGLNameVisitor uses the same −0.5
                // offset to place the label.
                GL.glTranslated(0, -0.5 - dx * m_OGLScaleFactor, 0);
                cone1.Draw(.5, .5);

                GL.glPopMatrix();
            }
        }

        /// <summary>
        /// Placed like Support but drawn in green. The line runs all the way down to the cylinder,
        /// 0.5 + dx × scale below the section underside.
        /// </summary>
        private void TemporarySupport(TemporarySupport host)
        {
            if (!DrawTransparent)
            {
                double dx = 10;
                double dy = GetInacurateSteelHeightAt(host.Position.X) + GetInacurateConcreteHeightAt(host.Position.X);

                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, (host.Position.Y - dy) * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor3f(0, 1, 0);
                GL.glDisable(GL.GL_LIGHTING);

                GL.glBegin(GL.GL_LINES);
                GL.glVertex3d(0, 0, 0);
                GL.glVertex3d(0, -0.5 - dx * m_OGLScaleFactor, 0);
                GL.glEnd();

                // restore lighting
                GL.glEnable(GL.GL_LIGHTING);

                if (cyl1 == null) 
                    cyl1 = new Cylinder();

                GL.glTranslated(0, -0.5 - dx * m_OGLScaleFactor, 0);
                cyl1.Draw(.5, .1);

                GL.glPopMatrix();
            }
        }

        /// <summary>
        /// Connector geometry is cached like SectionRegion's, but with only two lists: the whole
        /// region and a single connector. The region is drawn in the opaque pass only.
        /// </summary>
        private void ConnectorRegion(ConnectorRegion host)
        {
            #region Generate VisitorContextObject

            if (host.VisitorContextObjects == null)
            {
                host.VisitorContextObjects = new Hashtable();
            }

            OGLConnectorRegionCO oGLConnectorRegionCO = (OGLConnectorRegionCO)host.VisitorContextObjects[this.ToString()];

            if (oGLConnectorRegionCO == null)
            {
                oGLConnectorRegionCO = new OGLConnectorRegionCO(r_Construction);
                host.VisitorContextObjects.Add(this.ToString(), oGLConnectorRegionCO);
            }

            #endregion

            #region Update VisitorContextObject if needed

            // The flag is tested before the pass check, so whichever pass first finds it set
            // performs the rebuild.
            if (host.CONeedsUpdate && oGLConnectorRegionCO != null)
            {
                GL.glDeleteLists(oGLConnectorRegionCO.OpaqueDisplayList, 1);
                GL.glDeleteLists(oGLConnectorRegionCO.SingleConnectorList, 1);

                oGLConnectorRegionCO.OpaqueDisplayList = GL.glGenLists(1);
                oGLConnectorRegionCO.SingleConnectorList = GL.glGenLists(1);

                // The single-connector list is compiled first, because the region list compiled
                // next calls it once for each connector position.
                GL.glNewList(oGLConnectorRegionCO.SingleConnectorList, GL.GL_COMPILE);
                // The concrete height is taken at the region's start, and every connector in the
                // region shares it.
                DrawConnector(host.Position.X);
                GL.glEndList();

                GL.glNewList(oGLConnectorRegionCO.OpaqueDisplayList, GL.GL_COMPILE);
                DrawConnectors(host,oGLConnectorRegionCO);
                GL.glEndList();

                host.CONeedsUpdate = false;
            }
            #endregion

            #region Draw ConnectorRegion

            // The rebuild above can run in either pass, but drawing happens only in the opaque
            // one.
            if (!m_DrawTransparent)
            {
                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1, 0, 0);
                GL.glRotated(host.Rotation.Y, 0, 1, 0);
                GL.glRotated(host.Rotation.Z, 0, 0, 1);

                GL.glColor3f(1, 1, 0);
                GL.glCallList(oGLConnectorRegionCO.OpaqueDisplayList);

                GL.glPopMatrix();
            }

            #endregion
        }

        /// <summary>
        /// Places connectors over the part of the connector region that each section region covers,
        /// in coordinates relative to the connector region's start. Nothing is drawn unless
        /// ConnectorDistanceAlongBeam is positive, since that value is the step of the placement
        /// loop below.
        /// </summary>
        private void DrawConnectors(ConnectorRegion host, OGLConnectorRegionCO co)
        {
            SectionRegion currentSectionRegion;
            SectionType currentSection;

            double dPos = 0;

            #region Compute vertical Position SectionRegion

            if (host.ConnectorDistanceAlongBeam > 0)
            {
                for (int i = 0, nSectionRegions = r_Construction.ActiveBeam.SectionRegions.NumberOfChildren; i < nSectionRegions; i++)
                {
                    currentSectionRegion = (SectionRegion)r_Construction.ActiveBeam.SectionRegions[i];

                    // The overlap of this section region with the connector region runs from the
                    // larger start to the smaller end. For example, a section at 0–4000 with
                    // connectors at 3000–6000 gives 3000–4000, and a next section at 4000–9000
                    // gives 4000–6000.
                    double dBeginSecReg = currentSectionRegion.Position.X;
                    double dEndSecReg = currentSectionRegion.Position.X + currentSectionRegion.Length;

                    double dBeginConnReg = host.Position.X;
                    double dEndConnReg = host.Position.X + host.Length;

                    double dBeginSubConnReg = 0;
                    double dEndSubConnReg = 0;

                    // prüfe in welcher Section Region (i) der Beginn des Consreg beginnt
                    if (dBeginSecReg >= dBeginConnReg)
                    {
                        dBeginSubConnReg = dBeginSecReg;
                    }
                    else if (dBeginSecReg < dBeginConnReg)
                    {
                        dBeginSubConnReg = dBeginConnReg;
                    }

                    // prüfe in welcher Section Region (i) der End des Consreg endet
                    if (dEndSecReg >= dEndConnReg)
                    {
                        dEndSubConnReg = dEndConnReg;
                    }
                    else if (dEndSecReg < dEndConnReg)
                    {
                        dEndSubConnReg = dEndSecReg;
                    }

                    // Sonderfall
                    if (r_Construction.ActiveBeam.GetLength() == dEndSecReg)
                    {
                        // When this section region ends exactly at the beam length, the overlap
                        // end is set to the connector region's end, even if that lies past the
                        // section's end.
                        dEndSubConnReg = dEndConnReg;
                    }
                        

                    // An empty or negative overlap, as for a section region that lies outside the
                    // connector region, draws nothing.
                    if (dBeginSubConnReg < dEndSubConnReg)
                    {
                        currentSection = (SectionType)r_Construction.Sections[currentSectionRegion.Section_ID];

                        GL.glPushMatrix();

                        // Centres the rows across the beam. With 3 rows at spacing 100, the first
                        // row starts at −100, giving rows at −100, 0 and 100.
                        GL.glTranslated(0, 0, -host.ConnectorDistanceTransversal * (host.NumberOfRows - 1) * m_OGLScaleFactor / 2); // Berücksichtigung der allgemeinen Dübelposition z

                        double dTopFlangePosition;

                        // Both branches give the overlap start measured from the connector
                        // region's start, which is 0 when the two coincide.
                        if (host.Position.X == dBeginSubConnReg)
                        {
                            dTopFlangePosition = 0;
                        }
                        else
                        {
                            dTopFlangePosition = dBeginSubConnReg - host.Position.X;
                        }

                        // For a transversal iron sheet, the first connector moves ISheet_bwe plus
                        // half of ISheet_bwc past the overlap start.
                        if (currentSection.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET && currentSection.IronSheetOrientation == ORIENTATION.TRANSVERSAL)
                        {
                            dPos = dTopFlangePosition + (currentSection.ISheet_bwe + currentSection.ISheet_bwc / 2);
                        }
                        else
                        {
                            dPos = dTopFlangePosition;
                        }

                        GL.glTranslated(dPos * m_OGLScaleFactor, 0, 0);


                        // für die Anzahl von Dübelreihenzahl
                        for (int i2 = 0; i2 < host.NumberOfRows; i2++)
                        {
                            double localPos = 0; // Position des Dübels auf dem Consreg

                            GL.glPushMatrix(); // für die Dübellängsspezifische Position


                            // Places connectors from 0 while localPos ≤ overlap length − spacing.
                            // For example, an overlap of 1000 with spacing 150 gives 6 connectors
                            // at 0, 150, …, 750, because 900 exceeds 850.
                            for (; localPos <= dEndSubConnReg - dBeginSubConnReg - host.ConnectorDistanceAlongBeam; localPos += host.ConnectorDistanceAlongBeam)
                            {
                                GL.glCallList(co.SingleConnectorList);
                                GL.glTranslated(host.ConnectorDistanceAlongBeam * m_OGLScaleFactor, 0, 0);
                            }

                            // Popping returns to the start of the row before stepping across by
                            // the transversal spacing, so every row begins at the same x.
                            GL.glPopMatrix();
                            GL.glTranslated(0, 0, host.ConnectorDistanceTransversal * m_OGLScaleFactor);

                        }
                        GL.glPopMatrix();
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Builds one stud at the current origin, starting at y = −concrete height, which is the
        /// level where DrawSectionRegion puts the top of the steel. It draws a body cylinder of
        /// total height minus head height, then stacks the head cylinder on top. Each Draw call's
        /// first argument is half a diameter and its second a height.
        /// </summary>
        private void DrawConnector(double x)
        {
            if (cyl1 == null) 
                cyl1 = new Cylinder();

            GL.glPushMatrix();

            GL.glTranslated(0, -GetInacurateConcreteHeightAt(x) * m_OGLScaleFactor, 0);

            cyl1.Draw(r_Construction.ActiveBeam.ConnectorBodyDiameter / 2 * m_OGLScaleFactor, (r_Construction.ActiveBeam.ConnectorTotalHeight - r_Construction.ActiveBeam.ConnectorHeadHeight) * m_OGLScaleFactor);
            GL.glTranslated(0, (r_Construction.ActiveBeam.ConnectorTotalHeight - r_Construction.ActiveBeam.ConnectorHeadHeight) * m_OGLScaleFactor, 0);
            cyl1.Draw(r_Construction.ActiveBeam.ConnectorHeadDiameter / 2 * m_OGLScaleFactor, r_Construction.ActiveBeam.ConnectorHeadHeight  * m_OGLScaleFactor);

            GL.glPopMatrix();

        }

        /// <summary>
        /// Records a section region's geometry and is called only while a display list is
        /// compiling. The opaque variant draws bars, iron-sheet ribs, the steel profile and the
        /// top, bottom and side plates. The transparent variant draws the concrete deck, the
        /// concrete between ribs and the side concrete. The parameter hides the DrawTransparent
        /// property, so the compile-time choice decides what is recorded, not the current pass.
        /// Later translations are never undone, so the order of the blocks below matters.
        /// </summary>
        private void DrawSectionRegion(ref OGLSectionRegionCO co, ref SectionRegion host, bool DrawTransparent)
        {
            // Each bar is drawn 2 shorter than the span it crosses and shifted by half of that, 1,
            // from the end.
            double dOverhangSizeEachRebarSide = -2;

            SectionType currentSection = (SectionType)r_Construction.Sections[host.Section_ID];

            // Slab widths on the two sides of the beam axis. The L layers spread bars in z from
            // +bf1 toward −bf2.
            float bf1 = (float)r_Construction.ActiveBeam.Concretebe1;
            float bf2 = (float)r_Construction.ActiveBeam.Concretebe2;

            // Rib pitch of the iron sheet; a pitch of zero turns off the rib loops below.
            double dSheetPitch = currentSection.ISheet_bwe + currentSection.ISheet_bwc;

            if (!DrawTransparent)
            {
                if (cyl1 == null)
                {
                    cyl1 = new Cylinder();
                }

                double l;

                GL.glColor3f(1, 0, 0);
                // Lookups through this facade happen during list compilation, so their results are
                // stored in the list as fixed numbers.
                var DBA = new DatabaseFacade();

                #region Armature L1 (oben auf 1)
                GL.glPushMatrix();
                GL.glTranslated(0, -currentSection.Armature1Pos * m_OGLScaleFactor, 0); // Höhe
                GL.glTranslated((host.Length + dOverhangSizeEachRebarSide / 2) * m_OGLScaleFactor, 0, 0); // Länge
                GL.glRotated(90, 0, 0, 1);

                l = DBA.GetReinforcementArea(currentSection.ArmatureL1Designation);
                var diameter = DBA.GetReinforcementDiameter(currentSection.ArmatureL1Designation);

                // Bar spacing is one bar's area divided by ArmatureAs1. For example, a bar area of
                // 113 with ArmatureAs1 0.565 gives a spacing of 200.
                var dd = l / currentSection.ArmatureAs1; // Abstand der Bewehrung


                GL.glTranslated(0, 0, bf1 * m_OGLScaleFactor); // Berücksichtigung der Consreg Breite - z

                // Starts at z = bf1 and steps −dd before each bar. With bf1 = bf2 = 1000 and dd =
                // 200, i runs 0 … 1600, drawing 9 bars from z = 800 down to −800.
                for (double i = 0; i < bf1 + bf2 - dd; i += dd) // breitenspezifische Bewehrung anzahl n
                {
                    GL.glTranslated(0, 0, -dd * m_OGLScaleFactor);
                    cyl1.Draw(diameter / 2 * m_OGLScaleFactor, (host.Length + dOverhangSizeEachRebarSide) * m_OGLScaleFactor);

                }
                GL.glPopMatrix();
                #endregion

                #region Armature L2 (unten auf 2)
                GL.glPushMatrix();
                // The second longitudinal layer, laid out exactly like L1 but using the L2
                // designation, ArmatureAs2 and Armature2Pos.
                GL.glTranslated(0, -currentSection.Armature2Pos * m_OGLScaleFactor, 0);
                GL.glTranslated((host.Length + dOverhangSizeEachRebarSide / 2) * m_OGLScaleFactor, 0, 0);
                GL.glRotated(90, 0, 0, 1);

                var l2 = DBA.GetReinforcementArea(currentSection.ArmatureL2Designation);
                var diameter2 = DBA.GetReinforcementDiameter(currentSection.ArmatureL2Designation);

                var dd2 = l2 / currentSection.ArmatureAs2; // Abstand der Bewehrung

                GL.glTranslated(0, 0, bf1 * m_OGLScaleFactor); // Berücksichtigung der Consreg Breite - z

                for (double i = 0; i < bf1 + bf2 - dd2; i += dd2) // breitenspezifische Bewehrung anzahl n
                {
                    GL.glTranslated(0, 0, -dd2 * m_OGLScaleFactor);
                    cyl1.Draw(diameter2 / 2 * m_OGLScaleFactor, (host.Length + dOverhangSizeEachRebarSide) * m_OGLScaleFactor);
                }

                GL.glPopMatrix();

                #endregion

                #region Armature T1 (oben längs)
                GL.glPushMatrix();

                // Transverse bars. After the two rotations each bar spans bf1 + bf2 less the
                // overhang, starting 1 in from −bf2.
                GL.glTranslated(0, -currentSection.ArmatureT1Pos * m_OGLScaleFactor, 0); // referenz: oberkante des Profils - höhe - von oben nach unten
                GL.glTranslated(0, 0, -(bf2 + dOverhangSizeEachRebarSide / 2) * m_OGLScaleFactor);
                GL.glRotated(90, 0, 1, 0);
                GL.glRotated(90, 0, 0, 1);

                var l22 = DBA.GetReinforcementArea(currentSection.ArmatureT1Designation);
                var diameter22 = DBA.GetReinforcementDiameter(currentSection.ArmatureT1Designation);

                var dd22 = l22 / currentSection.ArmatureAt1; // Abstand der Bewehrung

                GL.glTranslated(0, 0, host.Length * m_OGLScaleFactor);

                // Bars are placed back from the region's far end every dd22 while i < Length −
                // dd22. For example, a length of 1000 with spacing 250 gives 3 bars, at 750, 500
                // and 250.
                for (double i = 0; i < host.Length - dd22; i += dd22) // Hier Anzhal Berechnung - Rest
                {
                    GL.glTranslated(0, 0, -dd22 * m_OGLScaleFactor);
                    cyl1.Draw(diameter22 / 2 * m_OGLScaleFactor, (bf1 + bf2 + dOverhangSizeEachRebarSide) * m_OGLScaleFactor);
                }

                GL.glPopMatrix();
                #endregion

                #region Armature T2 (unten längs)
                GL.glPushMatrix();

                // The second transverse layer, laid out like T1 but using the T2 designation,
                // ArmatureAt2 and ArmatureT2Pos.
                GL.glTranslated(0, -currentSection.ArmatureT2Pos * m_OGLScaleFactor, 0); // (negatibe) referenz: oberkante des Profils - höhe
                GL.glTranslated(0, 0, -(bf2 + dOverhangSizeEachRebarSide / 2) * m_OGLScaleFactor);
                GL.glRotated(90, 0, 1, 0);
                GL.glRotated(90, 0, 0, 1);

                var l2Cop = DBA.GetReinforcementArea(currentSection.ArmatureT2Designation);
                var diameterCop = DBA.GetReinforcementDiameter(currentSection.ArmatureT2Designation);

                var dd2Cop = l2Cop / currentSection.ArmatureAt2; // Abstand der Bewehrung

                GL.glTranslated(0, 0, host.Length * m_OGLScaleFactor);

                for (double i = 0; i < host.Length - dd2Cop; i += dd2Cop) // Hier Anzhal Berechnung - Rest
                {
                    GL.glTranslated(0, 0, -dd2Cop * m_OGLScaleFactor);
                    cyl1.Draw(diameterCop / 2 * m_OGLScaleFactor, (bf1 + bf2 + dOverhangSizeEachRebarSide) * m_OGLScaleFactor);
                }

                GL.glPopMatrix();
                #endregion
            }

            if (DrawTransparent)
            {
                #region Draw ConcreteDeck
                // The concrete deck is extruded over the region length after a 90° turn about y.
                // The prefab base slab is added only for PREFAB_CONCRETE_BASE, and a null section
                // is skipped.
                GL.glPushMatrix();

                    GL.glRotated(90, 0, 1, 0);
                    GL.glColor4f(.5f, .5f, .5f, .66f);
                    if (co.CSect != null)
                    {
                        OGLStockDrawing.DrawExtrusion(co.CSect, (float)host.Length, false, m_OGLScaleFactor);
                    }

                    if (currentSection.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
                    {
                        GL.glColor4f(.5f, .5f, .5f, .66f);

                        if (co.CSlabSect != null)
                        {
                            OGLStockDrawing.DrawExtrusion(co.CSlabSect, (float)host.Length, false, m_OGLScaleFactor);
                        }
                    }
                GL.glPopMatrix();
                #endregion
            }

            #region Draw IronSheet
            // Polygon offset separates the sheet faces in depth from the concrete surfaces drawn
            // in the same place.
            GL.glEnable(GL.GL_POLYGON_OFFSET_FILL);

            if (currentSection.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
            {
                // Longitudinal sheet: ribs run along the beam. The first rib sits bu/2 of the
                // start profile from the axis, and more follow every dSheetPitch toward the bf2
                // edge. The pattern is then repeated after a 180° turn about y, bounded by bf1.
                if (currentSection.IronSheetOrientation == ORIENTATION.LONGITUDINAL)
                {
                    GL.glPushMatrix();
                        GL.glRotated(90, 0, 1, 0);

                        GL.glPushMatrix(); // moving to first

                            GL.glTranslated(currentSection.ProfileStart.bu / 2 * m_OGLScaleFactor, 0, 0);

                            if (!DrawTransparent)
                            {
                                GL.glColor3f(.8f, .8f, .8f);
                                OGLStockDrawing.DrawExtrusion(co.CIronSheetSect, (float)host.Length, false, m_OGLScaleFactor); // Drawfirst

                            }

                            // Only this first rib adds CIronSheetConcLong in the blended pass;
                            // later ribs add only CIronSheetConcSect.
                            if (DrawTransparent)
                            {
                                GL.glColor4f(.5f, .5f, .5f, .66f);

                                OGLStockDrawing.DrawExtrusion(co.CIronSheetConcLong, (float)host.Length, true, m_OGLScaleFactor);
                                OGLStockDrawing.DrawExtrusion(co.CIronSheetConcSect, (float)host.Length, true, m_OGLScaleFactor); // Draw for first

                            }


                            // The ribs after the first one. With bu 200, pitch 300 and bf2 1500, i
                            // takes 100, 400 and 700 and stops at 1000, so three more ribs follow
                            // on this side.
                            if (dSheetPitch != 0)
                            {
                                // moving
                                for (double i = currentSection.ProfileStart.bu / 2; i < bf2 - dSheetPitch * 2; i += dSheetPitch)
                                {
                                    GL.glTranslated(dSheetPitch * m_OGLScaleFactor, 0, 0);

                                    if (!DrawTransparent)
                                    {
                                        GL.glColor3f(.8f, .8f, .8f);
                                        OGLStockDrawing.DrawExtrusion(co.CIronSheetSect, (float)host.Length, false, m_OGLScaleFactor);

                                    }
                                    
                                    if (DrawTransparent)
                                    {
                                        GL.glColor4f(.5f, .5f, .5f, .66f);
                                        OGLStockDrawing.DrawExtrusion(co.CIronSheetConcSect, (float)host.Length, true, m_OGLScaleFactor);
                                    }

                                }
                            }

                        GL.glPopMatrix();
                        // The 180° turn reverses the extrusion direction. The −Length shift that
                        // follows lines the reversed extrusions up with the region's span again.
                        GL.glRotated(180, 0, 1, 0);

                        GL.glPushMatrix(); // moving to first
                            GL.glTranslated(0, 0, -host.Length * m_OGLScaleFactor);

                            GL.glTranslated(currentSection.ProfileStart.bu / 2 * m_OGLScaleFactor, 0, 0);

                            if (!DrawTransparent)
                            {
                                GL.glColor3f(.8f, .8f, .8f);
                                OGLStockDrawing.DrawExtrusion(co.CIronSheetSect, (float)host.Length, false, m_OGLScaleFactor); // Draw first

                            }

                            if (DrawTransparent)
                            {
                                GL.glColor4f(.5f, .5f, .5f, .66f);
                                OGLStockDrawing.DrawExtrusion(co.CIronSheetConcSect, (float)host.Length, true, m_OGLScaleFactor);

                            }


                            if (dSheetPitch != 0)
                            {
                                for (double i = currentSection.ProfileStart.bu / 2; i < bf1 - dSheetPitch * 2; i += dSheetPitch)
                                {
                                    GL.glTranslated(dSheetPitch * m_OGLScaleFactor, 0, 0);

                                    if (!DrawTransparent)
                                    {
                                        GL.glColor3f(.8f, .8f, .8f);
                                        OGLStockDrawing.DrawExtrusion(co.CIronSheetSect, (float)host.Length, false, m_OGLScaleFactor);
                                    }

                                    if (DrawTransparent)
                                    {
                                        GL.glColor4f(.5f, .5f, .5f, .66f);
                                        OGLStockDrawing.DrawExtrusion(co.CIronSheetConcSect, (float)host.Length, true, m_OGLScaleFactor);
                                    }
                                }
                            }
                        GL.glPopMatrix();
                    GL.glPopMatrix();
                }
                else if (currentSection.IronSheetOrientation == ORIENTATION.TRANSVERSAL)
                {
                    // Transversal sheet: each rib spans the full width bf1 + bf2, starting at z =
                    // −bf2, with one rib every pitch while i ≤ Length − pitch. For example, a
                    // length of 1000 with pitch 300 gives ribs at 0, 300 and 600.
                    GL.glPushMatrix();
                        GL.glTranslated(0, 0, -bf2 * m_OGLScaleFactor);
                        if (dSheetPitch != 0)
                        {
                            for (double i = 0; i <= host.Length - dSheetPitch; i += dSheetPitch)
                            {
                                if (!DrawTransparent)
                                {
                                    GL.glColor3f(.8f, .8f, .8f);
                                    OGLStockDrawing.DrawExtrusion(co.CIronSheetSect, bf1 + bf2, false, m_OGLScaleFactor);
                                }

                                if (DrawTransparent)
                                {
                                    GL.glColor4f(.5f, .5f, .5f, .66f);
                                    OGLStockDrawing.DrawExtrusion(co.CIronSheetConcSect, bf1 + bf2, true, m_OGLScaleFactor);
                                }

                                GL.glTranslated((currentSection.ISheet_bwe + currentSection.ISheet_bwc) * m_OGLScaleFactor, 0, 0);
                            }

                        }
                    GL.glPopMatrix();
                }
            }
            // Polygon offset is switched off again so it does not affect the geometry drawn after
            // it.
            GL.glDisable(GL.GL_POLYGON_OFFSET_FILL);
            #endregion

            // Moves the origin down by the concrete height, plus PrefabC_hp for a prefab base, to
            // the top of the steel. This is the same depth GetConcreteHeight returns. It is never
            // popped here; the push/pop around the list call holds it in.
            GL.glTranslated(0, -currentSection.ConcreteHeight * m_OGLScaleFactor, 0);

            #region Pogressiv

            if (currentSection.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                GL.glTranslated(0, -currentSection.PrefabC_hp * m_OGLScaleFactor, 0);
            }
            #endregion


            if (!DrawTransparent)
            {
                #region Draw rienforcement TOP



                // The top plate's downward translation stays in effect, so the steel profile drawn
                // next starts below the plate.
                if (currentSection.HaveTopReinforcement)
                {
                    m_reinforcementCube.SetDims(host.Length * m_OGLScaleFactor, currentSection.TopReinfHeight * m_OGLScaleFactor, currentSection.TopReinfWidth * m_OGLScaleFactor);


                    GL.glColor3f(1, .5f, .0f);

                    GL.glTranslated(0, -currentSection.TopReinfHeight * m_OGLScaleFactor, 0);


                    m_reinforcementCube.Draw();
                }

                #endregion

                #region Draw SteelProfile

                GL.glColor3f(1, 0, 0);

                // Sv and Srec come from the context object that GenerateGeometry filled before
                // compiling.
                OGLStockDrawing.DrawObject(co.Sv, co.Srec, m_OGLScaleFactor);

                #endregion
                
                #region Draw rienforcement BOTTOM
                // Measured from below the top plate when there is one, because that earlier
                // translation is still in effect.
                if (currentSection.HaveBottomReinforcement)
                {
                    GL.glPushMatrix();

                    GL.glTranslated(0, -currentSection.ProfileStart.Height * m_OGLScaleFactor, 0); // bring to the reference point
                    m_reinforcementCube.SetDims(host.Length * m_OGLScaleFactor, currentSection.BottomReinfHeight * m_OGLScaleFactor, currentSection.BottomReinfWidth * m_OGLScaleFactor);

                    GL.glColor3f(1, .5f, .0f);

                    GL.glTranslated(0, -currentSection.BottomReinfHeight * m_OGLScaleFactor, 0);

                    m_reinforcementCube.Draw();

                    GL.glPopMatrix();
                }
                #endregion

                #region Draw rienforcement SIDES

                // Side plates are centred at half the start profile height and placed at ±(tw +
                // width)/2 in z, so their inner faces lie at ±tw/2.
                if (currentSection.HaveLeftReinforcement || currentSection.HaveRightReinforcement)
                {
                    // bring to the reference point
                    GL.glPushMatrix();
                    GL.glTranslated(0, -currentSection.ProfileStart.Height / 2 * m_OGLScaleFactor, 0);
                    GL.glTranslated(0, -currentSection.LeftRightReinfHeight  /2 * m_OGLScaleFactor, 0);
                    m_reinforcementCube.SetDims(host.Length * m_OGLScaleFactor, currentSection.LeftRightReinfHeight * m_OGLScaleFactor, currentSection.LeftRightReinfWidth * m_OGLScaleFactor);

                    GL.glColor3f(1, .5f, .0f);

                    // Draw right
                    if (currentSection.HaveRightReinforcement)
                    {
                        GL.glPushMatrix();
                        GL.glTranslated(0, 0, (currentSection.ProfileStart.tw + currentSection.LeftRightReinfWidth) / 2 * m_OGLScaleFactor);

                        m_reinforcementCube.Draw();

                        GL.glPopMatrix();
                    }

                    // Draw left
                    if (currentSection.HaveLeftReinforcement)
                    {
                        GL.glPushMatrix();
                        GL.glTranslated(0, 0, -(currentSection.ProfileStart.tw + currentSection.LeftRightReinfWidth) / 2 * m_OGLScaleFactor);

                        m_reinforcementCube.Draw();

                        GL.glPopMatrix();
                    }

                    GL.glPopMatrix();
                }
                #endregion
            }

            #region Draw ConcreteSlabSides
            // Side concrete is drawn in the blended pass, once for each side, and both sides share
            // the same rec data.
            if (DrawTransparent && currentSection.HaveConcreteOnSides)
            {
                GL.glColor3f(.5f, .5f, .5f);

                OGLStockDrawing.DrawObject(co.SCLv, co.rec, m_OGLScaleFactor);
                OGLStockDrawing.DrawObject(co.SCRv, co.rec, m_OGLScaleFactor);
            }
            #endregion
        }

        #endregion
    }
}
