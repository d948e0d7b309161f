// Stand-in for the maker's ConcreteDesigner program: the verification results of one base element
// design, as its info provider hands them on. The result lists (empty: no results).
using System.Collections.Generic;

namespace ConcreteDesigner.BaseElements
{
    public class BEMD_VerificationResults
    {
        public bool bending_pass;
        /// <summary>Bar diameters of the two layers (0: layer not placed) and their bars.</summary>
        public double bending_Diam_1;
        public double bending_Diam_2;
        public List<BEMD_BendingBar> bar_list_1 = new List<BEMD_BendingBar>();
        public List<BEMD_BendingBar> bar_list_2 = new List<BEMD_BendingBar>();
        public double diamMin;
        public double diamMax;

        /// <summary>Which checks were asked for and their results: overbalance, sliding, soil (with its R_Nd check when made) and design.</summary>
        public bool requested_balance_check, requested_sliding_check, requested_soil_check, requested_design_check;
        public bool balance_check_pass, balance_check_eak_pass, balance_check_stability_pass;
        public bool sliding_pass;
        public bool soil_check_pass, soil_check_contact_area_pass, soil_check_eccentricities_pass, soil_check_strains_acceptable;
        public bool has_soil_check_rnd, soil_check_rnd_pass;
        public bool design_pass;

        /// <summary>Bending bars of the two layers: area and its governing load, spacing, number and density.</summary>
        public double bending_As_1, bending_Dist_1, bending_density_1;
        public string bending_As_1_lc;
        public int bending_NumBars_1;
        public double bending_As_2, bending_Dist_2, bending_density_2;
        public string bending_As_2_lc;
        public int bending_NumBars_2;

        /// <summary>Shear and punching (drilling) checks, with the punching reinforcement and its governing load.</summary>
        public Design_code Norm;
        public bool shearing_pass, shearing_Vrd_1_A_pass, shearing_Vrd_1_B_pass, shearing_Vrd_2_A_pass, shearing_Vrd_2_B_pass;
        public bool drilling_design_needed, drilling_pass, drilling_vrd1_pass, drilling_vrd2_pass;
        public double Asw;
        public string drilling_Asw_lc;

        /// <summary>Volumes of the footing and of the soil over it, and the code's bounds on the geometry and the bars.</summary>
        public double FootingVolume, SoilVolume, kmax, lyMin, lzMin, hfMin, hMin, distMax, distMin;
        public double As_1_Max, As_1_Min, As_2_Max, As_2_Min;
    }
}
