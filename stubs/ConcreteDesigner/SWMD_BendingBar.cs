// Stand-in for the maker's ConcreteDesigner program: one bending bar of a shear wall section (position y, z and diameter).
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_BendingBar
    {
        public double y;
        public double z;
        public double diameter;
    }
}
