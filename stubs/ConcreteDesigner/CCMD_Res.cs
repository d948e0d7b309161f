// Stand-in for the maker's ConcreteDesigner program: the reinforcement of a concrete column in one kind of zone (critical or not): bars, stirrups, their diameter and spacing, and the checks passed.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ConcreteColumn
{
    public class CCMD_Res
    {
        public bool bending_pass;
        public bool shear_pass;
        public bool has_stirrups;
        public double stirrups_diam;
        public double stirrups_dist;
        public List<CCMD_BendingBar> bar_list = new List<CCMD_BendingBar>();
        public List<CCMD_Stirrup> stirrup_list = new List<CCMD_Stirrup>();
    }
}
