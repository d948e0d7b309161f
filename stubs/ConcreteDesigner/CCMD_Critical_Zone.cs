// Stand-in for the maker's ConcreteDesigner program: a critical zone along a concrete column, from x1 to x2.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ConcreteColumn
{
    public class CCMD_Critical_Zone
    {
        public double x1;
        public double x2;
    }
}
