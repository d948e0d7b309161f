/*
 * Plain value containers for calculation data: section characteristics, positive and negative
 * values at a position x with per-sign flags, a position paired with a flag, and left and right
 * values at a position with edge flags and a node number. Being structs, they are copied on
 * assignment.
 */
namespace EC4_Slab.Lanrevan.Calculations {

    internal struct LanrevanChars_strct {
        public double t;
        public double sw;
        public double sf;
        public double t1;
        public double t2;
        public double phi;
        public double theta;
        public double Ag;
        public double Ig;
        public double Wel;
        public double zs;
    }

    internal struct MelResults_strct {
        public double Melpos;
        public double Melneg;
        public double x;
        public bool elaplaP;
        public bool elaplaN;
    }

    public struct PointB {
        public double X;
        public bool bval;
    }

    internal struct RwrdResults_strct {
        public double x;
        public double Rwrd_l;
        public double Rwrd_r;
        public bool isFirstEdge;
        public bool isLastEdge;
        public int node;
    }
}
