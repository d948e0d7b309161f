namespace ResourceMan.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class MainResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Failed initialize Biaxial Bending Data..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for a failed lines to bars conversion.
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed overbalance check..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_OVERBALANCE_CHECK {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_OVERBALANCE_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed satisfy geometry constrains..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_SATISFY_GEOMETRY_CONSTRAINS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_SATISFY_GEOMETRY_CONSTRAINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed set parameters for biaxial bending..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed shearing..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_FAILED_SHEARING {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_SHEARING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inapropriate geometry..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_INAPROPRIATE_GEOMETRY {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_INAPROPRIATE_GEOMETRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No acceptable solution for line to bar conversion..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No solution of diameter selection for line to bar conversion..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONV" +
                        "ERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined input xml..
        /// </summary>
        internal static string RES_SHELL_BASE_PROCESS_UNDEFINED_INPUT_XML {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_UNDEFINED_INPUT_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bars intersect boundary.
        ///Please change design inputs or solution will be rejected..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bars intersect each other.
        ///Please change design inputs or solution will be rejected..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cover distance less than minimum. Solution is rejected..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_COVER_DIST_LESS_MIN {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_COVER_DIST_LESS_MIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cover out of boundaries. Solution is rejectd..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_COVER_OUT_OF_BOUNDS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_COVER_OUT_OF_BOUNDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed append data to output..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract bar diameters input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract cover input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_COVER_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_COVER_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error extract design code type from input xml. Only EUROCODE 2 is available..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_DESIGN_CODE_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_DESIGN_CODE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract floors input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_FLOORS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_FLOORS_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find construction min max reinforcements..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract geometry input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_GEOMETRY_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_GEOMETRY_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error reading input reinforcement weights..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal error in application..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_INTERNAL {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_INTERNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract loads input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_LOADS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_LOADS_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract concrete material input data from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract material concrete input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel material input data from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel material input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract output input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_OUTPUT_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_OUTPUT_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract reinforcement input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract reinforcement topology from input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract reinforcement type from input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract section input table from xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_SECTION_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_SECTION_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract selection type from line to bar conversion from input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel diagram type from input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_STEEL_DIAGRAM_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_STEEL_DIAGRAM_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract stirrups type from input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_ERROR_STIRRUPS_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_ERROR_STIRRUPS_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create bending reinforcement regulations..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate biaxial bending..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_BIAXIAL_BENDING {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_BIAXIAL_BENDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed slect diameter for lines to bars conversion..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate strains at bars converted from lines..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed convert calculated diameter to construction..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create reinforcement..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create reinforcement positions..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create section..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CREATE_SECTION {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CREATE_SECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create vertices positions..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CREATE_VERTICES_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CREATE_VERTICES_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed creation bars from lines..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_CREATION_BARS_FROM_LINES {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_CREATION_BARS_FROM_LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed found left column reinforcement positions..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed found right column reinforcement positions..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed found web reinforcement positions..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed geometric checks of section and reinforcement..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed geometric constrains..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CONSTRAINS {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CONSTRAINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed line to bars conversion..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed set initial reinforcement..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed set parameters for biaxial bending..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed set parameters for shearing..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed shearing..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_FAILED_SHEARING {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_FAILED_SHEARING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No acceptable solution for line to bar conversion..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No solution of diameter selection for line to bar conversion..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONV" +
                        "ERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We were unable to calculate construction min max reinforcements..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined input xml..
        /// </summary>
        internal static string RES_SHELL_CC_PROCESS_UNDEFINED_INPUT_XML {
            get {
                return ResourceManager.GetString("RES_SHELL_CC_PROCESS_UNDEFINED_INPUT_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bars intersect boundary.
        ///Please change design inputs or solution will be rejected..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bars intersect each other.
        ///Please change design inputs or solution will be rejected..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract bar diameters input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract strip foundation input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error extract design code type from input xml. Only EUROCODE 2 is available..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_CODE_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_CODE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract strip foundation input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to satisfy geometric constrains. Solution is rejected..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_FAILED_GEOMETRIC_CONSTRAINS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_FAILED_GEOMETRIC_CONSTRAINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract geometry input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_GEOMETRY_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_GEOMETRY_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract input soil footing details from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal error in application..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_INTERNAL {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_INTERNAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract properties of a strip foundation from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_LOADS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_LOADS_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract concrete material input data from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract material concrete input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract soil material input data from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract material soil input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel material input data from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel material input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract output input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_OUTPUT_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_OUTPUT_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract reinforcement data from input xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_REINFORCEMENT_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_REINFORCEMENT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract section input table from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_SECTION_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_SECTION_INPUT_TABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract set reinforcement type input from xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_SET_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_SET_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to extract steel diagram type from input xml..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_ERROR_STEEL_DIAGRAM_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_ERROR_STEEL_DIAGRAM_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed append bars results..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_APPEND_BARS_RESULTS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_APPEND_BARS_RESULTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate biaxial bending..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_BIAXIAL_BENDING {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_BIAXIAL_BENDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed slect diameter for lines to bars conversion..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate reinforcement regulations..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate soil footing forces and moments..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate soil footing geometry properties..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_GEOMETRY_PROPERTIES {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_GEOMETRY_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate soil footing stress..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate strains at bars converted from lines..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed calculate strip foundation eccentricities..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRIP_FOUNDATION_ECCENTRICITIES {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CALCULATE_STRIP_FOUNDATION_ECCENTRICITIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create reinforcement..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATE_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATE_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create second layer of reinforcement..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECOND_LAYER_OF_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECOND_LAYER_OF_REINFORCEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create section..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECTION {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create soil footing vertices positions..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SOIL_FOOTING_VERTICES_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATE_SOIL_FOOTING_VERTICES_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed create vertices positions..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATE_VERTICES_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATE_VERTICES_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed creation bars from lines..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_CREATION_BARS_FROM_LINES {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_CREATION_BARS_FROM_LINES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed found reinforcement positions..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed geometric checks of section and reinforcement..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed initialize biaxial bending data..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed initialize strip foundation details..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_STRIP_FOUNDATION_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_INITIALIZE_STRIP_FOUNDATION_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed line to bars conversion..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed overbalance check..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_OVERBALANCE_CHECK {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_OVERBALANCE_CHECK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed added flange reinforcement..
        /// </summary>
        internal static string RES_SHELL_STRIP_PROCESS_FAILED_PLACING_FLANGE_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_STRIP_PROCESS_FAILED_PLACING_FLANGE_REINFORCEMENT", resourceCulture);
            }
        }
    }
}
