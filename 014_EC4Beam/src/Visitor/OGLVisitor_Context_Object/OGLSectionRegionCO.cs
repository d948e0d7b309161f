/*
 * Computes the 3D drawing geometry for one beam section region, covering the steel profile, the
 * side concrete blocks and the slab cross-section outlines, from the Construction passed to the
 * constructor. The constructor allocates the vertex arrays, fixed quad index tables and two
 * display-list names. GenerateGeometry looks up the region's SectionType, calls
 * CalculateConcretePoints for the slab outlines that depend on the construction method, and then
 * fills the side-block and profile vertices. The profile's ProfileEnd data is placed at x =
 * host.Length and its ProfileStart data at x = 0. Results are written into public arrays that are
 * reused across calls.
 */
using OpenGL;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Global_Classes;
using ElleDor;


namespace EC4_Beam.Visitor.OGLVisitor_Context_Object
{
    public class OGLSectionRegionCO
    {
        /// <summary>
        /// Quad table over eight corners, with the same layout as in the distributed-load box. It
        /// matches the corner order of SCLv and SCRv, where corners 0–3 lie at one X end and 4–7 at
        /// the other.
        /// </summary>
        public int[,] rec;
        /// <summary>
        /// Slab outline as four (horizontal, vertical) points. It is allocated on first use and
        /// overwritten on each call, and it keeps its old values if no construction-method branch
        /// matches.
        /// </summary>
        public double[,] CSect;
        public double[,] CSlabSect;
        public double[,] CIronSheetSect;
        public double[,] CIronSheetConcSect;
        public double[,] CIronSheetConcLong;
        /// <summary>
        /// Twelve steel outline points per end: 0–11 at x = host.Length and 12–23 at x = 0. Point
        /// i+12 is the counterpart of point i, so any SSect with fewer than twelve rows makes
        /// GenerateGeometry throw.
        /// </summary>
        public Vector[] Sv;
        /// <summary>
        /// Rows that join point i with point i+1 and their counterparts i+12 and i+13 form the
        /// twelve faces along the length. The three rows that use only indices 0–11 cap the x =
        /// Length end, and the three that use only 12–23 cap the x = 0 end.
        /// </summary>
        public int[,] Srec;
        /// <summary>
        /// Concrete blocks beside the web, on the +Z side (SCLv) and the mirrored -Z side (SCRv).
        /// Each is inset by the 0.05 width from both ends and held between the flanges.
        /// </summary>
        public Vector[] SCLv;
        public Vector[] SCRv;

        public uint OpaqueDisplayList;
        public uint TransparentDisplayList;

        private Construction r_Construction;

        public OGLSectionRegionCO(Construction rConstruction)
        {
            r_Construction = rConstruction;
            rec = new int[6, 4];

            rec[0, 0] = 1; rec[0, 1] = 0; rec[0, 2] = 4; rec[0, 3] = 5;
            rec[1, 0] = 3; rec[1, 1] = 2; rec[1, 2] = 6; rec[1, 3] = 7;
            rec[2, 0] = 0; rec[2, 1] = 3; rec[2, 2] = 7; rec[2, 3] = 4;
            rec[3, 0] = 2; rec[3, 1] = 1; rec[3, 2] = 5; rec[3, 3] = 6;
            rec[4, 0] = 0; rec[4, 1] = 1; rec[4, 2] = 2; rec[4, 3] = 3;
            rec[5, 0] = 5; rec[5, 1] = 4; rec[5, 2] = 7; rec[5, 3] = 6;

            SCLv = new Vector[8];
            for (int i = 0; i < 8; i++) SCLv[i] = new Vector(0, 0, 0);

            SCRv = new Vector[8];
            for (int i = 0; i < 8; i++) SCRv[i] = new Vector(0, 0, 0);

            Sv = new Vector[24];
            for (int i = 0; i < 24; i++) Sv[i] = new Vector(0, 0, 0);

            Srec = new int[,]{
                {1, 0, 12, 13},
                {0, 11, 23, 12},
                {11, 10, 22, 23},
                {10, 9, 21, 22},
                {9, 8, 20, 21},
                {8, 7, 19, 20},
                {2, 1, 13, 14},
                {3, 2, 14, 15},
                {4, 3, 15, 16},
                {5, 4, 16, 17},
                {6, 5, 17, 18},
                {0, 1, 2, 11},
                {3, 4, 9, 10},
                {8, 5, 6, 7},
                {13, 12, 23, 14},
                {15, 22, 21, 16},
                {17, 20, 19, 18},
                {7, 6, 18, 19}
            };
            // The opaque and transparent lists get separate names, so they can be rebuilt and
            // called independently.
            OpaqueDisplayList = GL.glGenLists(1);
            TransparentDisplayList = GL.glGenLists(1);
        }

        /// <summary>
        /// The concrete points are computed first, then every vertex is written through Set on the
        /// Vector objects allocated in the constructor, so no arrays are replaced.
        /// </summary>
        public void GenerateGeometry(SectionRegion host)
        {
            double _width = 0.05; //m
            // An explicit cast, so a Sections entry that is not a SectionType throws
            // InvalidCastException here.
            SectionType section = (SectionType)r_Construction.Sections[host.Section_ID];
            SectionProfileBase reis_below = section.ProfileEnd;
            SectionProfileBase reis_above = section.ProfileStart;
            double width = section.ConcreteOnSidesWidth;

            CalculateConcretePoints(host);

            // Z runs from the web face tw/2 out to width + tw/2, so tw = 0.01 and width = 0.1 give
            // Z from 0.005 to 0.105. Y runs from tu + 0.05 below the top down to the top of the
            // lower flange at -(Height - tl).
            SCLv[0].Set(host.Length - _width, -reis_below.tu - _width, reis_below.tw / 2);
            SCLv[1].Set(host.Length - _width, -reis_below.tu - _width, width + reis_below.tw / 2);
            SCLv[2].Set(host.Length - _width, -(reis_below.Height - reis_below.tl), width + reis_below.tw / 2);
            SCLv[3].Set(host.Length - _width, -(reis_below.Height - reis_below.tl), reis_below.tw / 2);
            SCLv[4].Set(_width, -reis_above.tu - _width, reis_above.tw / 2);
            SCLv[5].Set(_width, -reis_above.tu - _width, width + reis_above.tw / 2);
            SCLv[6].Set(_width, -(reis_above.Height - reis_above.tl), width + reis_above.tw / 2);
            SCLv[7].Set(_width, -(reis_above.Height - reis_above.tl), reis_above.tw / 2);

            // Same box mirrored to negative Z. Corners 0 and 3 now take the outer face and 1 and 2
            // the web face, the reverse of SCLv.
            SCRv[0].Set(host.Length - _width, -reis_below.tu - _width, -(width + reis_below.tw / 2));
            SCRv[1].Set(host.Length - _width, -reis_below.tu - _width, -reis_below.tw / 2);
            SCRv[2].Set(host.Length - _width, -(reis_below.Height - reis_below.tl), -reis_below.tw / 2);
            SCRv[3].Set(host.Length - _width, -(reis_below.Height - reis_below.tl), -(width + reis_below.tw / 2));
            SCRv[4].Set(_width, -reis_above.tu - _width, -(width + reis_above.tw / 2));
            SCRv[5].Set(_width, -reis_above.tu - _width, -reis_above.tw / 2);
            SCRv[6].Set(_width, -(reis_above.Height - reis_above.tl), -reis_above.tw / 2);
            SCRv[7].Set(_width, -(reis_above.Height - reis_above.tl), -(width + reis_above.tw / 2));

            // SSect column 1 supplies Y and column 0 supplies Z, so the profile outline lies in
            // the YZ plane at each end.
            Sv[0].Set(host.Length, reis_below.SSect[0, 1], reis_below.SSect[0, 0]);
            Sv[1].Set(host.Length, reis_below.SSect[1, 1], reis_below.SSect[1, 0]);
            Sv[2].Set(host.Length, reis_below.SSect[2, 1], reis_below.SSect[2, 0]);
            Sv[3].Set(host.Length, reis_below.SSect[3, 1], reis_below.SSect[3, 0]);
            Sv[4].Set(host.Length, reis_below.SSect[4, 1], reis_below.SSect[4, 0]);
            Sv[5].Set(host.Length, reis_below.SSect[5, 1], reis_below.SSect[5, 0]);
            Sv[6].Set(host.Length, reis_below.SSect[6, 1], reis_below.SSect[6, 0]);
            Sv[7].Set(host.Length, reis_below.SSect[7, 1], reis_below.SSect[7, 0]);
            Sv[8].Set(host.Length, reis_below.SSect[8, 1], reis_below.SSect[8, 0]);
            Sv[9].Set(host.Length, reis_below.SSect[9, 1], reis_below.SSect[9, 0]);
            Sv[10].Set(host.Length, reis_below.SSect[10, 1], reis_below.SSect[10, 0]);
            Sv[11].Set(host.Length, reis_below.SSect[11, 1], reis_below.SSect[11, 0]);

            // The x = 0 end repeats the same twelve rows from ProfileStart, so the two ends can
            // differ in size.
            Sv[12].Set(0, reis_above.SSect[0, 1], reis_above.SSect[0, 0]);
            Sv[13].Set(0, reis_above.SSect[1, 1], reis_above.SSect[1, 0]);
            Sv[14].Set(0, reis_above.SSect[2, 1], reis_above.SSect[2, 0]);
            Sv[15].Set(0, reis_above.SSect[3, 1], reis_above.SSect[3, 0]);
            Sv[16].Set(0, reis_above.SSect[4, 1], reis_above.SSect[4, 0]);
            Sv[17].Set(0, reis_above.SSect[5, 1], reis_above.SSect[5, 0]);
            Sv[18].Set(0, reis_above.SSect[6, 1], reis_above.SSect[6, 0]);
            Sv[19].Set(0, reis_above.SSect[7, 1], reis_above.SSect[7, 0]);
            Sv[20].Set(0, reis_above.SSect[8, 1], reis_above.SSect[8, 0]);
            Sv[21].Set(0, reis_above.SSect[9, 1], reis_above.SSect[9, 0]);
            Sv[22].Set(0, reis_above.SSect[10, 1], reis_above.SSect[10, 0]);
            Sv[23].Set(0, reis_above.SSect[11, 1], reis_above.SSect[11, 0]);
        }

        /// <summary>
        /// Every value is cast to float first, so the outline coordinates carry float precision
        /// even though they are stored as double. The beam widths be1 and be2 set how far the slab
        /// reaches to the negative and positive horizontal side, and the vertical axis points down
        /// from the slab top at 0.
        /// </summary>
        protected void CalculateConcretePoints(SectionRegion host)
        {

            SectionType section = (SectionType)r_Construction.Sections[host.Section_ID];
            float concrete_be1 = (float)r_Construction.ActiveBeam.Concretebe1;
            float concrete_be2 = (float)r_Construction.ActiveBeam.Concretebe2;
            float concrete_h = (float)section.ConcreteHeight;
            // Arrays are allocated only once and then reused, so a later call that takes another
            // branch leaves the arrays it does not touch unchanged.
            if (CSect == null) CSect = new double[4, 2];

            // Traditional slab: a plain rectangle from -be1 to be2, reaching from 0 down to
            // -ConcreteHeight.
            if (section.ConcreteConstructionMethod == CONSTRUCTION_METHOD.TRADITIONAL)
            {
                CSect[0, 0] = -concrete_be1; CSect[0, 1] = 0;
                CSect[1, 0] = concrete_be2; CSect[1, 1] = 0;
                CSect[2, 0] = concrete_be2; CSect[2, 1] = -concrete_h;
                CSect[3, 0] = -concrete_be1; CSect[3, 1] = -concrete_h;
            }
            else
                if (section.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                float prefabC_hp = (float)section.PrefabC_hp;

                CSect[0, 0] = -concrete_be1; CSect[0, 1] = 0;
                CSect[1, 0] = concrete_be2; CSect[1, 1] = 0;
                CSect[2, 0] = concrete_be2; CSect[2, 1] = -concrete_h;
                CSect[3, 0] = -concrete_be1; CSect[3, 1] = -concrete_h;

                // The prefab base lies directly under the slab, from -concrete_h down to
                // -(concrete_h + PrefabC_hp).
                if (CSlabSect == null) CSlabSect = new double[4, 2];
                CSlabSect[0, 0] = -concrete_be1; CSlabSect[0, 1] = -concrete_h;
                CSlabSect[1, 0] = concrete_be2; CSlabSect[1, 1] = -concrete_h;
                CSlabSect[2, 0] = concrete_be2; CSlabSect[2, 1] = -(concrete_h + prefabC_hp);
                CSlabSect[3, 0] = -concrete_be1; CSlabSect[3, 1] = -(concrete_h + prefabC_hp);
            }
            else if (section.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
            {
                // With a sheet, the solid slab stops where the ribs begin. For concrete_h = 0.15,
                // ISheet_H = 0.05 and ISheet_t = 0.001, its bottom is at -0.099.
                float ISheet_H = (float)(section.ISheet_H + section.ISheet_t);
                CSect[0, 0] = -concrete_be1; CSect[0, 1] = 0;
                CSect[1, 0] = concrete_be2; CSect[1, 1] = 0;
                CSect[2, 0] = concrete_be2; CSect[2, 1] = -(concrete_h - ISheet_H);
                CSect[3, 0] = -concrete_be1; CSect[3, 1] = -(concrete_h - ISheet_H);

                if (CIronSheetSect == null) CIronSheetSect = new double[10, 2];
                float ISheet_h = (float)section.ISheet_H;
                float ISheet_t = (float)section.ISheet_t;
                float ISheet_bwe = (float)section.ISheet_bwe;
                float ISheet_bwc = (float)section.ISheet_bwc;
                float ISheet_tw = (float)section.ISheet_tw;
                // One rib as five points: base, the two top corners of the rib, the far base and
                // the end of the flat pan. For bwe = 0.1, tw = 0.04, bwc = 0.05 and h = 0.05 they
                // are (0,0), (0.03,0.05), (0.07,0.05), (0.1,0) and (0.15,0).
                var ISheetbPoints = new double[5, 2];
                ISheetbPoints[0, 0] = 0; ISheetbPoints[0, 1] = 0;
                ISheetbPoints[1, 0] = (ISheet_bwe - ISheet_tw) / 2; ISheetbPoints[1, 1] = ISheet_h;
                ISheetbPoints[2, 0] = (ISheet_bwe - ISheet_tw) / 2 + ISheet_tw; ISheetbPoints[2, 1] = ISheet_h;
                ISheetbPoints[3, 0] = ISheet_bwe; ISheetbPoints[3, 1] = 0;
                ISheetbPoints[4, 0] = ISheet_bwe + ISheet_bwc; ISheetbPoints[4, 1] = 0;

                // The first call uses the sloped side p0→p1, with a third point that works out to
                // (-bwc, 0). The second uses the top p1→p2, with p0 as its third point. Both pass
                // the sheet thickness, and each two-component result is later added or subtracted
                // to give the sheet its thickness.
                var offset1 = MelrezoMath.GetOffsetVector(ISheetbPoints[0, 0], ISheetbPoints[0, 1], ISheetbPoints[1, 0], ISheetbPoints[1, 1],
                    ISheetbPoints[4, 0] - (ISheet_bwe + 2 * ISheet_bwc), ISheetbPoints[4, 1], ISheet_t);
                var offset2 = MelrezoMath.GetOffsetVector(ISheetbPoints[1, 0], ISheetbPoints[1, 1], ISheetbPoints[2, 0], ISheetbPoints[2, 1],
                    ISheetbPoints[0, 0], ISheetbPoints[0, 1], ISheet_t);

                // Points 0–4 follow the rib with the offsets added to Y, and the horizontal sign
                // alternates per point. The whole rib is shifted so that profile height 0 lands at
                // -(concrete_h - t/2), for example -0.1495 for h = 0.15 and t = 0.001.
                CIronSheetSect[0, 0] = ISheetbPoints[0, 0] + offset1[0];
                CIronSheetSect[0, 1] = ISheetbPoints[0, 1] - (concrete_h - ISheet_t / 2) + offset1[1];
                CIronSheetSect[1, 0] = ISheetbPoints[1, 0] - offset2[0];
                CIronSheetSect[1, 1] = ISheetbPoints[1, 1] - (concrete_h - ISheet_t / 2) + offset2[1];
                CIronSheetSect[2, 0] = ISheetbPoints[2, 0] + offset2[0];
                CIronSheetSect[2, 1] = ISheetbPoints[2, 1] - (concrete_h - ISheet_t / 2) + offset2[1];
                CIronSheetSect[3, 0] = ISheetbPoints[3, 0] - offset1[0];
                CIronSheetSect[3, 1] = ISheetbPoints[3, 1] - (concrete_h - ISheet_t / 2) + offset1[1];
                CIronSheetSect[4, 0] = ISheetbPoints[4, 0] + offset1[0];
                CIronSheetSect[4, 1] = ISheetbPoints[4, 1] - (concrete_h - ISheet_t / 2) + offset1[1];

                // Points 5–9 walk back over the same five rib points with the vertical offset
                // subtracted, which closes the outline into a ring of sheet thickness.
                CIronSheetSect[5, 0] = ISheetbPoints[4, 0] - offset1[0];
                CIronSheetSect[5, 1] = ISheetbPoints[4, 1] - (concrete_h - ISheet_t / 2) - offset1[1];
                CIronSheetSect[6, 0] = ISheetbPoints[3, 0] + offset1[0];
                CIronSheetSect[6, 1] = ISheetbPoints[3, 1] - (concrete_h - ISheet_t / 2) - offset1[1];
                CIronSheetSect[7, 0] = ISheetbPoints[2, 0] - offset2[0];
                CIronSheetSect[7, 1] = ISheetbPoints[2, 1] - (concrete_h - ISheet_t / 2) - offset2[1];
                CIronSheetSect[8, 0] = ISheetbPoints[1, 0] + offset2[0];
                CIronSheetSect[8, 1] = ISheetbPoints[1, 1] - (concrete_h - ISheet_t / 2) - offset2[1];
                CIronSheetSect[9, 0] = ISheetbPoints[0, 0] - offset1[0];
                CIronSheetSect[9, 1] = ISheetbPoints[0, 1] - (concrete_h - ISheet_t / 2) - offset1[1];

                // The concrete pocket between two ribs, bounded by the top corner 2 of this rib,
                // the top corner 1 of the next rib (shifted by the pitch bwe + bwc), and the lower
                // sheet points 4 and 3.
                if (CIronSheetConcSect == null) CIronSheetConcSect = new double[4, 2];
                CIronSheetConcSect[0, 0] = CIronSheetSect[2, 0]; CIronSheetConcSect[0, 1] = CIronSheetSect[2, 1];
                CIronSheetConcSect[1, 0] = CIronSheetSect[1, 0] + ISheet_bwe + ISheet_bwc; CIronSheetConcSect[1, 1] = CIronSheetSect[1, 1];
                CIronSheetConcSect[2, 0] = CIronSheetSect[4, 0]; CIronSheetConcSect[2, 1] = CIronSheetSect[4, 1];
                CIronSheetConcSect[3, 0] = CIronSheetSect[3, 0]; CIronSheetConcSect[3, 1] = CIronSheetSect[3, 1];
                // The upper edge sits at ISheet_H + ISheet_t - concrete_h, which is the same level
                // as the reduced CSect bottom. It runs from -(bu + (bwe - tw)/2) to (bwe - tw)/2,
                // while the lower edge runs from 0 to -bu at -concrete_h. For bu = 0.2 and bwe -
                // tw = 0.06 this gives -0.23…0.03 on top and -0.2…0 below.
                if (CIronSheetConcLong == null) CIronSheetConcLong = new double[4, 2];
                CIronSheetConcLong[0, 0] = -(section.ProfileStart.bu + (ISheet_bwe - ISheet_tw) / 2); CIronSheetConcLong[0, 1] = ISheet_h + ISheet_t - concrete_h;
                CIronSheetConcLong[1, 0] = (ISheet_bwe - ISheet_tw) / 2; CIronSheetConcLong[1, 1] = ISheet_h + ISheet_t - concrete_h;
                CIronSheetConcLong[2, 0] = 0; CIronSheetConcLong[2, 1] = -concrete_h;
                CIronSheetConcLong[3, 0] = -section.ProfileStart.bu; CIronSheetConcLong[3, 1] = -concrete_h;



            }
        }
    }
}
