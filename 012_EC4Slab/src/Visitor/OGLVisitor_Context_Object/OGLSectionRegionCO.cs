/*
 * Builds the 2D outlines of one composite slab section region and holds the OpenGL display list
 * names used to draw it. The constructor reserves the two display lists and fills a face index
 * table. GenerateGeometry looks up the region's section by its Section_ID and delegates to
 * CalculateConcretePoints. That method writes four outlines into public arrays: a band above the
 * sheet, the concrete above the ribs, the profiled sheet with its thickness, and the concrete
 * filling one rib. Each array is created on the first call and overwritten in place on later
 * calls, so the same objects are reused.
 */
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using Section = EC4_Slab.Construction_Data_Structure.Section;
using ElleDor;
using OpenGL;
using System.Windows.Forms;

namespace EC4_Slab.Visitor.OGLVisitor_Context_Object
{
    public class OGLSectionRegionCO
    {
        /// <summary>
        /// Contains the indices for the faces
        /// </summary>
        public int[,] rec;

        /// <summary>
        /// Contains the control points of the concrete region
        /// </summary>
        public double[,] CSect;

        public double[,] FSect;

        public double[,] CIronSheetSect;

        public double[,] CIronSheetConcSect;

        /// <summary>
        /// Stores the display list that contains the opaque part of the geometry
        /// </summary>
        public uint OpaqueDisplayList;
        /// <summary>
        /// Stores the display list that contains the transparent part of the geometry
        /// </summary>
        public uint TransparentDisplayList;
        private EC4_Slab.Construction_Data_Structure.Construction r_Construction;
        public OGLSectionRegionCO(EC4_Slab.Construction_Data_Structure.Construction rConstruction)
        {
            r_Construction = rConstruction;
            // Six faces of an eight-vertex box, each a quad of four corner indices into a shared
            // vertex list.
            rec =  new int[,] 
            {
                {1, 0, 4, 5}, {3, 2, 6, 7}, {0, 3, 7, 4}, {2, 1, 5, 6}, {0, 1, 2, 3}, {5, 4, 7, 6}
            };
            // Each call reserves one unused list name; this needs a current OpenGL context,
            // otherwise the name returned is 0.
            OpaqueDisplayList = OpenGL.GL.glGenLists(1);
            TransparentDisplayList = OpenGL.GL.glGenLists(1);
        }
        public void GenerateGeometry(SectionRegion host)
        {
            Section.SectionType rMainSection = (Section.SectionType)r_Construction.Sections[host.Section_ID];
            //Concrete region
            CalculateConcretePoints(host);
        }
        /// <summary>
        /// Coordinates share one frame: y = 0 is the top of the concrete block, and positive y
        /// points up. Every outline spans the top width bwe + bwc + tw; for example bwe = 100, bwc
        /// = 50, tw = 10 gives x from -80 to 80.
        /// </summary>
        protected void CalculateConcretePoints(SectionRegion host)
        {
            Section.SectionType rMainSection = (Section.SectionType)r_Construction.Sections[host.Section_ID];
            float beft1 = (float) r_Construction.ActiveSlab.Concretebe1;
            float beft2 = (float) r_Construction.ActiveSlab.Concretebe2;
            float h = (float)rMainSection.ConcreteHeight;
            float d;
            double iSheet_bWidthTop = rMainSection.ISheet_bwe + rMainSection.ISheet_bwc + rMainSection.ISheet_tw;
            if (CSect == null)
            {
                CSect = new double[4, 2];
            }
            if (FSect == null)
            {
                FSect = new double[4, 2];
            }
            // d is the sheet depth plus its thickness, so the concrete outline below reaches h - d
            // down; for example h = 150, H = 50, t = 1 gives a bottom of -99.
            d = (float)(rMainSection.ISheet_H + rMainSection.ISheet_t + 0);
            // FSect is a rectangle from y = 0 up to hf, with corners ordered top-left, top-right,
            // bottom-right, bottom-left.
            FSect[0, 0] = -iSheet_bWidthTop / 2;
            FSect[0, 1] = rMainSection.hf;

            FSect[1, 0] = iSheet_bWidthTop / 2;
            FSect[1, 1] = rMainSection.hf;

            FSect[2, 0] = iSheet_bWidthTop / 2;
            FSect[2, 1] = 0;

            FSect[3, 0] = -iSheet_bWidthTop / 2;
            FSect[3, 1] = 0;

            CSect[0, 0] = -iSheet_bWidthTop / 2;
            CSect[0, 1] = 0;

            CSect[1, 0] = iSheet_bWidthTop / 2;
            CSect[1, 1] = 0;

            CSect[2, 0] = iSheet_bWidthTop / 2;
            CSect[2, 1] = -(h - d);

            CSect[3, 0] = -iSheet_bWidthTop / 2;
            CSect[3, 1] = -(h - d);


            if (CIronSheetSect == null)
            {
                CIronSheetSect = new double[12, 2];
            }
            float iSheet_H = (float)rMainSection.ISheet_H;
            float iSheet_t = (float)rMainSection.ISheet_t;
            float iSheet_bwe = (float)rMainSection.ISheet_bwe;
            float iSheet_bwc = (float)rMainSection.ISheet_bwc;
            float iSheet_tw = (float)rMainSection.ISheet_tw;

            // Centre line of one rib of the sheet, with the local x starting at 0 and y = 0 at the
            // rib bottom. With bwe = 100, tw = 10, bwc = 50 and H = 50 the points are (0,50),
            // (10,50), (55,0), (105,0), (150,50), (160,50). The last x equals the top width used
            // above.
            double[,] finalPoints = new double[6, 2];
            finalPoints[0, 0] = 0;
            finalPoints[0, 1] = iSheet_H;

            finalPoints[1, 0] = iSheet_tw;
            finalPoints[1, 1] = iSheet_H;

            finalPoints[2, 0] = (iSheet_bwe - iSheet_tw) / 2 + iSheet_tw;
            finalPoints[2, 1] = 0;

            finalPoints[3, 0] = (iSheet_bwe - iSheet_tw) / 2 + iSheet_tw + iSheet_bwc;
            finalPoints[3, 1] = 0;

            finalPoints[4, 0] = (iSheet_bwe - iSheet_tw) + iSheet_tw + iSheet_bwc;
            finalPoints[4, 1] = iSheet_H;

            finalPoints[5, 0] = (iSheet_bwe - iSheet_tw) + 2 * iSheet_tw + iSheet_bwc;
            finalPoints[5, 1] = iSheet_H;

            double[] Offset1;
            double[] Offset2;
            // Each offset is computed from three consecutive profile points and the sheet
            // thickness, and only its two components are used below.
            Offset1 = ElleDor.MelrezoMath.GetOffsetVector(finalPoints[4, 0], finalPoints[4, 1], finalPoints[5, 0], finalPoints[5, 1], finalPoints[3, 0], finalPoints[3, 1] , iSheet_t);
            Offset2 = ElleDor.MelrezoMath.GetOffsetVector(finalPoints[2, 0], finalPoints[2, 1], finalPoints[3, 0], finalPoints[3, 1], finalPoints[4, 0], finalPoints[4, 1] , iSheet_t);

            Offset2 = Offset1;
            // Points 0 to 5 trace one face of the sheet by shifting the centre line by the offset.
            // Points 6 to 11 revisit centre points 5 down to 0 with the y offset subtracted, so
            // the 12 points form a closed outline with thickness. Every y is moved down by h -
            // t/2, for example 150 - 0.5 = 149.5, to place the sheet under the concrete block.
            CIronSheetSect[0, 0] = finalPoints[0, 0] - Offset1[0];
            CIronSheetSect[0, 1] = finalPoints[0, 1] - (h - iSheet_t / 2) + Offset1[1];

            CIronSheetSect[1, 0] = finalPoints[1, 0] + Offset1[0];
            CIronSheetSect[1, 1] = finalPoints[1, 1] - (h - iSheet_t / 2) + Offset1[1];

            CIronSheetSect[2, 0] = finalPoints[2, 0] + Offset2[0];
            CIronSheetSect[2, 1] = finalPoints[2, 1] - (h - iSheet_t / 2) + Offset2[1];

            CIronSheetSect[3, 0] = finalPoints[3, 0] - Offset2[0];
            CIronSheetSect[3, 1] = finalPoints[3, 1] - (h - iSheet_t / 2) + Offset2[1];

            CIronSheetSect[4, 0] = finalPoints[4, 0] - Offset1[0];
            CIronSheetSect[4, 1] = finalPoints[4, 1] - (h - iSheet_t / 2) + Offset1[1];

            CIronSheetSect[5, 0] = finalPoints[5, 0] + Offset1[0];
            CIronSheetSect[5, 1] = finalPoints[5, 1] - (h - iSheet_t / 2) + Offset1[1];
            
            CIronSheetSect[6, 0] = finalPoints[5, 0] - Offset1[0];
            CIronSheetSect[6, 1] = finalPoints[5, 1] - (h - iSheet_t / 2) - Offset1[1];

            CIronSheetSect[7, 0] = finalPoints[4, 0] + Offset1[0];
            CIronSheetSect[7, 1] = finalPoints[4, 1] - (h - iSheet_t / 2) - Offset1[1];

            CIronSheetSect[8, 0] = finalPoints[3, 0] + Offset2[0];
            CIronSheetSect[8, 1] = finalPoints[3, 1] - (h - iSheet_t / 2) - Offset2[1];

            CIronSheetSect[9, 0] = finalPoints[2, 0] - Offset2[0];
            CIronSheetSect[9, 1] = finalPoints[2, 1] - (h - iSheet_t / 2) - Offset2[1];

            CIronSheetSect[10, 0] = finalPoints[1, 0] - Offset1[0];
            CIronSheetSect[10, 1] = finalPoints[1, 1] - (h - iSheet_t / 2) - Offset1[1];

            CIronSheetSect[11, 0] = finalPoints[0, 0] + Offset1[0];
            CIronSheetSect[11, 1] = finalPoints[0, 1] - (h - iSheet_t / 2) - Offset1[1];
            
                if (CIronSheetConcSect == null)
                {
                    CIronSheetConcSect = new double[4, 2];
                }
                // The quad between the two sloped webs reuses sheet points 1, 4, 3 and 2 in that
                // order, so it follows the sheet outline exactly.
                CIronSheetConcSect[0, 0] = CIronSheetSect[1, 0];
                CIronSheetConcSect[0, 1] = CIronSheetSect[1, 1];

                CIronSheetConcSect[1, 0] = CIronSheetSect[4, 0];
                CIronSheetConcSect[1, 1] = CIronSheetSect[4, 1];

                CIronSheetConcSect[2, 0] = CIronSheetSect[3, 0];
                CIronSheetConcSect[2, 1] = CIronSheetSect[3, 1];

                CIronSheetConcSect[3, 0] = CIronSheetSect[2, 0];
                CIronSheetConcSect[3, 1] = CIronSheetSect[2, 1];
        }
    }

}
