// Stand-in for the maker's ConcreteDesigner program: one bending bar of a base element (footing), at y, z.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.BaseElements
{
    public class BEMD_BendingBar
    {
        public double y;
        public double z;
    }
}
