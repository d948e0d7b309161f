// Stand-in for the maker's ConcreteDesigner program: one stirrup of a concrete column section, given by its four corners (y1, z1) .. (y4, z4).
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ConcreteColumn
{
    public class CCMD_Stirrup
    {
        public double y1;
        public double y2;
        public double y3;
        public double y4;
        public double z1;
        public double z2;
        public double z3;
        public double z4;
    }
}
