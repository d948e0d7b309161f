/*
 * Builds a vector drawing of a composite column cross-section and turns it into a bitmap. A caller
 * sets SectionType, calls DrawSectionProfile, and then calls GetImage to render whatever has been
 * added. DrawSectionProfile picks one of four public Draw_ methods by the runtime type of the
 * section profile. Each of those adds concrete and steel outlines, reading the steel points from
 * the steel profile's SSect table, and then the reinforcement rods chosen by the profile's
 * Reinforcement_Rods value through the private rod-layout helpers. All shapes go into the one
 * GDIDrawing created in the constructor and share one pen, so repeated draw calls pile up on the
 * same drawing.
 */
using System;

using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure.Section;

using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.VectorGraphs.Drawing;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.Serialization.Image;


namespace EC4.Column.FW_UI
{
    /// <summary>
    /// One instance owns one drawing. Set SectionType and call a Draw_ method before GetImage,
    /// because GetImage renders only what is already in the drawing.
    /// </summary>
    public class ColumnSectionTypeDrawing
    {
        #region Variable Constructors
        /// <summary>
        /// Created once in the constructor and only ever added to in this class. It therefore holds
        /// every shape from every Draw_ call since construction, and GetImage renders all of them.
        /// </summary>
        private GDIDrawing m_drawing = null;

        /// <summary>
        /// Fill colour for every reinforcement rod ellipse, both in the rectangular rod-layout
        /// helpers and in the round section loop.
        /// </summary>
        private System.Drawing.Color clr_reinf = System.Drawing.Color.LightSkyBlue;

        /// <summary>
        /// One thin black outline pen shared by every rectangle, polyline and ellipse added here,
        /// whatever their fill colour.
        /// </summary>
        System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 0.1f);

        /// <summary>
        /// Must be set through SectionType before DrawSectionProfile runs. That method reads
        /// SectionProfile and SteelProfile from it without a null check, so an unset value throws
        /// NullReferenceException.
        /// </summary>
        private SectionType r_SectionType;

        /// <summary>
        /// Resourcer passed to the constructor, kept for the lifetime of the instance.
        /// </summary>
        private Resourcer r_RM;
        #endregion
        /// <summary>
        /// Returns the field itself, not a copy, so shapes added by later Draw_ calls also appear
        /// to anyone holding this reference.
        /// </summary>
        public GDIDrawing GDIDrawing { get { return m_drawing; } }

        /// <summary>
        /// Replacing the section type does not remove shapes already drawn from the previous one.
        /// </summary>
        public SectionType SectionType { get { return r_SectionType; } set { r_SectionType = value; } }

        #region Constructor

        public ColumnSectionTypeDrawing(Resourcer rm)
        {
            this.r_RM = rm;
            // The drawing starts empty. Nothing is in it until one of the Draw_ methods adds
            // shapes.
            m_drawing = new GDIDrawing();
        }

        /// <summary>
        /// Renders everything added so far as a 500 x 200 bitmap on a white background. The image
        /// goes through a new temporary file, which is written, loaded back into the returned
        /// Bitmap and removed.
        /// </summary>
        public System.Drawing.Bitmap GetImage()
        {
            ImageWriter pW = new ImageWriter(this.m_drawing);
            // GetTempFileName creates an empty, uniquely named file on disk and returns its path.
            // The writer below then fills that file with the image.
            string path = System.IO.Path.GetTempFileName();

            pW.Write(path, 500, 200, System.Drawing.Color.White, System.Drawing.Imaging.ImageFormat.Bmp);

            System.Drawing.Bitmap loadedBmp;
            // A Bitmap loaded from a file keeps the file locked while it lives. The image is
            // therefore copied into a second Bitmap, and the file-backed one is disposed before
            // the delete below.
            using (System.Drawing.Bitmap fileBmp = new System.Drawing.Bitmap(path))
            {
                loadedBmp = new System.Drawing.Bitmap(fileBmp);
            }
            // Reached only after the using block has released the file. The returned copy no
            // longer depends on the file.
            System.IO.File.Delete(path);

            return loadedBmp;
        }

        /// <summary>
        /// Tests SectionProfile against four profile types in a fixed order. The first match is
        /// drawn and the method returns; a profile of any other type adds nothing. The steel
        /// profile from the same SectionType is passed along for the steel outline.
        /// </summary>
        public void DrawSectionProfile()
        {
            if (r_SectionType.SectionProfile is I_Enclosed_ColumnProfile)
            {
                this.Draw_I_Enclosed_ColumnProfile(r_SectionType.SectionProfile as I_Enclosed_ColumnProfile,
                    r_SectionType.SteelProfile);
                return;
            }
            if (r_SectionType.SectionProfile is I_Partially_Enclosed_ColumnProfile)
            {
                this.Draw_I_Partially_Enclosed_ColumnProfile(r_SectionType.SectionProfile as I_Partially_Enclosed_ColumnProfile,
                    r_SectionType.SteelProfile);
                return;
            }
            if (r_SectionType.SectionProfile is Rectangular_ColumnProfile)
            {
                this.Draw_Rectangular_ColumnProfile(r_SectionType.SectionProfile as Rectangular_ColumnProfile,
                    r_SectionType.SteelProfile);
                return;
            }
            if (r_SectionType.SectionProfile is Round_ColumnProfile)
            {
                this.Draw_Round_ColumnProfile(r_SectionType.SectionProfile as Round_ColumnProfile, 
                    r_SectionType.SteelProfile);
            }
        }

        #endregion
        

        /// <summary>
        /// Adds a concrete rectangle of b_c by h_c centred on the origin, then the steel outline
        /// from SSect, then the rods. The steel outline and the rods are skipped when SSect does
        /// not hold a single x/y column pair. By then the concrete rectangle has already been
        /// added, so it stays in the drawing alone.
        /// </summary>
        public void Draw_I_Enclosed_ColumnProfile(I_Enclosed_ColumnProfile prof, SteelSectionProfileBase sProf)
        {

            // Added to every x coordinate read from SSect. Its value here is zero, so the outline
            // is not shifted.
            float Y_Cord_Change = 0;

            #region Concrete Outlines

            // Concrete width and depth come straight from the profile. The partially encased case
            // instead derives them from the steel outline.
            float w = (float)prof.b_c;
            float d = (float)prof.h_c;

            // Passing -w/2 and -d/2 as the position with size w by d centres the rectangle on the
            // origin. For b_c = 300 and h_c = 400 it spans x from -150 to 150 and y from -200 to
            // 200.
            GDIRectangle rect = new GDIRectangle(-w / 2, -d / 2, (float)w, (float)d, this.pen, System.Drawing.Color.LightGray);
            m_drawing.Add(rect);
            #endregion

            // SSect has one row per outline point and two columns, x then y, per outline, so half
            // the column count is the number of outlines. Integer division makes 2 or 3 columns
            // give 1, which continues. A table with 4 columns gives 2 and returns early, with no
            // steel and no rods.
            int colIndex = sProf.SSect.GetLength(1) / 2;
            if (colIndex != 1)
                return;

            #region Steel Outlines

            // One slot more than the point count is reserved so that the outline can be closed by
            // repeating its first point.
            float[] Start_X = new float[sProf.SSect.GetLength(0) + 1];
            float[] Start_Y = new float[sProf.SSect.GetLength(0) + 1];

            // k stays 0, so only columns 0 and 1, the first outline, are read.
            int k = 0;
            for (int i = 0; i < sProf.SSect.GetLength(0); i++)
            {
                // Both coordinates are negated, which turns the outline half a turn about the
                // origin. A section that is symmetric about both axes looks unchanged.
                Start_X[i] = (float)(-sProf.SSect[i, k] + Y_Cord_Change);
                Start_Y[i] = (float)(-sProf.SSect[i, k + 1]);
            }
            // Copying point 0 into the last slot closes the polyline. With n rows the arrays hold
            // n + 1 points, and the last point equals the first.
            Start_X[Start_X.Length - 1] = Start_X[0];
            Start_Y[Start_Y.Length - 1] = Start_Y[0];

            // The steel outline is filled red, as the first outline is in the rectangular case and
            // the outer circle in the round case.
            GDIPolyLine poly = new GDIPolyLine(Start_X, Start_Y, this.pen, System.Drawing.Color.Red);
            m_drawing.Add(poly);
            #endregion

            // The rod helpers centre the outer rods at plus or minus b_s/2 and h_s/2, so b_s and
            // h_s are the distances between outermost rod centres. r_s is the step used by the
            // in-corner layouts, and d_s is passed as the rod diameter.
            double b_s = prof.b_s;
            double h_s = prof.h_s;
            double r_s = prof.r_s;
            double d_s = prof.d_s;
            // Each enum value maps to one layout helper. NONE, and any value not listed, adds no
            // rods.
            switch (prof.Reinforcement_Rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS.NONE:
                    break;

                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    {
                        this.Draw_4(b_s, h_s, d_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    {
                        this.Draw_6_Horizontal(b_s, h_s, d_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    {
                        this.Draw_6_Vertical(b_s, h_s, d_s);
                        break;
                    }

                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:

                    {
                        this.Draw_8(b_s, h_s, d_s);
                        break;
                    }

                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    {
                        this.Draw_10_Horizontal(b_s, h_s, d_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:

                    {
                        this.Draw_10_Vertical(b_s, h_s, d_s);

                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:

                    {
                        this.Draw_12(b_s, h_s, d_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:

                    {
                        this.Draw_12_In_Corners(b_s, h_s, r_s, d_s);
                        break;
                    }
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:

                    {
                        this.Draw_20_In_Corners(b_s, h_s, r_s, d_s);
                        break;
                    }
                
            }
        }

        /// <summary>
        /// Places one rod centred on each corner of a b_s by h_s rectangle around the origin. The
        /// first two ellipse arguments are the bounding-box corner, so half the diameter is taken
        /// off each centre coordinate. With b_s = 200, h_s = 300 and diameter 20, the first box
        /// starts at (-110, -160) and that rod is centred at (-100, -150). Every other helper
        /// starts with these same four corner rods.
        /// </summary>
        private void Draw_4(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;

            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                    -h_s / 2 - reinfDiam / 2, reinfDiam,
                    reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);


            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, reinfDiam,
                reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, reinfDiam,
reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, reinfDiam,
                reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The four corner rods plus one rod at the middle of the top edge and one at the middle of
        /// the bottom edge, six in all. The x term -0 / 2 is integer zero, so the two middle rods
        /// are centred at x = 0.
        /// </summary>
        private void Draw_6_Horizontal(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;

            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                    -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);


            //Middle
            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
                    h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The four corner rods plus one rod at the middle of the left edge and one at the middle
        /// of the right edge, both at y = 0. The partially encased six-rod case uses this layout as
        /// well.
        /// </summary>
        private void Draw_6_Vertical(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;


            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);


            //Middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                    -0 / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -0 / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }


        /// <summary>
        /// Combines both six-rod patterns: the corner rods plus a mid-edge rod on each of the four
        /// sides, eight in all. For b_s = 200 and h_s = 300 the extra centres are (0, -150), (0,
        /// 150), (-100, 0) and (100, 0).
        /// </summary>
        private void Draw_8(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;


            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);


            //Middle
            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
                    h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);


            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                    -0 / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -0 / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The corners, the mid-points of the top and bottom edges, and two rods on each vertical
        /// edge at the thirds of h_s. With h_s = 300 the side rods sit at -150 + 100 = -50 and -150
        /// + 200 = 50, so each vertical edge carries four equally spaced rods.
        /// </summary>
        private void Draw_10_Vertical(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;

            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            //Middle
            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
        h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-0 / 2 - reinfDiam / 2,
                    -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left sided
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right sided
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The transpose of the vertical ten-rod layout: the corners, the mid-points of the left
        /// and right edges at y = 0, and two rods on the top and bottom edges at the thirds of b_s.
        /// With b_s = 300 those four rods are centred at x = -50 and x = 50.
        /// </summary>
        private void Draw_10_Horizontal(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;

            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            //Middle right
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -0 / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                    -0 / 2 - reinfDiam / 2, (float)reinfDiam,
                    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Top side
            ellipse = new GDIEllipse(-b_s / 2 + b_s / 3 - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 + 2 * b_s / 3 - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Bottom side
            ellipse = new GDIEllipse(-b_s / 2 + b_s / 3 - reinfDiam / 2,
        h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 + 2 * b_s / 3 - reinfDiam / 2,
        h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// Four equally spaced rods along every edge. These are the corners plus the thirds points
        /// on all four sides, twelve rods in all, and no rod sits at an edge mid-point. For b_s =
        /// 300 and h_s = 600 the extra centres are x = plus or minus 50 on the top and bottom edges
        /// and y = plus or minus 100 on the side edges.
        /// </summary>
        private void Draw_12(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;

            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            //Left side
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right side
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Top and bottom
            ellipse = new GDIEllipse(-b_s / 2 + b_s / 3 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 + 2 * b_s / 3 - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 + b_s / 3 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 + 2 * b_s / 3 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The corners plus the two thirds points on the left and right edges only, eight rods in
        /// all. The result equals the vertical ten-rod layout without its top and bottom mid-point
        /// rods. Only the partially encased switch calls this helper.
        /// </summary>
        private void Draw_8_Partially(double _b_s, double _h_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float reinfDiam = (float)_reinfDiam;
            
            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);
            m_drawing.Add(ellipse);

            //Left side
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right side
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * h_s / 3 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The corners plus, on the left and right edges, one rod r_s below the top corner and one
        /// r_s above the bottom corner. With h_s = 300 and r_s = 50 the extra centres are at y =
        /// -100 and y = 100 on x = plus or minus b_s/2. If r_s equals h_s/2, the two extra rods on
        /// each side land on the same spot.
        /// </summary>
        private void Draw_8_Partially_InCorners(double _b_s, double _h_s, double _r_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float r_s = (float)_r_s;
            float reinfDiam = (float)_reinfDiam;


            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Corner rods
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
        -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// The corners plus two extra rods beside each corner, one along the horizontal edge and
        /// one along the vertical edge, each r_s from the corner, twelve in all. For b_s = 200, h_s
        /// = 300 and r_s = 40, the top-edge extras are at x = -60 and 60 and the left-edge extras
        /// at y = -110 and 110.
        /// </summary>
        private void Draw_12_In_Corners(double _b_s, double _h_s, double _r_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float r_s = (float)_r_s;
            float reinfDiam = (float)_reinfDiam;


            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left top corner
            ellipse = new GDIEllipse(-b_s / 2 + r_s - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
            
            //Right top corner
            ellipse = new GDIEllipse(b_s / 2 - r_s - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left bottom corner
            ellipse = new GDIEllipse(-b_s / 2 + r_s - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right bottom corner
            ellipse = new GDIEllipse(b_s / 2 - r_s - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// Extends the twelve-rod in-corner layout with a second rod 2 * r_s from each corner along
        /// both edges. Each corner then has a group of five rods, 20 in all. For b_s = 400 and r_s
        /// = 50 the top edge carries rods at x = -200, -150, -100, 100, 150 and 200. Nothing here
        /// limits r_s, so a large value puts rods past the edge mid-point.
        /// </summary>
        private void Draw_20_In_Corners(double _b_s, double _h_s, double _r_s, double _reinfDiam)
        {
            float b_s = (float)_b_s;
            float h_s = (float)_h_s;
            float r_s = (float)_r_s;
            float reinfDiam = (float)_reinfDiam;


            GDIEllipse ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
                h_s / 2 - reinfDiam / 2, (float)reinfDiam,
                (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left top corner
            ellipse = new GDIEllipse(-b_s / 2 + r_s - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right top corner
            ellipse = new GDIEllipse(b_s / 2 - r_s - reinfDiam / 2,
-h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left bottom corner
            ellipse = new GDIEllipse(-b_s / 2 + r_s - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right bottom corner
            ellipse = new GDIEllipse(b_s / 2 - r_s - reinfDiam / 2,
h_s / 2 - reinfDiam / 2, (float)reinfDiam,
(float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 + 2 * r_s - reinfDiam / 2,
        -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - 2 * r_s - reinfDiam / 2,
    -h_s / 2 - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 + 2 * r_s - reinfDiam / 2,
        h_s / 2 - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - 2 * r_s - reinfDiam / 2,
    h_s / 2 - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    -h_s / 2 + r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    h_s / 2 - r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        -h_s / 2 + 2 * r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    -h_s / 2 + 2 * r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Left middle
            ellipse = new GDIEllipse(-b_s / 2 - reinfDiam / 2,
        h_s / 2 - 2 * r_s - reinfDiam / 2, (float)reinfDiam,
        (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);

            //Right middle
            ellipse = new GDIEllipse(b_s / 2 - reinfDiam / 2,
    h_s / 2 - 2 * r_s - reinfDiam / 2, (float)reinfDiam,
    (float)reinfDiam, this.pen, this.clr_reinf);

            m_drawing.Add(ellipse);
        }

        /// <summary>
        /// Here the outline check runs before anything is added, so a table without exactly one x/y
        /// column pair adds nothing at all. The concrete rectangle comes from the extent of the
        /// steel outline rather than from stored concrete sizes. The polyline is built first but
        /// added after the rectangle.
        /// </summary>
        public void Draw_I_Partially_Enclosed_ColumnProfile(I_Partially_Enclosed_ColumnProfile prof, SteelSectionProfileBase sProf)
        {

            float Y_Cord_Change = 0;
            int colIndex = sProf.SSect.GetLength(1) / 2;
            if (colIndex != 1)
                return;
            float[] Start_X = new float[sProf.SSect.GetLength(0) + 1];
            float[] Start_Y = new float[sProf.SSect.GetLength(0) + 1];

            int k = 0;
            for (int i = 0; i < sProf.SSect.GetLength(0); i++)
            {
                // As in the fully encased case, the single x/y pair in columns 0 and 1 is negated
                // into the arrays.
                Start_X[i] = (float)(-sProf.SSect[i, k] + Y_Cord_Change);
                Start_Y[i] = (float)(-sProf.SSect[i, k + 1]);
            }

            Start_X[Start_X.Length - 1] = Start_X[0];
            Start_Y[Start_Y.Length - 1] = Start_Y[0];


            #region Concrete Outlines
            // The bounds are seeded from point 0. If SSect has no rows, the arrays have length 1
            // and hold 0, so w and d come out as 0.
            float MaxX, MinX, MaxY, MinY;
            MaxX = Start_X[0];
            MinX = Start_X[0];
            MaxY = Start_Y[0];
            MinY = Start_Y[0];

            // Starts at 1 because point 0 seeded the bounds. The closing slot is a copy of point 0
            // and is not visited.
            for (int i = 1; i < sProf.SSect.GetLength(0); i++)
            {
                MaxX = Math.Max(MaxX, Start_X[i]);
                MinX = Math.Min(MinX, Start_X[i]);
                MaxY = Math.Max(MaxY, Start_Y[i]);
                MinY = Math.Min(MinY, Start_Y[i]);
            }

            // The size of the negated outline's bounding box. Points spanning x from -100 to 100
            // and y from -150 to 150 give w = 200 and d = 300.
            float w = MaxX - MinX;
            float d = MaxY - MinY;

            // Centred on the origin using only the width and height. It lines up with the
            // outline's box only when the outline is itself centred on the origin.
            GDIRectangle rect = new GDIRectangle(-w / 2, -d / 2, (float)w, (float)d, this.pen, System.Drawing.Color.LightGray);
            m_drawing.Add(rect);
            #endregion

            GDIPolyLine poly = new GDIPolyLine(Start_X, Start_Y, this.pen, System.Drawing.Color.Red);
            m_drawing.Add(poly);

            double b_s = prof.b_s;
            double h_s = prof.h_s;
            double r_s = prof.r_s;
            double d_s = prof.d_s;

            // The partially encased rods use their own enum. _6_RODS reuses the vertical six-rod
            // layout, and the two eight-rod values use the helpers that only this case calls.
            switch (prof.Reinforcement_Rods)
            {

                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS.NONE:
                    break;

                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    {
                        this.Draw_4(b_s, h_s, d_s);
                        break;
                    }
                case I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._6_RODS:
                    {
                        this.Draw_6_Vertical(b_s, h_s, d_s);
                        break;
                    }

                case I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS:

                    {
                        this.Draw_8_Partially(b_s, h_s, d_s);
                        break;
                    }

                case I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS_IN_CORNERS:

                    {
                        this.Draw_8_Partially_InCorners(b_s, h_s, r_s, d_s);
                        break;
                    }

            }
        }

        /// <summary>
        /// Expects SSect to hold exactly two outlines, that is 4 or 5 columns, since integer
        /// division gives 2. Any other table returns before anything is added. No rectangle is
        /// built from stored concrete sizes here: the first outline is filled red and the second
        /// light gray.
        /// </summary>
        public void Draw_Rectangular_ColumnProfile(Rectangular_ColumnProfile prof, SteelSectionProfileBase sProf)
        {

            float Y_Cord_Change = 0;
            
            int colIndex = sProf.SSect.GetLength(1) / 2;
            if (colIndex != 2)
                return;

            #region Steel Outlines

            float[] Start_X = new float[sProf.SSect.GetLength(0) + 1];
            float[] Start_Y = new float[sProf.SSect.GetLength(0) + 1];

            // Index of the x column for the outline being read. The y value is always in the next
            // column.
            int columnToRead = 0;

            // Each pass reads the next x/y column pair: pass 1 reads columns 0 and 1, pass 2 reads
            // columns 2 and 3. The table is a rectangular array, so both outlines have the same
            // point count and fit the arrays sized once above.
            for (int j = 1; j <= colIndex; j++)
            {
                for (int i = 0; i < sProf.SSect.GetLength(0); i++)
                {
                    Start_X[i] = (float)(-sProf.SSect[i, columnToRead] + Y_Cord_Change);
                    Start_Y[i] = (float)(-sProf.SSect[i, columnToRead + 1]);
                }

                Start_X[Start_X.Length - 1] = Start_X[0];
                Start_Y[Start_Y.Length - 1] = Start_Y[0];

                // The colour depends only on the pass number: the first outline is red, the second
                // light gray.
                GDIPolyLine poly = new GDIPolyLine(Start_X, Start_Y, this.pen, (j == 1 ? System.Drawing.Color.Red : System.Drawing.Color.LightGray));
                m_drawing.Add(poly);

                // Advances to the next pair of columns, x then y, for the following outline.
                columnToRead += 2;
            }

            #endregion
            
            double b_s = prof.b_s;
            double h_s = prof.h_s;
            double r_s = prof.r_s;
            double d_s = prof.d_s;
            // The same rod layouts as the fully encased switch, selected through the rectangular
            // enum. NONE and any unlisted value add no rods.
            switch (prof.Reinforcement_Rods)
            {
                case RECTANGULAR_REINFORCEMENT_RODS.NONE:
                    break;

                case RECTANGULAR_REINFORCEMENT_RODS._4_RODS:
                    {
                        this.Draw_4(b_s, h_s, d_s);
                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    {
                        this.Draw_6_Horizontal(b_s, h_s, d_s);
                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    {
                        this.Draw_6_Vertical(b_s, h_s, d_s);
                        break;
                    }

                case RECTANGULAR_REINFORCEMENT_RODS._8_RODS:

                    {
                        this.Draw_8(b_s, h_s, d_s);
                        break;
                    }

                case RECTANGULAR_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    {
                        this.Draw_10_Horizontal(b_s, h_s, d_s);
                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._10_RODS_VERTICAL:

                    {
                        this.Draw_10_Vertical(b_s, h_s, d_s);

                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._12_RODS:

                    {
                        this.Draw_12(b_s, h_s, d_s);
                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:

                    {
                        this.Draw_12_In_Corners(b_s, h_s, r_s, d_s);
                        break;
                    }
                case RECTANGULAR_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:

                    {
                        this.Draw_20_In_Corners(b_s, h_s, r_s, d_s);
                        break;
                    }

            }
        }
        
        /// <summary>
        /// Requires sProf to be a Round_SectionProfileBase. Otherwise the as-cast yields null and
        /// reading round.d throws NullReferenceException. Unlike the other profiles, these shapes
        /// are placed with the section centre at (radio, radio), not at the origin.
        /// </summary>
        public void Draw_Round_ColumnProfile(Round_ColumnProfile prof, SteelSectionProfileBase sProf)
        {
            Round_SectionProfileBase round = sProf as Round_SectionProfileBase;

            // Half of the steel profile's d, used as the radius of the outer circle.
            float radio = (float)round.d / 2;
            float tube_t = (float)round.t;

            // The bounding box starts at (0, 0) with side 2 * radio, so the red outer circle is
            // centred at (radio, radio).
            GDIEllipse ellipse = new GDIEllipse(0, 0,
                radio*2, radio*2, this.pen, System.Drawing.Color.Red);
            m_drawing.Add(ellipse);

            // Moving the box corner in by t and shrinking the diameter by 2t keeps the same centre
            // and gives radius radio - t. For d = 200 and t = 10 the light gray disc spans 10 to
            // 190 on both axes.
            ellipse = new GDIEllipse(tube_t, tube_t,
                2 * (radio-tube_t), 2 * (radio-tube_t), this.pen, System.Drawing.Color.LightGray);
            m_drawing.Add(ellipse);

            // d_reinf sets the circle on which rod centres lie, at distance d_reinf / 2 from the
            // section centre. d_s is the diameter of each rod ellipse.
            float reinfDiam = (float)prof.d_reinf;
            float d_s = (float)prof.d_s;

            // Stays 0 for any enum value not listed below, and then the loop adds no rods.
            int nrReinf = 0;

            switch (prof.Reinforcement_Rods)
            { 
                case CIRCULAR_REINFORCEMENT_RODS._4_RODS:
                    nrReinf = 4;
                    break;
                
                case CIRCULAR_REINFORCEMENT_RODS._6_RODS:
                    nrReinf = 6;
                    break;
                
                case CIRCULAR_REINFORCEMENT_RODS._8_RODS:

                    {
                        nrReinf = 8;
                        break;
                    }

                case CIRCULAR_REINFORCEMENT_RODS._10_RODS:
                    {
                        nrReinf = 10;
                        break;
                    }
                
                case CIRCULAR_REINFORCEMENT_RODS._12_RODS:
                {
                    nrReinf = 12;
                    break;
                }
            }
            // Drawing
            for (int i = 0; i < nrReinf; i++)
            {
                // Angle
                double angle = (double)i / (double)nrReinf * 2 * Math.PI;

                // Angles step by 2π / nrReinf from 0. The rod centre is (radio + d_reinf/2 * sin
                // a, radio + d_reinf/2 * cos a), and d_s/2 is taken off to get the box corner.
                // With radio = 100, d_reinf = 120, d_s = 20 and four rods, i = 0 gives a = 0 and
                // centre (100, 160), and i = 1 gives a = π/2 and centre (160, 100).
                float X = (float)((reinfDiam / 2 * Math.Sin(angle)) + radio - d_s / 2);
                float Y = (float)((reinfDiam / 2 * Math.Cos(angle)) + radio - d_s / 2);

                // The box is d_s wide and high, so each rod is a circle of diameter d_s around the
                // centre computed above, filled with the rod colour.
                ellipse = new GDIEllipse(X, Y, d_s, d_s, this.pen, this.clr_reinf);
                m_drawing.Add(ellipse);
            }

        }
    }
}
