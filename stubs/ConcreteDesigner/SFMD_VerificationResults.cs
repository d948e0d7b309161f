// Stand-in for the maker's ConcreteDesigner program: the design results of one strip foundation: bars, stirrups (normal and concomitant), the checks passed and the web stirrup diameter and spacing.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.StripFoundations
{
    public class SFMD_VerificationResults
    {
        public List<SFMD_BendingBarLong> bar_list_long = new List<SFMD_BendingBarLong>();
        public List<SFMD_BendingBarTrans> bar_list_trans = new List<SFMD_BendingBarTrans>();
        public List<SFMD_Stirrup> stirrup_list = new List<SFMD_Stirrup>();
        public List<SFMD_Stirrup> stirrup_list_concom = new List<SFMD_Stirrup>();
        public bool bending_web_pass;
        public bool bending_flange_pass;
        public bool bending_flange_needed;
        public bool shearing_web_pass;
        public bool shearing_web_pass_concom;
        public bool shearing_web_has_stirrups;
        public bool shearing_web_has_stirrups_concom;
        public double shearing_web_stirrups_diam;
        public double shearing_web_stirrups_diam_concom;
        public double shearing_web_stirrups_dist;
    }
}
