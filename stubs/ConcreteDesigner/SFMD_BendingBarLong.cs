// Stand-in for the maker's ConcreteDesigner program: one longitudinal bar of a strip foundation section (position y, z and diameter).
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.StripFoundations
{
    public class SFMD_BendingBarLong
    {
        public double diam;
        public double y;
        public double z;
    }
}
