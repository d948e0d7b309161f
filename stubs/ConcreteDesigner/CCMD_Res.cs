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

        /// <summary>Bending: neutral axis angle, bar area, governing load and the code's bounds on the bars.</summary>
        public double bending_angle;
        public double bending_As;
        public string bending_lc;
        public double Asmin, Asmax, diamMinLong, diamMaxLong, distMinLong, distMaxLong, diamMinTrans, diamMaxTrans, distMinTrans, distMaxTrans;

        /// <summary>Shear checks in y and z, the tightening checks (with the worst Vd), and the stirrup and diagonal reinforcement.</summary>
        public bool shear_vrd2_y_pass, shear_maxReinf_y_pass, shear_vrd2_z_pass, shear_maxReinf_z_pass;
        public bool shear_tight_maxReinf_pass, shear_tight_vd_pass, shear_tight_factor_pass;
        public double shear_tight_vd_worse;
        public bool has_Disdiagonal;
        public double stirrups_ratio;
        public string stirrups_lc;
        public double stirrups_Asw;
        public int stirrups_num;
        public double disdiag_As_y, disdiag_Diam_y, disdiag_As_z, disdiag_Diam_z;
        public string disdiag_y_lc, disdiag_z_lc;
        public int disdiag_Num_y, disdiag_Num_z;
    }
}
