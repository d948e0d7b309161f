// Stand-in for the maker's ConcreteDesigner program: the design results of a shear wall on one floor: bars and stirrups of the left (LC) and right (RC) columns and of the web, the web ties, the checks passed and the shear reinforcement diameters and spacings.
// Plain data holder; the stand-in processor never fills it.
using System.Collections.Generic;

namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_Floor
    {
        public double height;
        public int ordinal;
        public bool is_Critical;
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

        /// <summary>Bending of the web and of the left (LC) and right (RC) columns: neutral axis angle, bar area, governing load and the code's bounds on the bars.</summary>
        public double bending_Web_Angle;
        public double bending_Web_As;
        public string bending_Web_load;
        public double bending_LC_Angle;
        public double bending_LC_As;
        public string bending_LC_load;
        public double bending_RC_Angle;
        public double bending_RC_As;
        public string bending_RC_load;
        public double Web_AsMin, Web_AsMax, Web_diamMinLong, Web_diamMaxLong, Web_distMinLong, Web_distMaxLong, Web_diamMinTrans, Web_diamMaxTrans, Web_distMinTrans, Web_distMaxTrans;
        public double LC_AsMin, LC_AsMax, LC_diamMinLong, LC_diamMaxLong, LC_distMinLong, LC_distMaxLong, LC_diamMinTrans, LC_diamMaxTrans, LC_distMinTrans, LC_distMaxTrans;
        public double RC_AsMin, RC_AsMax, RC_diamMinLong, RC_diamMaxLong, RC_distMinLong, RC_distMaxLong, RC_diamMinTrans, RC_diamMaxTrans, RC_distMinTrans, RC_distMaxTrans;

        /// <summary>Shear of the web: the checks passed (Vd with its worst value, Vrd2, maximum reinforcement) and the grid, stirrup, tie and diagonal reinforcement with their loads.</summary>
        public bool shear_pass_vd;
        public double shear_vd_max;
        public bool shear_pass_vrd2;
        public bool shear_pass_maxReinf;
        public bool shear_has_web_Disdiag;
        public double shear_web_As_Trans;
        public string shear_web_As_Trans_load;
        public double shear_web_ratio_Stirrups;
        public string shear_web_stirrup_load;
        public double shear_web_ratio_Stirrups_Asw;
        public int shear_web_ratio_Stirrups_Num;
        public int shear_web_tsiggelakia_Num;
        public string shear_web_tsiggelakia_load;
        public double shear_web_As_Disdiag;
        public string shear_web_Disdiag_load;
        public double shear_web_As_Disdiag_Diam;
        public int shear_web_As_Disdiag_Num;

        /// <summary>Shear of the left and right columns: the checks passed and their stirrups.</summary>
        public bool shear_pass_lc_maxReinf, shear_pass_lc_vd, shear_pass_lc_factor;
        public double shear_lc_vd_max;
        public double shear_LC_ratio_Stirrups;
        public string shear_LC_load;
        public double shear_LC_ratio_Stirrups_Asw;
        public int shear_LC_ratio_Stirrups_Num;
        public bool shear_pass_rc_maxReinf, shear_pass_rc_vd, shear_pass_rc_factor;
        public double shear_rc_vd_max;
        public double shear_RC_ratio_Stirrups;
        public string shear_RC_load;
        public double shear_RC_ratio_Stirrups_Asw;
        public int shear_RC_ratio_Stirrups_Num;
    }
}
