// Stand-in for the maker's ConcreteDesigner program: one transverse bar of a strip foundation (position x along the strip, height z and diameter).
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.StripFoundations
{
    public class SFMD_BendingBarTrans
    {
        public double diam;
        public double x;
        public double z;
    }
}
