// Stand-in for the maker's ConcreteDesigner program: one stirrup of a strip foundation section, given by its four corners (y1, z1) .. (y4, z4), and its diameter.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.StripFoundations
{
    public class SFMD_Stirrup
    {
        public double diam;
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
