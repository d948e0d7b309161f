/*
 * Builds a vector preview of a composite beam's typical cross-section from a SectionType and can
 * render it to a bitmap. DrawSectionProfile adds shapes to one shared GDIDrawing: the slab strip,
 * the sheeting or precast base under it, reinforcement lines, optional side concrete, the steel
 * profile outline and a label. For sheeting that is not transversal it hands off to DrawLongIS,
 * which repeats ribs outward from the flange. Nothing clears the drawing, so a start call and an
 * end call leave both profiles side by side in it. SectionType must be assigned before drawing,
 * and GetImage renders whatever has been added so far.
 */
using System.Text;

namespace EC4.Beam.FW_UI
{
    using PriveVex.VectorGraphs.GDIDesigner;
    
    /// <summary>
    /// Выполняет отрисовку типового сечения балки на основе данных о нем.
    /// Является основанием для предварительного просмотра типового сечения.
    /// </summary>
    public class BeamSectionTypeDrawing
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and only ever added to, so every draw call adds to the
        /// same picture.
        /// </summary>
        private PriveVex.VectorGraphs.GDIDesigner.GDIDrawing m_drawing = null;
        /// <summary>
        /// Read throughout DrawSectionProfile and DrawLongIS without a null check, so it must be
        /// set through SectionType before drawing.
        /// </summary>
        private EC4_Beam.Construction_Data_Structure.Section.SectionType r_SectionType;

        #endregion

        #region Resources

        /// <summary>
        /// Supplies the localized label texts that DrawSectionProfile looks up by key.
        /// </summary>
        private EC4.BaseTypes.Resourcer r_RM;

        #endregion

        #region Properties

        public PriveVex.VectorGraphs.GDIDesigner.GDIDrawing GDIDrawing
        {
            get { return this.m_drawing; }
        }

        public EC4_Beam.Construction_Data_Structure.Section.SectionType SectionType
        {
            get { return this.r_SectionType; }
            set { this.r_SectionType = value; }
        }

        #endregion

        #region Constructor

        public BeamSectionTypeDrawing(EC4.BaseTypes.Resourcer rm)
        {
            this.r_RM = rm;

            this.m_drawing = new GDIDrawing();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the drawing to a new temporary file at 500 by 200 and loads it back, so calls
        /// do not share a file. The returned Bitmap is an in-memory copy and the file is removed.
        /// </summary>
        public System.Drawing.Bitmap GetImage()
        {
            PriveVex.VectorGraphs.Serialization.Image.ImageWriter writer =
                new PriveVex.VectorGraphs.Serialization.Image.ImageWriter(this.m_drawing);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                System.IO.Path.ChangeExtension(System.IO.Path.GetRandomFileName(), ".bmp"));
            System.Drawing.Bitmap result;
            try
            {
                writer.Write(path, 500, 200, System.Drawing.Color.White,
                    System.Drawing.Imaging.ImageFormat.Bmp);

                using (System.Drawing.Bitmap loaded = new System.Drawing.Bitmap(path))
                {
                    // Bitmap(path) keeps the file locked while that image is alive, so the pixels
                    // are copied into a separate Bitmap and the loaded one is disposed before the
                    // finally block deletes the file.
                    result = new System.Drawing.Bitmap(loaded);
                }
            }
            finally
            {
                // Runs even when Write or loading throws, so a failed call still removes its
                // temporary file.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds one section view. start true draws ProfileStart centred at x 0; false draws
        /// ProfileEnd centred at x 1100, so the two 1000-wide slab strips cover -500..500 and
        /// 600..1600 with a 100 gap. Heights in the model become negative y.
        /// </summary>
        public void DrawSectionProfile(bool start)
        {
            // Drawn width of the slab strip; its halves bound the slab, sheet, precast and
            // full-width reinforcement shapes.
            float tzh = 1000.0f;
            float xcenter = 0f;

            string sectionName;
            EC4_Beam.Construction_Data_Structure.Section.SectionProfileBase sectionProfile;

            if (!start)
            {
                sectionName = this.r_RM.GetString("NAME_SECTION_PROFILE_END");
                sectionProfile = this.r_SectionType.ProfileEnd;
                xcenter = (float)tzh + 100f;
            }
            else
            {
                if (this.r_SectionType.IsVariable)
                {
                    sectionName = this.r_RM.GetString("NAME_SECTION_PROFILE_START");
                }
                else
                {
                    // A constant section has a single profile, so the start view gets no label.
                    sectionName = "";
                }
                sectionProfile = this.r_SectionType.ProfileStart;
            }

            float[] x = new float[5];
            float[] y = new float[5];

            // h_railspar is the slab's lower edge and h_railspar2 its upper edge, both as heights
            // above y 0. A precast base with PrefabC_hp 60 and ConcreteHeight 120 gives 60 and
            // 180, so the slab runs from y -60 to y -180.
            float h_railspar = 0f;
            float h_railspar2 = 0f;
            if (this.r_SectionType.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.TRADITIONAL)
            {
                // With traditional construction the slab rests on the sheet, so its bottom is the
                // sheet height plus sheet thickness.
                h_railspar = (float)(this.r_SectionType.ISheet_H + this.r_SectionType.ISheet_t);
                h_railspar2 = (float)this.r_SectionType.ConcreteHeight;
            }
            else if (this.r_SectionType.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                h_railspar = (float)this.r_SectionType.PrefabC_hp;
                h_railspar2 = (float)this.r_SectionType.ConcreteHeight +
                    (float)this.r_SectionType.PrefabC_hp;
            }
            else
            {
                // Any other method puts the slab straight on y 0.
                h_railspar = 0f;
                h_railspar2 = (float)this.r_SectionType.ConcreteHeight;
            }

            x[0] = (float)(-tzh / 2f + xcenter);
            y[0] = (float)-h_railspar2;
            x[1] = (float)(tzh / 2f + xcenter);
            y[1] = (float)-h_railspar2;
            x[2] = (float)(tzh / 2f + xcenter);
            y[2] = (float)-h_railspar;
            x[3] = (float)(-tzh / 2f + xcenter);
            y[3] = (float)-h_railspar;
            // Repeating the first point closes the rectangle; the sheet, precast and steel
            // outlines are closed the same way.
            x[4] = x[0];
            y[4] = y[0];

            if (this.r_SectionType.ConcreteConstructionMethod ==
                EC4.BaseTypes.CONSTRUCTION_METHOD.TRADITIONAL)
            {
                // Transverse sheeting appears as a plain band from y 0 up to ISheet_H. Any other
                // orientation is drawn rib by rib in DrawLongIS at the same horizontal centre.
                if (this.r_SectionType.IronSheetOrientation == EC4.BaseTypes.ORIENTATION.TRANSVERSAL)
                {
                    float[] sheetx = new float[5];
                    float[] sheety = new float[5];
                    sheetx[0] = (float)(-tzh / 2f + xcenter);
                    sheety[0] = (float)-this.r_SectionType.ISheet_H;
                    sheetx[1] = (float)(tzh / 2f + xcenter);
                    sheety[1] = (float)-this.r_SectionType.ISheet_H;
                    sheetx[2] = (float)(tzh / 2f + xcenter);
                    sheety[2] = (float)0;
                    sheetx[3] = (float)(-tzh / 2f + xcenter);
                    sheety[3] = (float)0;
                    sheetx[4] = sheetx[0];
                    sheety[4] = sheety[0];

                    PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine sheetpoly =
                        new GDIPolyLine(sheetx, sheety, 1f, System.Drawing.Color.Black,
                            System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green);
                    this.m_drawing.Add(sheetpoly);
                }
                else
                {
                    this.DrawLongIS(tzh, xcenter);
                }
            }
            else if (this.r_SectionType.ConcreteConstructionMethod ==
                EC4.BaseTypes.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                // The precast base is a filled band from y 0 up to PrefabC_hp, drawn with a
                // zero-width transparent pen so it has no outline.
                float[] px = new float[5];
                float[] py = new float[5];
                px[0] = (float)(-tzh / 2f + xcenter);
                py[0] = (float)-this.r_SectionType.PrefabC_hp;
                px[1] = (float)(tzh / 2f + xcenter);
                py[1] = (float)-this.r_SectionType.PrefabC_hp;
                px[2] = (float)(tzh / 2f + xcenter);
                py[2] = (float)0;
                px[3] = (float)(-tzh / 2f + xcenter);
                py[3] = (float)0;
                px[4] = px[0];
                py[4] = py[0];

                PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine pcpoly =
                    new GDIPolyLine(px, py, 0.0f, System.Drawing.Color.Transparent,
                        System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.DarkBlue);
                this.m_drawing.Add(pcpoly);
            }

            GDIPolyLine sectionPoly = new GDIPolyLine(x, y, 0.0f, System.Drawing.Color.Transparent,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Gray);

            this.m_drawing.Add(sectionPoly);

            // A position of 0 means that bar layer is absent. Positions are measured down from the
            // slab top: with the slab top at height 120 and ArmatureT1Pos 30, the line lies at y
            // -90.
            if (this.r_SectionType.ArmatureT1Pos != 0)
            {
                GDILine linet1 = new GDILine(-tzh / 2f + xcenter, 
                        (float)(-h_railspar2 + this.r_SectionType.ArmatureT1Pos),
                    tzh / 2f + xcenter, 
                        (float)(-h_railspar2 + this.r_SectionType.ArmatureT1Pos), 3f, 
                        System.Drawing.Color.Red,
                        System.Drawing.Drawing2D.DashStyle.Solid);
                this.m_drawing.Add(linet1);
            }

            if (this.r_SectionType.ArmatureT2Pos != 0)
            {
                GDILine linet2 = new GDILine(-tzh / 2f + xcenter, 
                        (float)(-h_railspar2 + this.r_SectionType.ArmatureT2Pos),
                    tzh / 2f + xcenter,
                        (float)(-h_railspar2 + this.r_SectionType.ArmatureT2Pos), 3f, 
                        System.Drawing.Color.Red,
                        System.Drawing.Drawing2D.DashStyle.Solid);
                this.m_drawing.Add(linet2);
            }

            // These two layers are thicker and dotted. They span only a third of the strip each
            // side of the centre, from -333.3 to 333.3 around xcenter.
            if (this.r_SectionType.Armature1Pos != 0)
            {
                GDILine line1 = new GDILine(-tzh / 3f + xcenter, 
                        (float)(-h_railspar2 + this.r_SectionType.Armature1Pos),
                    tzh / 3f + xcenter, 
                        (float)(-h_railspar2 + this.r_SectionType.Armature1Pos), 10f,
                        System.Drawing.Color.Black, System.Drawing.Drawing2D.DashStyle.Dot);
                this.m_drawing.Add(line1);
            }

            if (this.r_SectionType.Armature2Pos != 0)
            {
                GDILine line2 = new GDILine(-tzh / 3f + xcenter,
                        (float)(-h_railspar2 + this.r_SectionType.Armature2Pos), 
                    tzh / 3f + xcenter,
                        (float)(-h_railspar2 + this.r_SectionType.Armature2Pos), 10f, System.Drawing.Color.Black,
                        System.Drawing.Drawing2D.DashStyle.Dot);
                this.m_drawing.Add(line2);
            }

            if (this.r_SectionType.HaveConcreteOnSides)
            {
                // Centred on the web. With ConcreteOnSidesWidth 100 and tw 10 it starts 105 left
                // of xcenter, is 210 wide, and reaches from y 0 over the profile Height.
                GDIRectangle rect1 = new GDIRectangle
                    (-(float)(this.r_SectionType.ConcreteOnSidesWidth + sectionProfile.tw / 2.0) + xcenter,
                    0f,
                    (float)(this.r_SectionType.ConcreteOnSidesWidth * 2.0 + sectionProfile.tw),
                    (float)sectionProfile.Height, 1f, System.Drawing.Color.Black,
                    System.Drawing.Drawing2D.DashStyle.Solid,
                    System.Drawing.Color.LightGray);
                this.m_drawing.Add(rect1);
            }

            // One extra slot repeats the first SSect point to close the outline. Each SSect row
            // holds an x and a y; both are negated, and x is shifted by xcenter.
            float[] ssx = new float[sectionProfile.SSect.GetLength(0) + 1];
            float[] ssy = new float[sectionProfile.SSect.GetLength(0) + 1];
            for (int i = 0; i < sectionProfile.SSect.GetLength(0); i++)
            {
                ssx[i] = (float)(-sectionProfile.SSect[i, 0] + xcenter);
                ssy[i] = (float)(-sectionProfile.SSect[i, 1]);
            }
            ssx[ssx.Length - 1] = ssx[0];
            ssy[ssy.Length - 1] = ssy[0];

            GDIPolyLine ssectionPoly = new GDIPolyLine(ssx, ssy, 1f,
                System.Drawing.Color.Black, System.Drawing.Drawing2D.DashStyle.Solid,
                System.Drawing.Color.Red);
            this.m_drawing.Add(ssectionPoly);

            // The label starts at the left edge of the slab strip, at half the profile height. For
            // the start of a constant section the text is empty.
            this.m_drawing.Add(new PriveVex.VectorGraphs.GDIDesigner.GDIText
                (-500f + xcenter, (float)(sectionProfile.Height / 2.0),
                sectionName, 150f,
                "Arial", System.Drawing.FontStyle.Regular));            
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Draws longitudinal profiled sheeting as mirrored ribs to both sides of the steel flange.
        /// width is the slab strip width and offset the section centre passed from
        /// DrawSectionProfile.
        /// </summary>
        private void DrawLongIS(float width, float offset)
        {
            float[] x1 = new float[10];
            float[] x2 = new float[10];
            float[] y1 = new float[10];
            float[] plx = new float[4];
            float[] plx2 = new float[4];
            float[] ply = new float[4];

            float rsh_kol;
            float rsh_kol2;
            float ish_h;
            float ish_tl;
            double stzhNat;

            // The half strip width limits how far ribs repeat to each side. stzhNat is the flange
            // width bu of ProfileStart, used for both the start and the end view.
            float stzh = width / 2f;
            ish_h = (float)r_SectionType.ISheet_H;
            ish_tl = (float)r_SectionType.ISheet_t;
            stzhNat = r_SectionType.ProfileStart.bu;
            rsh_kol = (float)r_SectionType.ISheet_bwe;
            rsh_kol2 = (float)r_SectionType.ISheet_bwc;
            float btt = (float)r_SectionType.ISheet_tw;

            // One rib centreline as heights above 0. ISheet_bwe 120, ISheet_bwc 80, ISheet_tw 60
            // and ISheet_H 50 give (0,0), (30,50), (90,50), (120,0), (200,0), so rib and flat part
            // repeat every 200.
            float[,] plr = new float[5, 2];
            plr[0, 0] = 0;
            plr[0, 1] = 0;
            plr[1, 0] = (rsh_kol - btt) / 2f;
            plr[1, 1] = ish_h;
            plr[2, 0] = (rsh_kol - btt) / 2f + btt;
            plr[2, 1] = ish_h;
            plr[3, 0] = rsh_kol;
            plr[3, 1] = 0;
            plr[4, 0] = rsh_kol + rsh_kol2;
            plr[4, 1] = 0;

            // The third point passed is (-ISheet_bwc, 0), because plr[4,0] equals rsh_kol +
            // rsh_kol2. Each result is used as an (x, y) shift: offs for the sloping and flat
            // points, offs2 for the rib top.
            float[] offs = ElleDor.MelrezoMath.GetOffsetVector(plr[0, 0], plr[0, 1], plr[1, 0], plr[1, 1],
                plr[4, 0] - (rsh_kol + rsh_kol2 * 2), plr[4, 1], ish_tl);
            float[] offs2 = ElleDor.MelrezoMath.GetOffsetVector(plr[1, 0], plr[1, 1], plr[2, 0], plr[2, 1],
                plr[0, 0], plr[0, 1], ish_tl);

            // Points 0 to 4 walk the centreline with the shifts added, and points 5 to 9 walk back
            // with them subtracted, giving a closed band. Every height is raised by half the sheet
            // thickness and then negated.
            x1[0] = plr[0, 0] + offs[0];
            y1[0] = -(plr[0, 1] + ish_tl / 2f + offs[1]);
            x1[1] = plr[1, 0] - offs2[0];
            y1[1] = -(plr[1, 1] + ish_tl / 2f + offs2[1]);
            x1[2] = plr[2, 0] + offs2[0];
            y1[2] = -(plr[2, 1] + ish_tl / 2f + offs2[1]);
            x1[3] = plr[3, 0] - offs[0];
            y1[3] = -(plr[3, 1] + ish_tl / 2f + offs[1]);
            x1[4] = plr[4, 0] + offs[0];
            y1[4] = -(plr[4, 1] + ish_tl / 2f + offs[1]);
            x1[5] = plr[4, 0] - offs[0];
            y1[5] = -(plr[4, 1] + ish_tl / 2f - offs[1]);
            x1[6] = plr[3, 0] + offs[0];
            y1[6] = -(plr[3, 1] + ish_tl / 2f - offs[1]);
            x1[7] = plr[2, 0] - offs2[0];
            y1[7] = -(plr[2, 1] + ish_tl / 2f - offs2[1]);
            x1[8] = plr[1, 0] + offs2[0];
            y1[8] = -(plr[1, 1] + ish_tl / 2f - offs2[1]);
            x1[9] = plr[0, 0] - offs[0];
            y1[9] = -(plr[0, 1] + ish_tl / 2f - offs[1]);

            // x2 mirrors the band about x 0 for the left side; the heights in y1 are reused.
            for (int i = 0; i < x1.Length; i++)
            {
                x2[i] = -x1[i];
            }

            // Gray fill from this rib's top to the next rib's top corner (x1[1] moved by one
            // pitch), closed down through points 4 and 3.
            plx[0] = x1[2];
            ply[0] = y1[2];
            plx[1] = x1[1] + rsh_kol + rsh_kol2;
            ply[1] = y1[1];
            plx[2] = x1[4];
            ply[2] = y1[4];
            plx[3] = x1[3];
            ply[3] = y1[3];

            plx2[0] = x2[2];
            // Mirroring changes only x, so plx2 pairs with the same ply heights.
            ply[0] = y1[2];
            plx2[1] = x2[1] - (rsh_kol + rsh_kol2);
            ply[1] = y1[1];
            plx2[2] = x2[4];
            ply[2] = y1[4];
            plx2[3] = x2[3];
            ply[3] = y1[3];

            float[] px = new float[4];
            float[] py = new float[4];

            // Gray quadrilateral over the flange. Its bottom edge runs from -bu to 0 at y 0, and
            // its top edge from -(bu + (bwe - tw)/2) to (bwe - tw)/2 at the height of ISheet_H +
            // ISheet_t.
            px[0] = (float)-(stzhNat + (rsh_kol - btt) / 2f);
            py[0] = -(ish_h + ish_tl);

            px[1] = (rsh_kol - btt) / 2f;
            py[1] = -(ish_h + ish_tl);

            px[2] = 0;
            py[2] = 0;

            px[3] = (float)-stzhNat;
            py[3] = 0;

            // Rib pitch. A zero pitch skips the repeat loops, whose counter would otherwise never
            // grow.
            float byvodwi = (float)(r_SectionType.ISheet_bwe + r_SectionType.ISheet_bwc);

            GDIPolyLine polImp;
            float startShift = (float)(stzhNat / 2.0);
            float l = 0f;

            // polImp, poly1 and poly3 serve only as templates; only their moved clones are added
            // to the drawing.
            polImp = new GDIPolyLine(px, py, 0f, System.Drawing.Color.Transparent,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Gray);

            GDIPolyLine polImp2 = ((GDIPolyLine)polImp.Clone());
            m_drawing.Add(polImp2);
            polImp2.Move(startShift + offset, 0);

            GDIPolyLine poly1 = new GDIPolyLine(plx, ply, 0f, System.Drawing.Color.Transparent,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Gray);

            GDIPolyLine poly2 = ((GDIPolyLine)poly1.Clone());
            m_drawing.Add(poly2);
            poly2.Move(startShift + offset, 0);

            GDIPolyLine poly3 = new GDIPolyLine(x1, y1, 1f, System.Drawing.Color.Black,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green);

            GDIPolyLine poly4 = ((GDIPolyLine)poly3.Clone());
            m_drawing.Add(poly4);
            poly4.Move(startShift + offset, 0);

            // Copies go one pitch apart, while pers stays below the half width minus two pitches.
            // With bu 200 and half width 500, a pitch of 100 gives pers 100 and 200, so two extra
            // ribs; a pitch of 200 gives a limit of 100, so none.
            if (byvodwi != 0)
            {
                for (double pers = stzhNat / 2.0; pers < (stzh - byvodwi * 2); pers += byvodwi)
                {
                    l += byvodwi;
                    GDIPolyLine mm1B = (GDIPolyLine)poly1.Clone();
                    m_drawing.Add(mm1B);
                    mm1B.Move(l + startShift + offset, 0);
                    GDIPolyLine poly2a = (GDIPolyLine)poly4.Clone();
                    m_drawing.Add(poly2a);
                    // poly4 has already been shifted by startShift + offset, so its copies need only the
                    // accumulated pitch l.
                    poly2a.Move(l, 0);
                }
            }

            // The left side repeats the same steps with startShift -bu/2, l stepping negative and
            // the mirrored outlines.
            startShift = (float)-(stzhNat / 2.0);
            l = 0f;

            poly1 = new GDIPolyLine(plx2, ply, 0f, System.Drawing.Color.Transparent,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Gray);
            poly2 = (GDIPolyLine)poly1.Clone();
            m_drawing.Add(poly2);
            poly2.Move(startShift + offset, 0);

            poly3 = new GDIPolyLine(x2, y1, 1f, System.Drawing.Color.Black,
                System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green);

            poly4 = (GDIPolyLine)poly3.Clone();
            m_drawing.Add(poly4);
            poly4.Move(startShift + offset, 0);

            if (byvodwi != 0)
            {
                for (double pers = stzhNat / 2.0; pers < (stzh - byvodwi * 2); pers += byvodwi)
                {
                    l -= byvodwi;
                    GDIPolyLine mm1B = (GDIPolyLine)poly1.Clone();
                    m_drawing.Add(mm1B);
                    mm1B.Move(l + startShift + offset, 0);
                    GDIPolyLine poly2a = (GDIPolyLine)poly4.Clone();
                    m_drawing.Add(poly2a);
                    poly2a.Move(l, 0);
                }
            }
        }
        #endregion
    }
}
