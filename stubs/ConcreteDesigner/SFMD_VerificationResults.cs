// Stand-in for the maker's ConcreteDesigner program: the design results of one strip foundation: bars, stirrups (normal and concomitant), the checks passed and the web stirrup diameter and spacing.
// Plain data holder, as its info provider hands it on: the result lists (empty: no results).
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

        /// <summary>Which checks were asked for and their results.</summary>
        public bool requested_soil_check;
        public bool requested_design_check;
        public bool soil_check_pass;
        public bool design_pass;

        /// <summary>Bending of the web and of the flange: bar area, governing load, neutral axis angle.</summary>
        public double bending_web_As;
        public string bending_web_load;
        public double bending_web_Angle;
        public double bending_flange_As;
        public string bending_flange_load;
        public double bending_flange_Angle;

        /// <summary>Shear of the web, with its localized reinforcement and its concomitant (_concom) one.</summary>
        public bool shearing_web_max_reinf_pass;
        public bool shearing_web_vrd2_pass;
        public double shearing_web_stirrups_ratio;
        public string shearing_web_stirrups_load;
        public int shearing_web_stirrups_num;
        public double shearing_web_stirrups_Asw;
        public double shearing_web_stirrups_Angle;
        public bool shearing_web_has_Disdiagonal;
        public double shearing_web_Disdiagonal_As;
        public string shearing_web_Disdiagonal_load;
        public double shearing_web_Disdiagonal_Diam;
        public int shearing_web_Disdiagonal_Num;
        public bool shearing_web_max_reinf_pass_concom;
        public bool shearing_web_vrd2_pass_concom;
        public double shearing_web_stirrups_ratio_concom;
        public int shearing_web_stirrups_num_concom;
        public double shearing_web_stirrups_dist_concom;
        public double shearing_web_stirrups_Asw_concom;
        public bool shearing_web_has_Disdiagonal_concom;
        public double shearing_web_Disdiagonal_As_concom;
        public double shearing_web_Disdiagonal_Diam_concom;
        public int shearing_web_Disdiagonal_Num_concom;

        /// <summary>Shear of the flange.</summary>
        public bool shearing_flange_pass;
        public bool shearing_flange_vrd1_pass;

        /// <summary>Layout of the bars: layers, flange reinforcement placed, and the code's bounds on areas, diameters and spacings.</summary>
        public int NumLayers;
        public double LayersDist;
        public bool bPlaceLeftFlangeReinforcement;
        public bool bPlaceRightFlangeReinforcement;
        public double AsMinLongWeb, AsMaxLongWeb, diamMinLongWeb, diamMaxLongWeb, distMinLongWeb, distMaxLongWeb;
        public double AsMinCrack, AsmaxCrack, diamMinCrack, diamMaxCrack, distMinCrack, distMaxCrack;
        public double AsMinLongFlangeLeft, AsMaxLongFlangeLeft, AsMinLongFlangeRight, AsMaxLongFlangeRight;
        public double diamMinLongFlange, diamMaxLongFlange, distMinLongFlange, distMaxLongFlange;
        public double diamMinTransWeb, diamMaxTransWeb, distMinTransWeb, distMaxTransWeb;
        public double AsMinTransFlange, AsMaxTransFlange, diamMinTransFlange, diamMaxTransFlange, distMinTransFlange, distMaxTransFlange;
        public double diamMinDisd, diamMaxDisd;
    }
}
