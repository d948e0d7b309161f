/*
 * Builds an eight-corner box for drawing a distributed load along its length. The constructor
 * creates the corner vectors and a fixed face table, and GenerateGeometry then overwrites the
 * corners in place from a DistributedLoad, so it must run before the vertices are used.
 */
using Global_Classes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Section;
using OpenGL;


using EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_Beam.Visitor.OGLVisitor_Context_Object
{
    public class OGLDistributedLoadCO
    {
        public Vector[] Fv;
        /// <summary>
        /// Each row lists four indices into Fv that form one quad. Rows 0 and 1 are the load-height
        /// and zero-height faces, rows 2 and 3 are the two Z sides, row 4 is the x = Length end and
        /// row 5 is the x = 0 end.
        /// </summary>
        public int[,] Frec;

        public OGLDistributedLoadCO()
        {
            Fv = new Vector[8];
            for(int i=0; i<8; i++) Fv[i] = new Vector(0,0,0);

            Frec = new int[6,4];
            
            Frec[0,0]=1 ; Frec[0,1]=0 ; Frec[0,2]=4 ; Frec[0,3]=5;
            Frec[1,0]=3 ; Frec[1,1]=2 ; Frec[1,2]=6 ; Frec[1,3]=7;
            Frec[2,0]=0 ; Frec[2,1]=3 ; Frec[2,2]=7 ; Frec[2,3]=4;
            Frec[3,0]=2 ; Frec[3,1]=1 ; Frec[3,2]=5 ; Frec[3,3]=6;
            Frec[4,0]=0 ; Frec[4,1]=1 ; Frec[4,2]=2 ; Frec[4,3]=3;
            Frec[5,0]=5 ; Frec[5,1]=4 ; Frec[5,2]=7 ; Frec[5,3]=6;
            
        }

        /// <summary>
        /// Corners 0–3 sit at x = host.Length and take Height2, corners 4–7 sit at x = 0 and take
        /// Height1. The top stays at Y = 0 while the bottom drops to -height × scale, so Height2 =
        /// 0.002 gives Y = -2 at the far end.
        /// </summary>
        public void GenerateGeometry(DistributedLoad host)
        {
            double scale = 1000;
            double _width = 0.05; //m
            scale = 1000;

            Fv[0].X = host.Length;
            Fv[0].Y = -host.Height2 * scale;
            Fv[0].Z = -_width / 2;
            Fv[1].X = host.Length;
            Fv[1].Y = -host.Height2 * scale;
            Fv[1].Z = _width / 2;
            Fv[2].X = host.Length;
            Fv[2].Y = 0;
            Fv[2].Z = _width / 2;
            Fv[3].X = host.Length;
            Fv[3].Y = 0;
            Fv[3].Z = -_width / 2;
            
            Fv[4].X = 0;
            Fv[4].Y = -host.Height1 * scale;
            Fv[4].Z = -_width / 2;
            Fv[5].X = 0;
            Fv[5].Y = -host.Height1 * scale;
            Fv[5].Z = _width / 2;
            Fv[6].X = 0;
            Fv[6].Y = 0;
            Fv[6].Z = _width / 2;
            Fv[7].X = 0;
            Fv[7].Y = 0;
            Fv[7].Z = -_width / 2;
        }

       

    }

}
