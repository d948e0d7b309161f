namespace ResourceMan.Resources {
    internal partial class MainResources {
        internal static string IDS_SFMD_diamMaxLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxLongWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMaxTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxTransFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMaxTransWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxTransWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinCrack", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinDisd {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinDisd", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinLongFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinLongFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinLongWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinTransFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_diamMinTransWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMinTransWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMaxCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMaxCrack", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMaxLongFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMaxLongFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMaxLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMaxLongWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMaxTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMaxTransFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMaxTransWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMaxTransWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMinCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMinCrack", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMinLongFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMinLongFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMinLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMinLongWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMinTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMinTransFlange", resourceCulture);
            }
        }
        internal static string IDS_SFMD_distMinTransWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_distMinTransWeb", resourceCulture);
            }
        }
        internal static string IDS_SFMD_GeomEntry {
            get {
                return ResourceManager.GetString("IDS_SFMD_GeomEntry", resourceCulture);
            }
        }
        internal static string IDS_SFMD_LayersDist {
            get {
                return ResourceManager.GetString("IDS_SFMD_LayersDist", resourceCulture);
            }
        }
        internal static string IDS_SFMD_NumLayers {
            get {
                return ResourceManager.GetString("IDS_SFMD_NumLayers", resourceCulture);
            }
        }
        internal static string IDS_SFMD_sd_check_contact_area_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_sd_check_contact_area_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_sd_check_eak_eccentricities_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_sd_check_eak_eccentricities_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_sd_check_max_stress_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_sd_check_max_stress_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_sd_check_strains_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_sd_check_strains_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_flange_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_flange_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_flange_vrd1_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_flange_vrd1_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_Disdiagonal_As {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_Disdiagonal_As", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_Disdiagonal_Diam {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_Disdiagonal_Diam", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_Disdiagonal_Num {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_Disdiagonal_Num", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_has_Disdiagonal {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_has_Disdiagonal", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_has_stirrups {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_has_stirrups", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_max_reinf_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_max_reinf_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_Angle {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_Angle", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_Asw {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_Asw", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_diam {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_diam", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_dist {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_dist", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_num {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_num", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_stirrups_ratio {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_stirrups_ratio", resourceCulture);
            }
        }
        internal static string IDS_SFMD_shearing_web_vrd2_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_shearing_web_vrd2_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_soil_check_contact_area_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_soil_check_contact_area_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_soil_check_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_soil_check_pass", resourceCulture);
            }
        }
        internal static string IDS_SFMD_soil_check_strains_acceptable {
            get {
                return ResourceManager.GetString("IDS_SFMD_soil_check_strains_acceptable", resourceCulture);
            }
        }
        internal static string IDS_SFMD_SoilCheckEntry {
            get {
                return ResourceManager.GetString("IDS_SFMD_SoilCheckEntry", resourceCulture);
            }
        }
        internal static string IDS_SFMD_StripCheckEntry {
            get {
                return ResourceManager.GetString("IDS_SFMD_StripCheckEntry", resourceCulture);
            }
        }
        internal static string IDS_SHEARWALLROOT {
            get {
                return ResourceManager.GetString("IDS_SHEARWALLROOT", resourceCulture);
            }
        }
        internal static string IDS_SHEARWALLSECTROOT {
            get {
                return ResourceManager.GetString("IDS_SHEARWALLSECTROOT", resourceCulture);
            }
        }
        internal static string IDS_SLABLOADSCHANGE_ISTRICKY {
            get {
                return ResourceManager.GetString("IDS_SLABLOADSCHANGE_ISTRICKY", resourceCulture);
            }
        }
        internal static string IDS_STEELCOLUMNROOT {
            get {
                return ResourceManager.GetString("IDS_STEELCOLUMNROOT", resourceCulture);
            }
        }
        internal static string IDS_STEELCOLUMNSECTROOT {
            get {
                return ResourceManager.GetString("IDS_STEELCOLUMNSECTROOT", resourceCulture);
            }
        }
        internal static string IDS_Str_Blocked {
            get {
                return ResourceManager.GetString("IDS_Str_Blocked", resourceCulture);
            }
        }
        internal static string IDS_Str_Fixed {
            get {
                return ResourceManager.GetString("IDS_Str_Fixed", resourceCulture);
            }
        }
        internal static string IDS_Str_Free {
            get {
                return ResourceManager.GetString("IDS_Str_Free", resourceCulture);
            }
        }
        internal static string IDS_Str_Pinned {
            get {
                return ResourceManager.GetString("IDS_Str_Pinned", resourceCulture);
            }
        }
        internal static string IDS_Str_REDO_ {
            get {
                return ResourceManager.GetString("IDS_Str_REDO_", resourceCulture);
            }
        }
        internal static string IDS_Str_UNDO_ {
            get {
                return ResourceManager.GetString("IDS_Str_UNDO_", resourceCulture);
            }
        }
        internal static string IDS_STRIPROOT {
            get {
                return ResourceManager.GetString("IDS_STRIPROOT", resourceCulture);
            }
        }
        internal static string IDS_StructType_ConnectorsDiagonal {
            get {
                return ResourceManager.GetString("IDS_StructType_ConnectorsDiagonal", resourceCulture);
            }
        }
        internal static string IDS_StructType_ConnectorsK {
            get {
                return ResourceManager.GetString("IDS_StructType_ConnectorsK", resourceCulture);
            }
        }
        internal static string IDS_StructType_ConnectorsVL {
            get {
                return ResourceManager.GetString("IDS_StructType_ConnectorsVL", resourceCulture);
            }
        }
        internal static string IDS_StructType_ConnectorsWithEccentricity {
            get {
                return ResourceManager.GetString("IDS_StructType_ConnectorsWithEccentricity", resourceCulture);
            }
        }
        internal static string IDS_StructType_ConnectorsWithoutEccentricity {
            get {
                return ResourceManager.GetString("IDS_StructType_ConnectorsWithoutEccentricity", resourceCulture);
            }
        }
        internal static string IDS_StructType_Frame {
            get {
                return ResourceManager.GetString("IDS_StructType_Frame", resourceCulture);
            }
        }
        internal static string IDS_SUPPORTS {
            get {
                return ResourceManager.GetString("IDS_SUPPORTS", resourceCulture);
            }
        }
        internal static string IDS_SupportsLabel {
            get {
                return ResourceManager.GetString("IDS_SupportsLabel", resourceCulture);
            }
        }
        internal static string IDS_SUPPORTSROOT {
            get {
                return ResourceManager.GetString("IDS_SUPPORTSROOT", resourceCulture);
            }
        }
        internal static string IDS_SURFACESECTROOT {
            get {
                return ResourceManager.GetString("IDS_SURFACESECTROOT", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_LC_Angle {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_LC_Angle", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_LC_As {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_LC_As", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_RC_Angle {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_RC_Angle", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_RC_As {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_RC_As", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_Web_Angle {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_Web_Angle", resourceCulture);
            }
        }
        internal static string IDS_SWMD_bending_Web_As {
            get {
                return ResourceManager.GetString("IDS_SWMD_bending_Web_As", resourceCulture);
            }
        }
        internal static string IDS_SWMD_BendingPass {
            get {
                return ResourceManager.GetString("IDS_SWMD_BendingPass", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_AsMax {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_AsMax", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_AsMin {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_AsMin", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_diamMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_diamMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_diamMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_diamMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_diamMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_diamMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_diamMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_diamMinTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_distMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_distMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_distMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_distMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_distMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_distMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_LC_distMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_LC_distMinTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_AsMax {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_AsMax", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_AsMin {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_AsMin", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_diamMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_diamMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_diamMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_diamMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_diamMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_diamMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_diamMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_diamMinTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_distMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_distMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_distMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_distMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_distMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_distMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_RC_distMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_RC_distMinTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_has_web_Disdiag {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_has_web_Disdiag", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_has_web_Grid {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_has_web_Grid", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_has_web_Stirrups {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_has_web_Stirrups", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_has_web_Tsiggelakia {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_has_web_Tsiggelakia", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_LC_ratio_Stirrups {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_LC_ratio_Stirrups", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_LC_ratio_Stirrups_Asw {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_LC_ratio_Stirrups_Asw", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_LC_ratio_Stirrups_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_LC_ratio_Stirrups_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_LC_ratio_Stirrups_Dist {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_LC_ratio_Stirrups_Dist", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_LC_ratio_Stirrups_Num {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_LC_ratio_Stirrups_Num", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_lc_vd_max {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_lc_vd_max", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_lc_factor {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_lc_factor", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_lc_maxReinf {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_lc_maxReinf", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_lc_vd {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_lc_vd", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_maxReinf {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_maxReinf", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_rc_factor {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_rc_factor", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_rc_maxReinf {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_rc_maxReinf", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_rc_vd {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_rc_vd", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_vd {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_vd", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_pass_vrd2 {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_pass_vrd2", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_RC_ratio_Stirrups {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_RC_ratio_Stirrups", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_RC_ratio_Stirrups_Asw {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_RC_ratio_Stirrups_Asw", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_RC_ratio_Stirrups_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_RC_ratio_Stirrups_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_RC_ratio_Stirrups_Dist {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_RC_ratio_Stirrups_Dist", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_RC_ratio_Stirrups_Num {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_RC_ratio_Stirrups_Num", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_rc_vd_max {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_rc_vd_max", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_vd_max {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_vd_max", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Disdiag {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Disdiag", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Disdiag_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Disdiag_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Disdiag_Num {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Disdiag_Num", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Trans {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Trans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Trans_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Trans_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_As_Trans_Dist {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_As_Trans_Dist", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_ratio_Stirrups {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_ratio_Stirrups", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_ratio_Stirrups_Asw {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_ratio_Stirrups_Asw", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_ratio_Stirrups_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_ratio_Stirrups_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_ratio_Stirrups_Dist {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_ratio_Stirrups_Dist", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_ratio_Stirrups_Num {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_ratio_Stirrups_Num", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_tsiggelakia_Diam {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_tsiggelakia_Diam", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_tsiggelakia_Dist {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_tsiggelakia_Dist", resourceCulture);
            }
        }
        internal static string IDS_SWMD_shear_web_tsiggelakia_Num {
            get {
                return ResourceManager.GetString("IDS_SWMD_shear_web_tsiggelakia_Num", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_AsMax {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_AsMax", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_AsMin {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_AsMin", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_diamMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_diamMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_diamMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_diamMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_diamMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_diamMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_diamMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_diamMinTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_distanceBars {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_distanceBars", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_distMaxLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_distMaxLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_distMaxTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_distMaxTrans", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_distMinLong {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_distMinLong", resourceCulture);
            }
        }
        internal static string IDS_SWMD_Web_distMinTrans {
            get {
                return ResourceManager.GetString("IDS_SWMD_Web_distMinTrans", resourceCulture);
            }
        }
        internal static string IDS_Tau {
            get {
                return ResourceManager.GetString("IDS_Tau", resourceCulture);
            }
        }
        internal static string IDS_THE_SUM_OF_COEFF_IN_REACTIONS_PROBLEM {
            get {
                return ResourceManager.GetString("IDS_THE_SUM_OF_COEFF_IN_REACTIONS_PROBLEM", resourceCulture);
            }
        }
        internal static string IDS_TOO_MANY_GRIDPOINTS_LIMITED_TO100 {
            get {
                return ResourceManager.GetString("IDS_TOO_MANY_GRIDPOINTS_LIMITED_TO100", resourceCulture);
            }
        }
        internal static string IDS_UNABLETODIM_ELEMENT {
            get {
                return ResourceManager.GetString("IDS_UNABLETODIM_ELEMENT", resourceCulture);
            }
        }
        internal static string IDS_VISITING_OBJECT {
            get {
                return ResourceManager.GetString("IDS_VISITING_OBJECT", resourceCulture);
            }
        }
        internal static string IDS_XtraG {
            get {
                return ResourceManager.GetString("IDS_XtraG", resourceCulture);
            }
        }
        internal static string IDS_XtraGload {
            get {
                return ResourceManager.GetString("IDS_XtraGload", resourceCulture);
            }
        }
        internal static string IDS_XtraQ {
            get {
                return ResourceManager.GetString("IDS_XtraQ", resourceCulture);
            }
        }
        internal static string IDS_XtraQload {
            get {
                return ResourceManager.GetString("IDS_XtraQload", resourceCulture);
            }
        }
        internal static string IDS_XtraSn {
            get {
                return ResourceManager.GetString("IDS_XtraSn", resourceCulture);
            }
        }
        internal static string IDS_XtraSnload {
            get {
                return ResourceManager.GetString("IDS_XtraSnload", resourceCulture);
            }
        }
        internal static string INFO_END_POINT {
            get {
                return ResourceManager.GetString("INFO_END_POINT", resourceCulture);
            }
        }
        internal static string INFO_MEASURED_DISTANCE {
            get {
                return ResourceManager.GetString("INFO_MEASURED_DISTANCE", resourceCulture);
            }
        }
        internal static string INFO_SELECT_END_POINT {
            get {
                return ResourceManager.GetString("INFO_SELECT_END_POINT", resourceCulture);
            }
        }
        internal static string INFO_SELECT_START_POINT {
            get {
                return ResourceManager.GetString("INFO_SELECT_START_POINT", resourceCulture);
            }
        }
        internal static string INFO_START_POINT {
            get {
                return ResourceManager.GetString("INFO_START_POINT", resourceCulture);
            }
        }
        internal static string MSG_ANALYSIS_STEP_FAILED {
            get {
                return ResourceManager.GetString("MSG_ANALYSIS_STEP_FAILED", resourceCulture);
            }
        }
        internal static string MSG_ASK_EC4_OR_MD {
            get {
                return ResourceManager.GetString("MSG_ASK_EC4_OR_MD", resourceCulture);
            }
        }
        internal static string MSG_ASK_GEN_CHECKSRESULTS {
            get {
                return ResourceManager.GetString("MSG_ASK_GEN_CHECKSRESULTS", resourceCulture);
            }
        }
        internal static string MSG_ASK_REMOVE_ALL_PREVRES {
            get {
                return ResourceManager.GetString("MSG_ASK_REMOVE_ALL_PREVRES", resourceCulture);
            }
        }
        internal static string MSG_ASK_RENAME {
            get {
                return ResourceManager.GetString("MSG_ASK_RENAME", resourceCulture);
            }
        }
        internal static string MSG_ASK_SAVE {
            get {
                return ResourceManager.GetString("MSG_ASK_SAVE", resourceCulture);
            }
        }
        internal static string MSG_BaseChecking_ERROR_hfMIN {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_hfMIN", resourceCulture);
            }
        }
        internal static string MSG_BaseChecking_ERROR_hMIN {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_hMIN", resourceCulture);
            }
        }
    }
}
