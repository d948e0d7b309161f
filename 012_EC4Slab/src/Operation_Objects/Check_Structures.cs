/*
 * Data-only structs passed between checking routines: region, section and slab inputs for armature
 * checks, final loads, fire check inputs and outputs, punching shear results, check results and a
 * per-region maximum. Being structs, they are copied on assignment, so changing a field of a copy
 * leaves the original unchanged. None of them has methods or validation, and a string field
 * defaults to null until set.
 */
using Global_Classes;

namespace EC4_Slab.Operation_Objects {

    /// <summary>
    /// Public, unlike the section and slab info structs below, which are internal.
    /// </summary>
    public struct ArmatureCheckRegionInfo {
        public double start_position;
        public double end_position;
        public string Section_ID;
        public string Region_Name;
        public int Region_Index;
    }

    /// <summary>
    /// The four exists flags mark which of s1, s2, t1 and t2 are present, alongside their diameters
    /// and areas.
    /// </summary>
    internal struct ArmatureCheckSectionInfo {
        internal double hc1;
        internal double hc2;
        internal double d_s_long_1;
        internal double d_s_long_2;
        internal double d_s_trans_1;
        internal double d_s_trans_2;
        internal double A_c_1;
        internal double As_1;
        internal double As_2;
        internal double A_s_t_1;
        internal double A_s_t_2;
        internal string Section_ID;
        internal bool s1_exists;
        internal bool s2_exists;
        internal bool t1_exists;
        internal bool t2_exists;
    }

    internal struct ArmatureCheckSlabInfo {
        internal bool simply_supported_beam;
        internal bool temp_supports_exist;
        internal double max_concentrated_load;
        internal double max_distributed_load;
    }

    /// <summary>
    /// Carries a load value P with its longitudinal and transverse widths, two pairs of positions,
    /// and the section dimensions and areas used with it.
    /// </summary>
    public struct Final_Load {
        public double P;
        public double b_con_long;
        public double b_con_trans;
        public double StartPos;
        public double EndPos;
        public double Position_X_start;
        public double Position_X_end;
        public double hc1;
        public double b1;
        public double b3;
        public double heff;
        public double Ap;
        public double Ast1;
        public double Ast2;
    }

    public struct FireCheckInput {
        public double hc1;
        public double hc2;
        public double b1;
        public double b2;
        public double b3;
        public string Section_ID;
    }

    public struct FireCheckSectionInfo {
        public string SectionID;
        /// <summary>
        /// ti is a CCS_Number rather than a double, unlike the numeric fields elsewhere in this
        /// file.
        /// </summary>
        public string geo_check;
        public CCS_Number ti;
    }

    /// <summary>
    /// Combines the section fields of ArmatureCheckSectionInfo with the slab flags and maximum
    /// loads of ArmatureCheckSlabInfo in one value.
    /// </summary>
    internal struct InputInfo {
        internal double d_s_long_1;
        internal double d_s_long_2;
        internal double h_c1;
        internal double h_c2;
        internal double A_c_1;
        internal double As_1;
        internal double As_2;
        internal double A_s_t_1;
        internal double A_s_t_2;
        internal double d_s_trans_1;
        internal double d_s_trans_2;
        internal bool Temp_Support;
        internal bool simply_supported_beam;
        internal double max_concentrated_load;
        internal double max_distributed_load;
        internal string SectionID;
        internal bool s1_exists;
        internal bool s2_exists;
        internal bool t1_exists;
        internal bool t2_exists;
    }

    /// <summary>
    /// Success and Error_message report the outcome next to the load coordinates, P, Vp_Rd and the
    /// combination name.
    /// </summary>
    public struct Punching_Shear_Result {
        public double Left_Load_Coordinate;
        public double Right_Load_Coordinate;
        public double P;
        public double Vp_Rd;
        public string Combination_Name;
        public string Error_message;
        public bool Success;
    }

    /// <summary>
    /// Repeats the four exists flags and SectionID found in the section inputs, alongside the
    /// required areas, ratios and pass flags.
    /// </summary>
    public struct ResultsInfo {
        public double As_req_1;
        public double As_req_2;
        public double As_t_req_1;
        public double As_t_req_2;
        public double As_t_req_3;
        public double rho_s;
        public double rho_s_min;
        public double rho_s_t;
        public double rho_s_t_min;
        public double max_permissable_d_s;
        public bool d_s_long_1_check_passed;
        public bool d_s_long_2_check_passed;
        public bool d_s_trans_1_check_passed;
        public bool d_s_trans_2_check_passed;
        public bool sufficient_trans_armature;
        public bool sufficient_long_armature;
        public bool s1_exists;
        public bool s2_exists;
        public bool t1_exists;
        public bool t2_exists;
        public string SectionID;
    }

    /// <summary>
    /// Pairs the largest absolute value found in a region with its paired delta, plus the region's
    /// bounds, index and ID.
    /// </summary>
    internal struct max_region_delta {
        internal double max_abs_value;
        internal double respective_delta;
        internal double StartPos;
        internal double endPos;
        internal double Region_Index;
        internal string Region_ID;
    }
}
