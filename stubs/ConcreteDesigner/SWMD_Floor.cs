// Stand-in for the maker's ConcreteDesigner program: the design results of a shear wall on one floor: bars and stirrups of the left (LC) and right (RC) columns and of the web, the web ties, the checks passed and the shear reinforcement diameters and spacings.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_Floor
    {
        public double height;
        public bool bending_pass;
        public bool shear_pass;
        public List<SWMD_BendingBar> bar_list_LC = new List<SWMD_BendingBar>();
        public List<SWMD_BendingBar> bar_list_RC = new List<SWMD_BendingBar>();
        public List<SWMD_BendingBar> bar_list_WEB = new List<SWMD_BendingBar>();
        public List<SWMD_Stirrup> stirrup_list_LC = new List<SWMD_Stirrup>();
        public List<SWMD_Stirrup> stirrup_list_RC = new List<SWMD_Stirrup>();
        public List<SWMD_Stirrup> stirrup_list_WEB = new List<SWMD_Stirrup>();
        public List<SWMD_Tsiggel> tsiggel_list = new List<SWMD_Tsiggel>();
        public bool shear_has_web_Stirrups;
        public bool shear_has_web_Grid;
        public bool shear_has_web_Tsiggelakia;
        public double shear_LC_ratio_Stirrups_Diam;
        public double shear_LC_ratio_Stirrups_Dist;
        public double shear_RC_ratio_Stirrups_Diam;
        public double shear_RC_ratio_Stirrups_Dist;
        public double shear_web_ratio_Stirrups_Diam;
        public double shear_web_ratio_Stirrups_Dist;
        public double shear_web_As_Trans_Diam;
        public double shear_web_As_Trans_Dist;
        public double shear_web_tsiggelakia_Diam;
        public double shear_web_tsiggelakia_Dist;
    }
}
