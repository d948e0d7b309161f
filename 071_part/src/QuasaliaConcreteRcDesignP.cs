/// <summary>
/// Integer result codes for several design runs, one enum per kind of run, plus an enum that
/// selects the design code. Every member has an explicit value, and within each enum the values
/// form one unbroken range listed from highest to lowest, so a code stored or passed as a plain
/// integer keeps its meaning if members are reordered. RES_PROCESS marks success as OK = 1 with
/// failures from 2 to 28, while the four other result enums mark success as OK = 0. The same member
/// name often carries a different number in different enums, so a raw code must be read against the
/// enum that produced it and never cast across to another.
/// </summary>
public enum RES_PROCESS
{
    /// <summary>
    /// 28 is the top of the 1 to 28 range; any other integer cast to RES_PROCESS still compiles but
    /// matches no named member, and Enum.IsDefined is how such a value can be told apart.
    /// </summary>
    ERROR_MATERIAL_DATA			 = 28,

    ERROR_DRILLING			     = 27,
	NO_ACCEPTABLE_STRAIN_FOR_EQUILIBRIUM		= 26,
	ERROR_CHECK_SOIL_FOOTING	= 25,
	ERROR_CHECK_FOOTING_SLIDING 	= 24,
	ERROR_CHECK_FOOTING_BALANCE   	= 23,
    ERROR_CONSTRUCTION_GEOMETRY  	= 22,
	ERROR_CALCULATION_SOIL_FOOTING_FORCES = 21,
    ERROR_APPEND_DATA   = 20,
    /// <summary>
    /// The two CONVERTION codes are 18 and 19 here, while the similar-sounding codes in
    /// RES_WALL_PROCESS and RES_COLUMN_PROCESS have different names and numbers, so they do not map
    /// by value.
    /// </summary>
    ERROR_CONVERTION_CALCULATED_DIAM_TO_CONSTRUCTION_DIAM                 = 19,
    ERROR_CONVERTION_LINEAR_TO_POINT_REINFORCEMENT                         = 18,
    ERROR_SHEARING			     = 17,
        ERROR_BIAXIAL_BENDING		    = 16,
    ERROR_SHEAR_PARAMETERS			 = 15,
    ERROR_BIAXIAL_BENDING_PARAMETERS = 14,
    ERROR_CONSTRUCTION_REGULATIONS	 = 13,
    ERROR_SET_REINFORCEMENT			 = 12,
    ERROR_CONSTRUCTION_REINFORCEMENT = 11,
    ERROR_CONSTRUCTION_SECTION		 = 10,
    ERROR_GEOMETRIC_CHECKS			 = 9,
    ERROR_READING_XML        = 8,
    ERROR_INPUT_XML          = 7,
    ERROR_STIRRUPS_TYPE      = 6,
    ERROR_SELECTION_TYPE     = 5,
    ERROR_REINFORCEMENT_TYPE = 4,
    NO_AVAILABLE_CONVERTION_LINEAR_TO_POINT_REINFORCEMENT = 3,
    /// <summary>
    /// As the lowest failure code, 2 sits directly above OK, so every failure in this enum is
    /// greater than 1 and a test of result != OK catches all of them.
    /// </summary>
    NO_AVAILABLE_REINFORCEMENT_SOLUTION = 2,
    /// <summary>
    /// Success is 1, not 0: default(RES_PROCESS) and any never-assigned RES_PROCESS field hold 0,
    /// which names no member here, so an unset result reads as neither OK nor any listed error.
    /// </summary>
    OK                       = 1
}

/// <summary>
/// Results of the wall run, from 0 to 48; unlike RES_PROCESS the zero default is OK, so a result
/// variable that is never assigned reads as success.
/// </summary>
public enum RES_WALL_PROCESS
{
	/// <summary>
	/// 48 is the top value and has no counterpart in RES_COLUMN_PROCESS, whose highest code is
	/// BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER = 49.
	/// </summary>
	FAILED_INITIALIZE_DATA          = 48,
    BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER              = 47,
    BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY                = 46,
    FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING              = 45,
    FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS = 44,
    FAILED_LINES_TO_BARS_CONVERSION                        = 43,
    NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION    = 42,
    FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION = 41,
    NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION = 40,
    FAILED_CREATION_BARS_FROM_LINES                        = 39,
    FAILED_BIAXIAL_BENDING                                 = 38,
    FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES  = 37,
    FAILED_SET_PARAMETERS_FOR_SHEARING                     = 36,
    FAILED_SHEARING                                        = 35,
    ERROR_APPEND_DATA_TO_OUTPUT                            = 34,
    UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT    = 33,
    ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT         = 32,
    FAILED_SET_INITIAL_REINFORCEMENT                       = 31,
    ERROR_MAT_CONCRETE_INPUT_DATA    = 30,
    ERROR_MAT_STEEL_INPUT_DATA       = 29,
    FAILED_CREATE_REINFORCEMENT      = 28,
    FAILED_CREATE_SECTION            = 27,
    FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS  = 26,
    ERROR_REINFORCEMENT_TYPE         = 25,
    ERROR_INPUT_REINFORCEMENT_WEIGHTS            = 24,
    /// <summary>
    /// COVER_DIST_LESS_MIN is 23 here but 25 in RES_COLUMN_PROCESS, one example of shared names
    /// that do not share values.
    /// </summary>
    COVER_DIST_LESS_MIN = 23,
    FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS      = 22,
    FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS       = 21,
    FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS               = 20,
    FAILED_BENDING_REINFORCEMENT_REGULATIONS               = 19,
    FAILED_GEOMETRIC_CONSTRAINS                            = 18,
    ERROR_GEOMETRY_INPUT_DATA                              = 17,
    FAILED_CREATE_VERTICES_POSITIONS   = 16,
	ERROR_STIRRUPS_TYPE              = 15,
	ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS  = 14,
    ERROR_REINFORCEMENT_TOPOLOGY     = 13,
    ERROR_OUTPUT_INPUT_TABLE           = 12,
    ERROR_LOADS_INPUT_TABLE            = 11,
    ERROR_FLOORS_INPUT_TABLE           = 10,
    ERROR_SECTION_INPUT_TABLE          = 9,
    ERROR_MAT_STEEL_INPUT_TABLE        = 8,
    ERROR_MAT_CONCRETE_INPUT_TABLE     = 7,
    ERROR_BAR_DIAMETERS_INPUT_TABLE    = 6,
    ERROR_COVER_INPUT_TABLE            = 5,
    ERROR_REINFORCEMENT_INPUT_TABLE    = 4,
    /// <summary>
    /// UNDEFINED_INPUT_XML is 3 here, in RES_STRIPFOUNDATION_PROCESS and in RES_FOOTING_PROCESS,
    /// but 4 in RES_COLUMN_PROCESS, where 3 belongs to COVER_OUT_OF_BOUNDS.
    /// </summary>
    UNDEFINED_INPUT_XML                = 3,
    /// <summary>
    /// Values 0, 1 and 2 carry the same three names in all four enums that start at OK = 0, so only
    /// these codes survive an integer cast between those enums; in RES_PROCESS, by contrast, 1
    /// means OK and 2 means NO_AVAILABLE_REINFORCEMENT_SOLUTION.
    /// </summary>
    ERROR_STEEL_DIAGRAM_TYPE			 = 2,
    ERROR_DESIGN_CODE_TYPE				 = 1,
    OK                                 = 0
}

/// <summary>
/// Results of the strip foundation run, from 0 to 50, the widest range in this file; the zero
/// default is OK here too.
/// </summary>
public enum RES_STRIPFOUNDATION_PROCESS
{
    BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER              = 50,
    BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY                = 49,
    FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING              = 48,
    FAILED_LINES_TO_BARS_CONVERSION                        = 47,
    NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION    = 46,
    FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION = 45,
    NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION = 44,
    FAILED_CREATION_BARS_FROM_LINES                        = 43,
    FAILED_BIAXIAL_BENDING                                 = 42,
    FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES  = 41,
    FAILED_SHEARING                                        = 40,
    FAILED_FOUND_REINFORCEMENT_POSITIONS                   = 39,
	FAILED_PLACING_FLANGE_REINFORCEMENT					= 38,
    FAILED_CALCULATE_REINFORCEMENT_REGULATIONS             = 37,
    FAILED_CALCULATE_STRIP_FOUNDATION_ECCENTRICITIES       = 36,
    FAILED_CALCULATE_SOIL_FOOTING_GEOMETRY_PROPERTIES      = 35,
    FAILED_INITIALIZE_BIAXIAL_BENDING_DATA                 = 34,
    FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS           = 33,
    ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS     = 32,
    FAILED_CALCULATE_SOIL_FOOTING_STRESS                   = 31,
    /// <summary>
    /// UNDEFINED_LOAD_CASE_CHECK appears in no other enum in this file, so a value of 30 from
    /// another result enum has an unrelated meaning.
    /// </summary>
    UNDEFINED_LOAD_CASE_CHECK                              = 30,
    ERROR_MAT_SOIL_INPUT_DATA                              = 29,
    ERROR_MAT_CONCRETE_INPUT_DATA                          = 28,
    ERROR_MAT_STEEL_INPUT_DATA                             = 27,
    FAILED_INITIALIZE_STRIP_FOUNDATION_DATA                = 26,
    FAILED_CREATE_SECOND_LAYER_OF_REINFORCEMENT            = 25,
    FAILED_CREATE_REINFORCEMENT                            = 24,
    FAILED_CREATE_SECTION                                  = 23,
    FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS  = 22,
    ERROR_SET_REINFORCEMENT                                = 21,
    FAILED_SET_REINFORCEMENT                               = 20,
    ERROR_REINFORCEMENT_TYPE                               = 19,
    FAILED_APPEND_BARS_RESULTS                             = 18,
    FAILED_CREATE_SOIL_FOOTING_VERTICES_POSITIONS          = 17,
    ERROR_GEOMETRY_INPUT_DATA                              = 16,
    FAILED_GEOMETRIC_CONSTRAINS                            = 15,
    FAILED_CREATE_VERTICES_POSITIONS                       = 14,
    FAILED_OVERBALANCE_CHECK                               = 13,
    ERROR_MAT_SOIL_INPUT_TABLE                             = 12,
    ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE              = 11,
    ERROR_DESIGN_DATA_INPUT_TABLE                          = 10,
    ERROR_OUTPUT_INPUT_TABLE                               = 9,
    ERROR_LOADS_INPUT_TABLE                                = 8,
    ERROR_SECTION_INPUT_TABLE                              = 7,
    ERROR_MAT_STEEL_INPUT_TABLE                            = 6,
    ERROR_MAT_CONCRETE_INPUT_TABLE                         = 5,
    ERROR_BAR_DIAMETERS_INPUT_TABLE                        = 4,
    UNDEFINED_INPUT_XML                                    = 3,
    ERROR_STEEL_DIAGRAM_TYPE                               = 2,
    ERROR_DESIGN_CODE_TYPE                                 = 1,
    OK                                                     = 0
}

/// <summary>
/// Results of the footing run, from 0 to 45, with OK = 0 as the default value.
/// </summary>
public enum RES_FOOTING_PROCESS
{
    BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER              = 45,
    BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY                = 44,
    FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING              = 43,
    FAILED_LINES_TO_BARS_CONVERSION                        = 42,
    NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION    = 41,
    FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION = 40,
    NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION = 39,
    FAILED_CREATION_BARS_FROM_LINES                        = 38,
    FAILED_BIAXIAL_BENDING                                 = 37,
    FAILED_SHEARING                                        = 36,
    FAILED_DRILLING                                        = 35,
    FAILED_FOUND_REINFORCEMENT_POSITIONS                   = 34,
    FAILED_CALCULATE_REINFORCEMENT_REGULATIONS             = 33,
    FAILED_CALCULATE_STATIC_HEIGHT                         = 32,
    FAILED_CALCULATE_MIN_REINFORCEMENT                     = 31,
    INAPROPRIATE_GEOMETRY                                  = 30,
    FAILED_INITIALIZE_BIAXIAL_BENDING_DATA                 = 29,
    FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS           = 28,
    ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS     = 27,
    FAILED_CALCULATE_SOIL_FOOTING_STRESS                   = 26,
    ERROR_MAT_SOIL_INPUT_DATA                              = 25,
    ERROR_MAT_CONCRETE_INPUT_DATA                          = 24,
    ERROR_MAT_STEEL_INPUT_DATA                             = 23,
    FAILED_CREATE_REINFORCEMENT                            = 22,
    FAILED_CREATE_SECTION                                  = 21,
    ERROR_REINFORCEMENT_TYPE                               = 20,
    FAILED_OVERBALANCE_CHECK                               = 19,
    FAILED_SATISFY_GEOMETRY_CONSTRAINS                     = 18,
    ERROR_GEOMETRY_INPUT_DATA                              = 17,
    FAILED_CREATE_VERTICES_POSITIONS                       = 16,
    ERROR_DATA_FOR_FINDING_SOIL_FOOTING_FORCES_MOMENTS     = 15,
    /// <summary>
    /// ERROR_MATERIAL_DATA is 14 here but 28 in RES_PROCESS, so a stored 14 read through
    /// RES_PROCESS would instead name ERROR_SHEAR_PARAMETERS.
    /// </summary>
    ERROR_MATERIAL_DATA                                    = 14,
    ERROR_MAT_SOIL_INPUT_TABLE                             = 13,
    ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE              = 12,
    ERROR_DESIGN_DATA_INPUT_TABLE                          = 11,
    ERROR_OUTPUT_INPUT_TABLE                               = 10,
    ERROR_LOADS_INPUT_TABLE                                = 9,
    ERROR_MAT_STEEL_INPUT_TABLE                            = 8,
    ERROR_MAT_CONCRETE_INPUT_TABLE                         = 7,
    ERROR_BAR_DIAMETERS_INPUT_TABLE                        = 6,
    ERROR_GEOMETRY_INPUT_TABLE                             = 5,
    ERROR_SLIDING_DATA_INPUT_TABLE                         = 4,
    UNDEFINED_INPUT_XML                 = 3,
    ERROR_STEEL_DIAGRAM_TYPE            = 2,
    ERROR_DESIGN_CODE_TYPE              = 1,
    OK                                  = 0
}

/// <summary>
/// Results of the column run, from 0 to 49; its members largely match RES_WALL_PROCESS by name, but
/// the extra COVER_OUT_OF_BOUNDS at 3 and FAILED_CREATE_REINFORCEMENT_POSITIONS at 18 shift the
/// shared codes upward, by one between 3 and 17 and by two above that, for example FAILED_SHEARING
/// is 35 in the wall enum and 37 here.
/// </summary>
public enum RES_COLUMN_PROCESS
{
    BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER              = 49,
    BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY                = 48,
    FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING              = 47,
    /// <summary>
    /// FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS is 46 here and 44 in
    /// RES_WALL_PROCESS, matching the shift of two that applies to every shared code above 18.
    /// </summary>
    FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS = 46,
    FAILED_LINES_TO_BARS_CONVERSION                        = 45,
    NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION    = 44,
    FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION = 43,
    NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION = 42,
    FAILED_CREATION_BARS_FROM_LINES                        = 41,
    FAILED_BIAXIAL_BENDING                                 = 40,
    FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES  = 39,
    FAILED_SET_PARAMETERS_FOR_SHEARING                                        = 38,
    FAILED_SHEARING                                        = 37,
    ERROR_APPEND_DATA_TO_OUTPUT                            = 36,
    UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT    = 35,
    ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT         = 34,
    FAILED_SET_INITIAL_REINFORCEMENT                       = 33,
    ERROR_MAT_CONCRETE_INPUT_DATA    = 32,
    ERROR_MAT_STEEL_INPUT_DATA       = 31,
    FAILED_CREATE_REINFORCEMENT      = 30,
    FAILED_CREATE_SECTION            = 29,
    FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS  = 28,
    ERROR_REINFORCEMENT_TYPE         = 27,
    ERROR_INPUT_REINFORCEMENT_WEIGHTS            = 26,
    COVER_DIST_LESS_MIN = 25,
    FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS      = 24,
    FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS       = 23,
    FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS               = 22,
    FAILED_BENDING_REINFORCEMENT_REGULATIONS               = 21,
    FAILED_GEOMETRIC_CONSTRAINS                            = 20,
    ERROR_GEOMETRY_INPUT_DATA                              = 19,
    /// <summary>
    /// FAILED_CREATE_REINFORCEMENT_POSITIONS has no member in RES_WALL_PROCESS, which is why
    /// FAILED_CREATE_VERTICES_POSITIONS below it is 17 here but 16 there.
    /// </summary>
    FAILED_CREATE_REINFORCEMENT_POSITIONS              = 18,
    FAILED_CREATE_VERTICES_POSITIONS   = 17,
    ERROR_STIRRUPS_TYPE    = 16,
        ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS  = 15,
    ERROR_REINFORCEMENT_TOPOLOGY     = 14,
    ERROR_OUTPUT_INPUT_TABLE           = 13,
    ERROR_LOADS_INPUT_TABLE            = 12,
    ERROR_FLOORS_INPUT_TABLE           = 11,
    ERROR_SECTION_INPUT_TABLE          = 10,
    ERROR_MAT_STEEL_INPUT_TABLE        = 9,
    ERROR_MAT_CONCRETE_INPUT_TABLE     = 8,
    ERROR_BAR_DIAMETERS_INPUT_TABLE    = 7,
    ERROR_COVER_INPUT_TABLE            = 6,
    ERROR_REINFORCEMENT_INPUT_TABLE    = 5,
    UNDEFINED_INPUT_XML                 = 4,
    /// <summary>
    /// COVER_OUT_OF_BOUNDS takes 3, pushing UNDEFINED_INPUT_XML up to 4 in this enum alone.
    /// </summary>
    COVER_OUT_OF_BOUNDS = 3,
    ERROR_STEEL_DIAGRAM_TYPE            = 2,
    ERROR_DESIGN_CODE_TYPE              = 1,
    /// <summary>
    /// Zero is OK, so a column result compares equal to OK only when it is exactly 0, and any
    /// positive value is one of the listed failures.
    /// </summary>
    OK                                  = 0
}


/// <summary>
/// Selects the design code used by a run; with only the values 0 and 1 named, any other integer
/// cast here gives an unnamed value.
/// </summary>
public enum DESIGN_CODE
{
    /// <summary>
    /// EC2 is 0, so default(DESIGN_CODE) and any never-assigned DESIGN_CODE field select EC2
    /// without being set explicitly.
    /// </summary>
    EC2    = 0,
    /// <summary>
    /// EAK_EKOS is the only other named code, so a switch over DESIGN_CODE that handles 0 and 1
    /// covers every named member.
    /// </summary>
    EAK_EKOS = 1
}
