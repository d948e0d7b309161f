namespace ResourceMan.Resources {
    internal partial class MainResources {
        
        internal static string MSG_WallChecking_ERROR_REINF_COL_TRANS_DIAM {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_TRANS_DIAM", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_COL_TRANS_DISTANCES {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_TRANS_DISTANCES", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_COL_TRANS_INEXISTANT {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_TRANS_INEXISTANT", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_DIM {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_DIM", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_WEB_DIAM {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_WEB_DIAM", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_WEB_DISTANCES {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_WEB_DISTANCES", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_WEB_INEXISTANT {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_WEB_INEXISTANT", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_REINF_WEB_LONG_ASMIN {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_WEB_LONG_ASMIN", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ERROR_THICKNESS {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_THICKNESS", resourceCulture);
            }
        }
        internal static string MSG_WallChecking_ok {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ok", resourceCulture);
            }
        }
        internal static string MSG_WALLINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_WALLINTERSECTION", resourceCulture);
            }
        }
        internal static string MSG_WarningChecking {
            get {
                return ResourceManager.GetString("MSG_WarningChecking", resourceCulture);
            }
        }
        internal static string MSG_ZeroInertialsISheet {
            get {
                return ResourceManager.GetString("MSG_ZeroInertialsISheet", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_ADDELEMENT {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_ADDELEMENT", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_ADDSUPPORT {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_ADDSUPPORT", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_ANCOR_LINE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_ANCOR_LINE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_CLICKNSLAB {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_CLICKNSLAB", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_CUBE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_CUBE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_DRAWAREA {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_DRAWAREA", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_DRAWLINE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_DRAWLINE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_DRAWNODE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_DRAWNODE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_EXTEND {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_EXTEND", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_EXTENDEDMOVE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_EXTENDEDMOVE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_FREE_LINE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_FREE_LINE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_MOVE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_MOVE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_MULTISEL {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_MULTISEL", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_NONE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_NONE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_REMOVE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_REMOVE", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_SELECT {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_SELECT", resourceCulture);
            }
        }
        internal static string MVP_MODE_MODE_SNAPMOVE {
            get {
                return ResourceManager.GetString("MVP_MODE_MODE_SNAPMOVE", resourceCulture);
            }
        }
        internal static string NAME_ANGLE {
            get {
                return ResourceManager.GetString("NAME_ANGLE", resourceCulture);
            }
        }
        internal static string NAME_BASEELEMENT {
            get {
                return ResourceManager.GetString("NAME_BASEELEMENT", resourceCulture);
            }
        }
        internal static string NAME_BEAM {
            get {
                return ResourceManager.GetString("NAME_BEAM", resourceCulture);
            }
        }
        internal static string NAME_BRACING {
            get {
                return ResourceManager.GetString("NAME_BRACING", resourceCulture);
            }
        }
        internal static string NAME_BT_A {
            get {
                return ResourceManager.GetString("NAME_BT_A", resourceCulture);
            }
        }
        internal static string NAME_BT_B {
            get {
                return ResourceManager.GetString("NAME_BT_B", resourceCulture);
            }
        }
        internal static string NAME_BT_C {
            get {
                return ResourceManager.GetString("NAME_BT_C", resourceCulture);
            }
        }
        internal static string NAME_BT_D {
            get {
                return ResourceManager.GetString("NAME_BT_D", resourceCulture);
            }
        }
        internal static string NAME_BT_E {
            get {
                return ResourceManager.GetString("NAME_BT_E", resourceCulture);
            }
        }
        internal static string NAME_BT_F {
            get {
                return ResourceManager.GetString("NAME_BT_F", resourceCulture);
            }
        }
        internal static string NAME_BT_G {
            get {
                return ResourceManager.GetString("NAME_BT_G", resourceCulture);
            }
        }
        internal static string NAME_BUILDING {
            get {
                return ResourceManager.GetString("NAME_BUILDING", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_A1 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_A1", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_A2 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_A2", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_A3 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_A3", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_B {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_B", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_C1 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_C1", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_C2 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_C2", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_C3 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_C3", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_C4 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_C4", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_C5 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_C5", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_D1 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_D1", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_D2 {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_D2", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_E {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_E", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_F {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_F", resourceCulture);
            }
        }
        internal static string NAME_BUILDING_TYPE_G {
            get {
                return ResourceManager.GetString("NAME_BUILDING_TYPE_G", resourceCulture);
            }
        }
        internal static string NAME_COLUMN {
            get {
                return ResourceManager.GetString("NAME_COLUMN", resourceCulture);
            }
        }
        internal static string NAME_COMPOSITESLAB {
            get {
                return ResourceManager.GetString("NAME_COMPOSITESLAB", resourceCulture);
            }
        }
        internal static string NAME_CONCRETESELF {
            get {
                return ResourceManager.GetString("NAME_CONCRETESELF", resourceCulture);
            }
        }
        internal static string NAME_CONSTRUCTION {
            get {
                return ResourceManager.GetString("NAME_CONSTRUCTION", resourceCulture);
            }
        }
        internal static string NAME_ELEMENT_STRUCTURE {
            get {
                return ResourceManager.GetString("NAME_ELEMENT_STRUCTURE", resourceCulture);
            }
        }
        internal static string NAME_ELEVATION {
            get {
                return ResourceManager.GetString("NAME_ELEVATION", resourceCulture);
            }
        }
        internal static string NAME_FORCE {
            get {
                return ResourceManager.GetString("NAME_FORCE", resourceCulture);
            }
        }
        internal static string NAME_FULLPROJECTION {
            get {
                return ResourceManager.GetString("NAME_FULLPROJECTION", resourceCulture);
            }
        }
        internal static string NAME_GRID {
            get {
                return ResourceManager.GetString("NAME_GRID", resourceCulture);
            }
        }
        internal static string NAME_GROUNDPART {
            get {
                return ResourceManager.GetString("NAME_GROUNDPART", resourceCulture);
            }
        }
        internal static string NAME_LC {
            get {
                return ResourceManager.GetString("NAME_LC", resourceCulture);
            }
        }
        internal static string NAME_LENGTH {
            get {
                return ResourceManager.GetString("NAME_LENGTH", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_A {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_A", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_G {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_G", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_Q {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_Q", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_QSER {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_QSER", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_S {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_S", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_SN {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_SN", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_T {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_T", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_Wx {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_Wx", resourceCulture);
            }
        }
        internal static string NAME_LOAD_TYPE_Wy {
            get {
                return ResourceManager.GetString("NAME_LOAD_TYPE_Wy", resourceCulture);
            }
        }
        internal static string NAME_LoadConcentrated {
            get {
                return ResourceManager.GetString("NAME_LoadConcentrated", resourceCulture);
            }
        }
        internal static string NAME_LoadDistributed {
            get {
                return ResourceManager.GetString("NAME_LoadDistributed", resourceCulture);
            }
        }
        internal static string NAME_LoadTemperature {
            get {
                return ResourceManager.GetString("NAME_LoadTemperature", resourceCulture);
            }
        }
        internal static string NAME_MASS {
            get {
                return ResourceManager.GetString("NAME_MASS", resourceCulture);
            }
        }
        internal static string NAME_MATERIAL {
            get {
                return ResourceManager.GetString("NAME_MATERIAL", resourceCulture);
            }
        }
        internal static string NAME_MOBILE {
            get {
                return ResourceManager.GetString("NAME_MOBILE", resourceCulture);
            }
        }
        internal static string NAME_NEWGRID {
            get {
                return ResourceManager.GetString("NAME_NEWGRID", resourceCulture);
            }
        }
        internal static string NAME_PERMANENT {
            get {
                return ResourceManager.GetString("NAME_PERMANENT", resourceCulture);
            }
        }
        internal static string NAME_ROOF_TYPE_H {
            get {
                return ResourceManager.GetString("NAME_ROOF_TYPE_H", resourceCulture);
            }
        }
        internal static string NAME_ROOF_TYPE_I {
            get {
                return ResourceManager.GetString("NAME_ROOF_TYPE_I", resourceCulture);
            }
        }
        internal static string NAME_SECTION_REGION {
            get {
                return ResourceManager.GetString("NAME_SECTION_REGION", resourceCulture);
            }
        }
        internal static string NAME_SECTION_REGIONS {
            get {
                return ResourceManager.GetString("NAME_SECTION_REGIONS", resourceCulture);
            }
        }
        internal static string NAME_SECTION_TYPE {
            get {
                return ResourceManager.GetString("NAME_SECTION_TYPE", resourceCulture);
            }
        }
        internal static string NAME_SEGMENT {
            get {
                return ResourceManager.GetString("NAME_SEGMENT", resourceCulture);
            }
        }
        internal static string NAME_SHEARWALL {
            get {
                return ResourceManager.GetString("NAME_SHEARWALL", resourceCulture);
            }
        }
        internal static string NAME_SLAB {
            get {
                return ResourceManager.GetString("NAME_SLAB", resourceCulture);
            }
        }
        internal static string NAME_SNOW {
            get {
                return ResourceManager.GetString("NAME_SNOW", resourceCulture);
            }
        }
        internal static string NAME_STEELSELF {
            get {
                return ResourceManager.GetString("NAME_STEELSELF", resourceCulture);
            }
        }
        internal static string NAME_STRIPFOUNDATION {
            get {
                return ResourceManager.GetString("NAME_STRIPFOUNDATION", resourceCulture);
            }
        }
        internal static string NAME_SUPPORT {
            get {
                return ResourceManager.GetString("NAME_SUPPORT", resourceCulture);
            }
        }
        internal static string NAME_TEMPERATURE {
            get {
                return ResourceManager.GetString("NAME_TEMPERATURE", resourceCulture);
            }
        }
        internal static string NAME_TEMPORARYSUPP {
            get {
                return ResourceManager.GetString("NAME_TEMPORARYSUPP", resourceCulture);
            }
        }
        internal static string NAME_TIME {
            get {
                return ResourceManager.GetString("NAME_TIME", resourceCulture);
            }
        }
        internal static string NAME_XDIR {
            get {
                return ResourceManager.GetString("NAME_XDIR", resourceCulture);
            }
        }
        internal static string NAME_YDIR {
            get {
                return ResourceManager.GetString("NAME_YDIR", resourceCulture);
            }
        }
        internal static string NAME_ZONE_1 {
            get {
                return ResourceManager.GetString("NAME_ZONE_1", resourceCulture);
            }
        }
        internal static string NAME_ZONE_3 {
            get {
                return ResourceManager.GetString("NAME_ZONE_3", resourceCulture);
            }
        }
        internal static string NAME_ZONE_4 {
            get {
                return ResourceManager.GetString("NAME_ZONE_4", resourceCulture);
            }
        }
        internal static string NAMES_EQUAL {
            get {
                return ResourceManager.GetString("NAMES_EQUAL", resourceCulture);
            }
        }
        internal static string NO_POLYGON_VERTICAL {
            get {
                return ResourceManager.GetString("NO_POLYGON_VERTICAL", resourceCulture);
            }
        }
        internal static string Rep_2nd_Order_Analysis {
            get {
                return ResourceManager.GetString("Rep_2nd_Order_Analysis", resourceCulture);
            }
        }
        internal static string Rep_An_Beams {
            get {
                return ResourceManager.GetString("Rep_An_Beams", resourceCulture);
            }
        }
        internal static string Rep_An_Columns {
            get {
                return ResourceManager.GetString("Rep_An_Columns", resourceCulture);
            }
        }
        internal static string Rep_An_Displacements {
            get {
                return ResourceManager.GetString("Rep_An_Displacements", resourceCulture);
            }
        }
        internal static string Rep_An_Forces {
            get {
                return ResourceManager.GetString("Rep_An_Forces", resourceCulture);
            }
        }
        internal static string Rep_An_Reactions {
            get {
                return ResourceManager.GetString("Rep_An_Reactions", resourceCulture);
            }
        }
        internal static string Rep_An_Slabs {
            get {
                return ResourceManager.GetString("Rep_An_Slabs", resourceCulture);
            }
        }
        internal static string Rep_An_Structural {
            get {
                return ResourceManager.GetString("Rep_An_Structural", resourceCulture);
            }
        }
        internal static string Rep_An_Supports {
            get {
                return ResourceManager.GetString("Rep_An_Supports", resourceCulture);
            }
        }
        internal static string Rep_An_Walls {
            get {
                return ResourceManager.GetString("Rep_An_Walls", resourceCulture);
            }
        }
        internal static string Rep_Beams {
            get {
                return ResourceManager.GetString("Rep_Beams", resourceCulture);
            }
        }
        internal static string Rep_Braces {
            get {
                return ResourceManager.GetString("Rep_Braces", resourceCulture);
            }
        }
        internal static string Rep_Composite_Members {
            get {
                return ResourceManager.GetString("Rep_Composite_Members", resourceCulture);
            }
        }
        internal static string Rep_Design_Steel {
            get {
                return ResourceManager.GetString("Rep_Design_Steel", resourceCulture);
            }
        }
        internal static string Rep_General_Dis {
            get {
                return ResourceManager.GetString("Rep_General_Dis", resourceCulture);
            }
        }
        internal static string Rep_Loads {
            get {
                return ResourceManager.GetString("Rep_Loads", resourceCulture);
            }
        }
        internal static string Rep_ModelData {
            get {
                return ResourceManager.GetString("Rep_ModelData", resourceCulture);
            }
        }
        internal static string Rep_Pri_Beams {
            get {
                return ResourceManager.GetString("Rep_Pri_Beams", resourceCulture);
            }
        }
        internal static string Rep_Sec_Beams {
            get {
                return ResourceManager.GetString("Rep_Sec_Beams", resourceCulture);
            }
        }
        internal static string Rep_Sections {
            get {
                return ResourceManager.GetString("Rep_Sections", resourceCulture);
            }
        }
        internal static string Rep_Seismic_Data {
            get {
                return ResourceManager.GetString("Rep_Seismic_Data", resourceCulture);
            }
        }
        internal static string Rep_Slabs {
            get {
                return ResourceManager.GetString("Rep_Slabs", resourceCulture);
            }
        }
        internal static string Rep_Structural_Res {
            get {
                return ResourceManager.GetString("Rep_Structural_Res", resourceCulture);
            }
        }
        internal static string Rep_Walls {
            get {
                return ResourceManager.GetString("Rep_Walls", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_DATA_FOR_FINDING_SOIL_FOOTING_FORCES_MOMENTS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_DATA_FOR_FINDING_SOIL_FOOTING_FORCES_MOMENTS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_DESIGN_CODE_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_DESIGN_CODE_TYPE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_DATA", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_INTERNAL {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_INTERNAL", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_LOADS_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_LOADS_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_DATA", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_DATA", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_MATERIAL_DATA {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_MATERIAL_DATA", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_OUTPUT_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_OUTPUT_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_REINFORCEMENT_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_REINFORCEMENT_TYPE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_SLIDING_DATA_INPUT_TABLE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_SLIDING_DATA_INPUT_TABLE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_ERROR_STEEL_DIAGRAM_TYPE {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_ERROR_STEEL_DIAGRAM_TYPE", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_BIAXIAL_BENDING {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_BIAXIAL_BENDING", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_MIN_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_MIN_REINFORCEMENT", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_STATIC_HEIGHT {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_STATIC_HEIGHT", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CREATE_REINFORCEMENT {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CREATE_REINFORCEMENT", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CREATE_SECTION {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CREATE_SECTION", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CREATE_VERTICES_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CREATE_VERTICES_POSITIONS", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_CREATION_BARS_FROM_LINES {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_CREATION_BARS_FROM_LINES", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_DRILLING {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_DRILLING", resourceCulture);
            }
        }
        internal static string RES_SHELL_BASE_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS {
            get {
                return ResourceManager.GetString("RES_SHELL_BASE_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS", resourceCulture);
            }
        }
    }
}
