/*
 * Holds the state the OpenGL visitors share: render settings, the construction, and a fixed scale
 * from model units to GL units. It also provides lookups that turn a position along the active
 * beam into section dimensions. These helpers walk the section regions in order, adding up their
 * lengths to find the region that contains the position, and then interpolate between that
 * section's start and end profiles. OGLNameVisitor walks the same tree and prints text labels at
 * each element, using the helpers to place support labels below the beam.
 */
using System;
using EC4.BaseTypes;
using Global_Classes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Visitor;
using ElleDor;
using EC4_Beam.EC4_Beam_Application.Construction_Mediator;
using OpenGL;

namespace EC4_Beam.Visitor
{
    public abstract class OGLVisitorBase : VisitorBase
	{
        /// <summary>
        /// Stored for derived visitors.
        /// </summary>
        protected uint m_RenderMode;
        protected bool m_DrawShaded;
        /// <summary>
        /// Multiplier from model units to GL units, set to 0.01 by the constructor; a beam 6000
        /// long spans 60 units.
        /// </summary>
        protected double m_OGLScaleFactor;
        /// <summary>
        /// Provides Sections by Section_ID and, through its Mediator, the active beam that the
        /// helpers use.
        /// </summary>
        protected Construction r_Construction;

        public OGLVisitorBase(uint renderMode,bool drawShaded, Construction construction)
            : base()
        {
            r_Construction = construction;
            m_DrawShaded = drawShaded;
            m_RenderMode = renderMode;
            m_OGLScaleFactor = 0.01;
        }

        #region Helper Functions

        /// <summary>
        /// Gets the approximate height of the steel part
        /// </summary>
        protected double GetInacurateSteelHeightAt(double position)
        {
            // Returns 0 when position lies outside 0 to the beam length or when there are no
            // section regions. Otherwise the loop adds region lengths until the total passes
            // position; a position on a boundary belongs to the next region. For example, with
            // lengths 4000, 3000 and 5000 and position 5000, total becomes 4000 and then 7000,
            // region 1 is chosen, and result = 5000 − (7000 − 3000) = 1000.
            double total = 0;
            double result = 0;
            int sectionIndex = 0;

            // The explicit cast requires the mediator to be an EC4_Beam_Mediator; any other type
            // throws InvalidCastException.
            Beam IBeam = ((EC4_Beam_Mediator)r_Construction.Mediator).ActiveBeam;

            if ((position > IBeam.GetLength()) || (position < 0) || (IBeam.SectionRegions.NumberOfChildren == 0))
            {
                return 0;
            }

            for (int i = 0; i < IBeam.SectionRegions.NumberOfChildren; i++)
            {
                // Tested before adding, so the region whose length carries the total past position
                // is the last one counted.
                if (total > position)
                {
                    break;
                }

                total += ((SectionRegion)IBeam.SectionRegions[i]).Length;
                sectionIndex = i;
            }

            result = position - (total - ((SectionRegion)IBeam.SectionRegions[sectionIndex]).Length);
            
            return GetSteelHeightAt(result, ((SectionRegion)IBeam.SectionRegions[sectionIndex]));
        }

        protected double GetInacurateConcreteHeightAt(double position)
        {
            // Finds the region the same way as GetInacurateSteelHeightAt but needs no offset
            // within it, because a section has a single concrete height.
            double total = 0;
            int sectionIndex = 0;
            Beam IBeam = ((EC4_Beam_Mediator)r_Construction.Mediator).ActiveBeam;

            if ((position > IBeam.GetLength()) || (position < 0) || (IBeam.SectionRegions.NumberOfChildren == 0))
            {
                return 0;
            }

            for (int i = 0; i < IBeam.SectionRegions.NumberOfChildren; i++)
            {
                if (total > position)
                {
                    break;
                }

                total += ((SectionRegion)IBeam.SectionRegions[i]).Length;
                sectionIndex = i;
            }

            return GetConcreteHeight((SectionRegion)IBeam.SectionRegions[sectionIndex]);
        }

        /// <summary>
        /// The concrete depth of a region's section is ConcreteHeight plus PrefabC_hp for a prefab
        /// concrete base; for example, 120 and 60 give 180.
        /// </summary>
        protected double GetConcreteHeight(SectionRegion host)
        {
            double concreteHeight;
            SectionType SC = (SectionType)r_Construction.Sections[host.Section_ID];

            concreteHeight = SC.ConcreteHeight;

            if (SC.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                // PrefabC_hp is cast to float before it is added to the double total.
                concreteHeight += (float)SC.PrefabC_hp;
            }

            return concreteHeight;
        }

        protected double GetInacurateWebThicknessAt(double position)
        {
            double total = 0;
            double result = 0;
            // Same region search and offset within the region as GetInacurateSteelHeightAt;
            // GetWebThicknessAt then interpolates tw at that offset.
            int sectionIndex = 0;

            Beam IBeam = ((EC4_Beam_Mediator)r_Construction.Mediator).ActiveBeam;

            if ((position > IBeam.GetLength()) || (position < 0) || (IBeam.SectionRegions.NumberOfChildren == 0))
            {
                return 0;
            }

            for (int i = 0; i < IBeam.SectionRegions.NumberOfChildren; i++)
            {
                if (total > position)
                {
                    break;
                }

                total += ((SectionRegion)IBeam.SectionRegions[i]).Length;
                sectionIndex = i;
            }

            result = position - (total - ((SectionRegion)IBeam.SectionRegions[sectionIndex]).Length);

            return GetWebThicknessAt(result, ((SectionRegion)IBeam.SectionRegions[sectionIndex]));
        }

        /// <summary>
        /// Interpolates linearly between the start and end profile heights along the region, adds
        /// the top and bottom plate heights when present, and returns the absolute value. For
        /// example, start 300 and end 500 at offset 1000 in a region of 4000 give 300 + 200 × 0.25
        /// = 350. An offset past the region length returns 0.
        /// </summary>
        protected double GetSteelHeightAt(double position, SectionRegion SR)
        {
            double height = 0;

            if (position > SR.Length)
            {
                return 0;
            }

            SectionType SC = (SectionType)r_Construction.Sections[SR.Section_ID];

            height = SC.ProfileStart.Height +
                          (SC.ProfileEnd.Height - SC.ProfileStart.Height) *
                          (position / SR.Length);

            if (SC.HaveTopReinforcement == true)
            {
                height += SC.TopReinfHeight;
            }
            if (SC.HaveBottomReinforcement == true)
            {
                height += SC.BottomReinfHeight;
            }

            return Math.Abs(height);
        }

        /// <summary>
        /// Interpolates the web thickness tw the same way; for example, 8 at the start and 12 at
        /// the end give 10 halfway along. An offset past the region length returns 0.
        /// </summary>
        protected double GetWebThicknessAt(double position, SectionRegion SR)
        {
            if (position > SR.Length)
            {
                return 0;
            }

            double tw = 0;

            SectionType SC = (SectionType)r_Construction.Sections[SR.Section_ID];

            tw = SC.ProfileStart.tw +
                          ((SC.ProfileEnd.tw - SC.ProfileStart.tw) *
                          (position / SR.Length));

            return Math.Abs(tw);
        }
        #endregion
    }

    #region Visitor that uses the OpenGL

    #region Name Visitor

    /// <summary>
    /// glRasterPos2f transforms through the current modelview matrix, so each label is placed by
    /// translating to the element first. Dispatch uses the runtime type name and ignores unlisted
    /// types. Composite, Beam, Root and Segments share the recursive path.
    /// </summary>
    public class OGLNameVisitor : OGLVisitorBase
	{
        /// <summary>
        /// The bitmap source for every glBitmap call in DrawSupportRects; each call reads only as
        /// many bytes as its width and height need.
        /// </summary>
        public Byte[] rasters = new Byte[] { 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255, 255 };

		public OGLNameVisitor(uint renderMode, bool drawShaded, Construction construction)
            : base(renderMode, drawShaded, construction)
        {
        }

        public override void Visit(Object host)
        {
            switch (host.GetType().Name)
            {
                case "Composite":
                    this.Composite((Composite)host);
                    break;
                case "Leaf":
                    this.Leaf((Leaf)host);
                    break;
                case "Beam":
                case "Root":
                case "Segments":
                    this.Composite((Composite)host);
                    break;
                case "ConnectorRegion":
                    this.ConnectorRegion((ConnectorRegion)host);
                    break;
                case "SectionRegion":
                    this.SectionRegion((SectionRegion)host);
                    break;
                case "Segment":
                    this.Segment((Segment)host);
                    break;
                case "Support":
                    this.Support((Support)host);
                    break;
                case "TemporarySupport":
                    this.TemporarySupport((TemporarySupport)host);
                    break;
            }
        }

        #region Composite Visiting

        /// <summary>
        /// Applies the same transform and recursion as OGLVisitor.Composite, so children's labels
        /// are placed relative to their parent.
        /// </summary>
        private void Composite(Composite host)
        {
            if (host.Draw)
            {
                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1.0, 0.0, 0.0);
                GL.glRotated(host.Rotation.Y, 0.0, 1.0, 0.0);
                GL.glRotated(host.Rotation.Z, 0.0, 0.0, 1.0);

                for (int i = 0; i < host.NumberOfChildren; i++)
                {
                    host[i].Accept(this);
                }

                GL.glPopMatrix();
            }
        }
        #endregion

        #region Leaf Visiting

        /// <summary>
        /// Prints a generic leaf's name at its origin; the raster position picks up the translation
        /// just applied.
        /// </summary>
        private void Leaf(Leaf host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
            
            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name); 
             
            GL.glPopMatrix();
        }

        private void LoadingCase(LoadingCase host)
        {
            if (host.Draw)
            {
                GL.glPushMatrix();
                GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
                GL.glRotated(host.Rotation.X, 1.0, 0.0, 0.0);
                GL.glRotated(host.Rotation.Y, 0.0, 1.0, 0.0);
                GL.glRotated(host.Rotation.Z, 0.0, 0.0, 1.0);

                GL.glRasterPos2f(0.0f, 0.0f);
                OGLText.glPrint(host.Name);

                for (int i = 0; i < host.NumberOfChildren; i++)
                {
                    host[i].Accept(this);
                }

                GL.glPopMatrix();
            }
        }

        private void ConcentratedLoad(ConcentratedLoad host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, -(host.Position.Y + host.Intensity / 2) * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();
        }

        /// <summary>
        /// The label sits at the region's mid-length and shows the localized NAME_NUMBER_OF_ROWS
        /// text followed by the row count.
        /// </summary>
        private void ConnectorRegion(ConnectorRegion host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
            GL.glTranslated((host.Length / 2) * m_OGLScaleFactor, 0, 0);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(r_Construction.Mediator.Resources.GetString("NAME_NUMBER_OF_ROWS") + ": " + host.NumberOfRows.ToString());

            GL.glPopMatrix();
        }

        private void DistributedLoad(DistributedLoad host)
        {

            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);

            GL.glTranslated((host.Length / 2) * m_OGLScaleFactor, host.GetHeightAt(host.Length / 2) / 2 * m_OGLScaleFactor, 0);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();
        }

        private void MomentZ(MomentZ host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();
        }

        /// <summary>
        /// Prints Section_ID at mid-length, half the section depth down. The depth is the steel
        /// height at mid-length plus this region's concrete height.
        /// </summary>
        private void SectionRegion(SectionRegion host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);

            GL.glTranslated((host.Length / 2) * m_OGLScaleFactor, -(GetSteelHeightAt(host.Length / 2, host) + GetConcreteHeight(host)) / 2 * m_OGLScaleFactor, 0);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Section_ID);

            GL.glPopMatrix();
        }

        /// <summary>
        /// The label sits 300 above the segment's midpoint, the height of the dimension line in
        /// OGLVisitor.Segment. It shows the length after CCS_UNITS.U_I2E conversion for ULENGTH.
        /// Like the drawing visitor, it leaves a translation by the length on the stack.
        /// </summary>
        private void Segment(Segment host)
        {
            GL.glPushMatrix();

            double offset = 300;
            GL.glTranslated((host.Position.X + host.Length / 2) * m_OGLScaleFactor, (host.Position.Y + offset) * m_OGLScaleFactor, (host.Position.Z) * m_OGLScaleFactor);
            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(Convert.ToString(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)host.Length)));

            GL.glPopMatrix();

            // Move the pen to the next position
            GL.glTranslated((host.Length) * m_OGLScaleFactor, 0, 0.0);
        }

        private void Shrinkage(Shrinkage host)
        {
            GL.glPushMatrix();
            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
            GL.glTranslated((host.Length / 2) * m_OGLScaleFactor, 0, 0);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();
        }

        /// <summary>
        /// The label goes where OGLVisitor draws the support cone: (Y − section depth − 10) × scale
        /// − 0.5. Afterwards the current colour is left at white with alpha 0.75.
        /// </summary>
        private void Support(Support host)
        {
            double offset = 10;
            double tmpheight = GetInacurateSteelHeightAt(host.Position.X) + GetInacurateConcreteHeightAt(host.Position.X);

            GL.glPushMatrix();

            GL.glTranslated(host.Position.X * m_OGLScaleFactor, (host.Position.Y - tmpheight - offset) * m_OGLScaleFactor - 0.5, host.Position.Z * m_OGLScaleFactor);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();

            // Called after the label's pop; it works out the same placement itself.
            DrawSupportRects(host);
            GL.glColor4d(1, 1, 1, 0.75);
        }

        private void Temperature(Temperature host)
        {
            GL.glPushMatrix();

            GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
            GL.glTranslated((host.Length / 2) * m_OGLScaleFactor, 0, 0);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();
        }

        /// <summary>
        /// Same placement as the Support label, but without the bitmap marker.
        /// </summary>
        private void TemporarySupport(TemporarySupport host)
        {
            double offset = 10;
            double tmpheight = GetInacurateSteelHeightAt(host.Position.X) + GetInacurateConcreteHeightAt(host.Position.X);

            GL.glPushMatrix();

            GL.glTranslated(host.Position.X * m_OGLScaleFactor, (host.Position.Y - tmpheight - offset) * m_OGLScaleFactor - 0.5, host.Position.Z * m_OGLScaleFactor);

            GL.glRasterPos2f(0.0f, 0.0f);
            OGLText.glPrint(host.Name);

            GL.glPopMatrix();

            GL.glColor4d(1, 1, 1, 0.75);
        }

        /// <summary>
        /// Draws blocks at the support label position. glBitmap draws a width × height block offset
        /// by the origin values, and with zero move values it leaves the raster position unchanged,
        /// so every block is placed from the same point. Dx, Dy and Rz each add a red block when
        /// set.
        /// </summary>
        private void DrawSupportRects(Support host)
        {
            double offset = 10;
            double tmpheight = GetInacurateSteelHeightAt(host.Position.X) + GetInacurateConcreteHeightAt(host.Position.X);

            GL.glPushMatrix();

            GL.glTranslated(host.Position.X * m_OGLScaleFactor, (host.Position.Y - tmpheight - offset) * m_OGLScaleFactor - 0.5, host.Position.Z * m_OGLScaleFactor);

            // Alignment 1 lets glBitmap read rows from rasters byte by byte, with no padding.
            GL.glPixelStorei(GL.GL_UNPACK_ALIGNMENT, 1);
            GL.glColor4f(1.0f, 1.0f, 0.0f, 0.75f);
            // Each later colour change is followed by a reset to this same raster position,
            // because in OpenGL the raster colour is fixed when glRasterPos is called.
            GL.glRasterPos2f(0.0f, -0.2f);
            
            GL.glBitmap(16, 1, 7.0f, 0.0f, 0.0f, 0.0f, rasters);
            GL.glBitmap(16, 1, 7.0f, 8.0f, 0.0f, 0.0f, rasters);
            GL.glBitmap(1, 8, 7.0f, 8.0f, 0.0f, 0.0f, rasters);
            GL.glBitmap(1, 8, 2.0f, 8.0f, 0.0f, 0.0f, rasters);
            GL.glBitmap(1, 8, -3.0f, 8.0f, 0.0f, 0.0f, rasters);
            GL.glBitmap(1, 8, -8.0f, 8.0f, 0.0f, 0.0f, rasters);
            
            if (host.Dx == true)
            {
                GL.glColor4f(1.0f, 0.0f, 0.0f, 0.75f);
                GL.glRasterPos2f(0.0f, -0.2f);
                GL.glBitmap(4, 7, 6.0f, 7.0f, 0.0f, 0.0f, rasters);
            }

            if (host.Dy == true)
            {
                GL.glColor4f(1.0f, 0.0f, 0.0f, 0.75f);
                GL.glRasterPos2f(0.0f, -0.2f);
                GL.glBitmap(4, 7, 1.0f, 7.0f, 0.0f, 0.0f, rasters);
            }

            if (host.Rz == true)
            {
                GL.glColor4f(1.0f, 0.0f, 0.0f, 0.75f);
                GL.glRasterPos2f(0.0f, -0.2f);
                GL.glBitmap(4, 7, -4.0f, 7.0f, 0.0f, 0.0f, rasters);
            }

            GL.glPopMatrix();
        }

        #endregion

        #endregion
    }
    #endregion
}
