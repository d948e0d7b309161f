// Stand-in for the maker's ConcreteDesigner program: one cross tie (tsiggelaki) of a shear wall web, from (y1, z1) to (y2, z2).
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_Tsiggel
    {
        public double y1;
        public double y2;
        public double z1;
        public double z2;
    }
}
