/*
 * Holds the results of a beam construction validity check and turns them into readable error
 * messages, alongside the enums and event delegate types the program shares for beams, columns,
 * loads, combinations and calculation runs. A ValidityCheckerResults object is built once with a
 * validity flag, a list of beam-wide result codes and, per category, a names array paired by index
 * with a result code array. PublishConstructionErrors walks these arrays in a fixed order:
 * beam-wide codes, section regions, section types, supports, SLS combinations, ULS combinations,
 * loading cases and connector regions. It turns each code into text through Resourcer.GetString.
 * Most enums use implicit numbering, so a value's number depends on where it sits in its
 * declaration.
 */
namespace EC4.BaseTypes
{
    using System.Collections;

    /// <summary>
    /// Read-only snapshot of one check: fields are set only in the constructors and exposed through
    /// getters, and each category keeps two parallel arrays where index i of the names array
    /// belongs to index i of the matching errors array.
    /// </summary>
    public class ValidityCheckerResults
    {
        /// <summary>
        /// Gates PublishConstructionErrors: while true, no array is read and the message list stays
        /// empty.
        /// </summary>
        private bool m_Valid;
        /// <summary>
        /// Beam-wide codes that belong to no named item; each is turned into at most one message
        /// without a name prefix.
        /// </summary>
        private BEAM_VALIDITY_CHECK_RESULTS[] m_ResEnums;
        /// <summary>
        /// Drives the section type loop; its length sets the iteration count, so
        /// m_InvalidSectionTypesErrors must be at least as long or indexing throws.
        /// </summary>
        private string[] m_InvalidSectionTypesNames;
        private string[] m_InvalidSectionRegionsNames;
        private string[] m_InvalidSupportsNames;
        /// <summary>
        /// SLS and ULS combinations share the COMBINATION_VALIDITY_RESULTS codes and resource keys,
        /// so the two lists are told apart only by these names.
        /// </summary>
        private string[] m_Invalid_SLS_Combination_Names;
        private string[] m_Invalid_ULS_Combination_Names;
        private string[] m_Invalid_LC_Names;
        private string[] m_Invalid_Connector_Region_Names;
        private SECTION_TYPE_VALIDITY_RESULTS[] m_InvalidSectionTypesErrors;
        private SECTION_REGION_VALIDITY_RESULTS[] m_InvalidSectionRegionsErrors;
        private SUPPORT_VALIDITY_RESULTS[] m_InvalidSupportsErrors;
        private COMBINATION_VALIDITY_RESULTS[] m_Invalid_SLS_Combination_Errors;
        private COMBINATION_VALIDITY_RESULTS[] m_Invalid_ULS_Combination_Errors;
        private LOADING_CASE_VALIDITY_RESULTS[] m_Invalid_LC_Errors;
        private CONNECTOR_REGION_VALIDITY_RESULTS[] m_Invalid_Connector_Region_Errors;

        public bool Valid
        {
            get
            {
                return this.m_Valid;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that changes its elements changes what
        /// later calls to PublishConstructionErrors report.
        /// </summary>
        public BEAM_VALIDITY_CHECK_RESULTS[] ResEnums
        {
            get
            {
                return this.m_ResEnums;
            }
        }

        public string[] InvalidSectionTypesNames
        {
            get
            {
                return this.m_InvalidSectionTypesNames;
            }
        }

        public string[] InvalidSectionRegionsNames
        {
            get
            {
                return this.m_InvalidSectionRegionsNames;
            }
        }

        public string[] InvalidSupportsNames
        {
            get
            {
                return this.m_InvalidSupportsNames;
            }
        }

        public string[] Invalid_SLS_Combination_Names
        {
            get
            {
                return this.m_Invalid_SLS_Combination_Names;
            }
        }

        public string[] Invalid_ULS_Combination_Names
        {
            get
            {
                return this.m_Invalid_ULS_Combination_Names;
            }
        }

        public string[] Invalid_LC_Names
        {
            get
            {
                return this.m_Invalid_LC_Names;
            }
        }

        public string[] Invalid_Connector_Region_Names
        {
            get
            {
                return this.m_Invalid_Connector_Region_Names;
            }
        }

        public SECTION_TYPE_VALIDITY_RESULTS[] InvalidSectionTypesErrors
        {
            get
            {
                return this.m_InvalidSectionTypesErrors;
            }
        }

        public SECTION_REGION_VALIDITY_RESULTS[] InvalidSectionRegionsErrors
        {
            get
            {
                return this.m_InvalidSectionRegionsErrors;
            }
        }

        public SUPPORT_VALIDITY_RESULTS[] InvalidSupportsErrors
        {
            get
            {
                return this.m_InvalidSupportsErrors;
            }
        }

        public COMBINATION_VALIDITY_RESULTS[] Invalid_SLS_Combination_Errors
        {
            get
            {
                return this.m_Invalid_SLS_Combination_Errors;
            }
        }

        public COMBINATION_VALIDITY_RESULTS[] Invalid_ULS_Combination_Errors
        {
            get
            {
                return this.m_Invalid_ULS_Combination_Errors;
            }
        }

        public LOADING_CASE_VALIDITY_RESULTS[] Invalid_LC_Errors
        {
            get
            {
                return this.m_Invalid_LC_Errors;
            }
        }

        public CONNECTOR_REGION_VALIDITY_RESULTS[] Invalid_Connector_Region_Errors
        {
            get
            {
                return this.m_Invalid_Connector_Region_Errors;
            }
        }

        /// <summary>
        /// Stores every array reference as given, with no copy, null check or length check; the
        /// parameters come in name-array-then-error-array pairs per category, and the errors array
        /// must hold at least as many entries as its names array for PublishConstructionErrors to
        /// index it.
        /// </summary>
        public ValidityCheckerResults(bool valid, BEAM_VALIDITY_CHECK_RESULTS[] resEnums, string[] invalidSectionTypesNames, SECTION_TYPE_VALIDITY_RESULTS[] invalidSectionTypesErrors, string[] invalidSectionRegionsNames, SECTION_REGION_VALIDITY_RESULTS[] invalidSectionRegionsErrors, string[] invalidSupportsNames, SUPPORT_VALIDITY_RESULTS[] invalidSupportsErrors, string[] Invalid_SLS_Combination_Names, COMBINATION_VALIDITY_RESULTS[] Invalid_SLS_Combination_Errors, string[] Invalid_ULS_Combination_Names, COMBINATION_VALIDITY_RESULTS[] Invalid_ULS_Combination_Errors, string[] Invalid_LC_Names, LOADING_CASE_VALIDITY_RESULTS[] Invalid_LC_Errors, string[] Invalid_Connector_Region_Names, CONNECTOR_REGION_VALIDITY_RESULTS[] Invalid_Connector_Region_Errors)
        {
            this.m_Valid = valid;
            this.m_ResEnums = resEnums;
            this.m_InvalidSectionTypesNames = invalidSectionTypesNames;
            this.m_InvalidSectionRegionsNames = invalidSectionRegionsNames;
            this.m_InvalidSupportsNames = invalidSupportsNames;
            this.m_InvalidSectionTypesErrors = invalidSectionTypesErrors;
            this.m_InvalidSectionRegionsErrors = invalidSectionRegionsErrors;
            this.m_InvalidSupportsErrors = invalidSupportsErrors;
            this.m_Invalid_SLS_Combination_Names = Invalid_SLS_Combination_Names;
            this.m_Invalid_ULS_Combination_Names = Invalid_ULS_Combination_Names;
            this.m_Invalid_LC_Names = Invalid_LC_Names;
            this.m_Invalid_Connector_Region_Names = Invalid_Connector_Region_Names;
            this.m_Invalid_SLS_Combination_Errors = Invalid_SLS_Combination_Errors;
            this.m_Invalid_ULS_Combination_Errors = Invalid_ULS_Combination_Errors;
            this.m_Invalid_LC_Errors = Invalid_LC_Errors;
            this.m_Invalid_Connector_Region_Errors = Invalid_Connector_Region_Errors;
        }

        /// <summary>
        /// Marks the result valid and leaves every array null, which works because
        /// PublishConstructionErrors checks Valid before it reads any array.
        /// </summary>
        public ValidityCheckerResults()
        {
            this.m_Valid = true;
        }

        /// <summary>
        /// Builds a list of message strings for the stored results; the resourcer is passed by ref
        /// but is only used to look up text by key, and the list is empty when the result is valid.
        /// </summary>
        public ArrayList PublishConstructionErrors(ref Resourcer Res)
        {
            ArrayList list = new ArrayList();
            // When Valid is false, every names array and ResEnums must be non-null, since each
            // loop reads its Length; an empty array just adds no messages.
            if (!this.Valid)
            {
                for (int i = 0; i < this.ResEnums.Length; i++)
                {
                    // Stays empty for codes without a case below, such as VALID, VALID-adjacent
                    // SOME_*_IS_INVALID codes and THERE_ARE_NO_SEGMENTS alike only when unmatched;
                    // unmatched codes are dropped by the empty check after the switch.
                    string item = "";
                    switch (this.ResEnums[i])
                    {
                        case BEAM_VALIDITY_CHECK_RESULTS.JOB_HAS_NOT_BEEN_SAVED:
                            item = Res.GetString("MSG_JOB_HAS_NOT_BEEN_SAVED");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS:
                            item = Res.GetString("MSG_BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_LESS_THAN_TWO_SUPPORTS:
                            item = Res.GetString("MSG_THERE_ARE_LESS_THAN_TWO_SUPPORTS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_BEAMS:
                            item = Res.GetString("MSG_THERE_ARE_NO_BEAMS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_CONNECTOR_REGIONS:
                            item = Res.GetString("MSG_THERE_ARE_NO_CONNECTOR_REGIONS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_SEGMENTS:
                            item = Res.GetString("MSG_THERE_ARE_NO_SEGMENTS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_LOADING_CASES:
                            item = Res.GetString("MSG_THERE_ARE_NO_LOADING_CASES");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT:
                            item = Res.GetString("MSG_NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT:
                            item = Res.GetString("MSG_NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.CONCRETE_WIDTH_SHOULD_NOT_BE_0:
                            item = Res.GetString("MSG_CONCRETE_WIDTH_SHOULD_NOT_BE_0");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_STIFFENERS_OUTSIDE:
                            item = Res.GetString("MSG_THERE_ARE_STIFFENERS_OUTSIDE");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.HAS_SHORT_MESHING_MEMBERS:
                            item = Res.GetString("MSG_SHORT_MESHING_MEMBERS");
                            break;

                        case BEAM_VALIDITY_CHECK_RESULTS.TOO_MANY_SUPPORTS:
                            item = Res.GetString("MSG_TOO_MANY_SUPPORTS");
                            break;
                    }
                    // Skips codes that matched no case, and also any lookup that returned an empty
                    // string; for example {THERE_ARE_NO_BEAMS, VALID} yields one message, not two.
                    if (item != "")
                    {
                        list.Add(item);
                    }
                }
                // Unlike the beam-wide loop, each named region always adds an entry: a name "R1"
                // with SECTION_REGION_OVERLAPS gives "R1: " followed by the looked-up text, while
                // a VALID code gives just "R1: ".
                for (int j = 0; j < this.InvalidSectionRegionsNames.Length; j++)
                {
                    string message = "";
                    // Reads the errors array with the index of the names array, relying on the two
                    // being the same length and order.
                    switch (this.InvalidSectionRegionsErrors[j])
                    {
                        case SECTION_REGION_VALIDITY_RESULTS.SECTION_REGION_IS_OUTSIDE:
                            message = Res.GetString("MSG_SECTION_REGION_IS_OUTSIDE");
                            break;

                        case SECTION_REGION_VALIDITY_RESULTS.SECTION_REGION_OVERLAPS:
                            message = Res.GetString("MSG_SECTION_REGION_OVERLAPS");
                            break;

                        case SECTION_REGION_VALIDITY_RESULTS.LENGTH_MUST_BE_LARGER_THAN_0:
                            message = Res.GetString("MSG_LENGTH_MUST_BE_LARGER_THAN_0");
                            break;
                    }
                    list.Add(this.InvalidSectionRegionsNames[j] + ": " + message);
                }
                // STEEL_SHEET_INERTIAL_0 and VALID have no case here, so such entries appear as
                // the name followed by ": " and no text.
                for (int k = 0; k < this.InvalidSectionTypesNames.Length; k++)
                {
                    string message = "";
                    switch (this.InvalidSectionTypesErrors[k])
                    {
                        case SECTION_TYPE_VALIDITY_RESULTS.AS1_IS_BELOW_AS2:
                            message = Res.GetString("MSG_AS1_IS_BELOW_AS2");
                            break;

                        case SECTION_TYPE_VALIDITY_RESULTS.START_PROFILE_AREA_IS_0:
                            message = Res.GetString("MSG_START_PROFILE_AREA_IS_0");
                            break;

                        case SECTION_TYPE_VALIDITY_RESULTS.END_PROFILE_AREA_IS_0:
                            message = Res.GetString("MSG_END_PROFILE_AREA_IS_0");
                            break;

                        case SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_AREA_IS_0:
                            message = Res.GetString("MSG_STEEL_SHEET_AREA_IS_0");
                            break;
                    }
                    list.Add(this.InvalidSectionTypesNames[k] + ": " + message);
                }
                // One entry per named support; codes other than the two handled leave the text
                // after the colon empty.
                for (int m = 0; m < this.InvalidSupportsNames.Length; m++)
                {
                    string message = "";
                    switch (this.InvalidSupportsErrors[m])
                    {
                        case SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE:
                            message = Res.GetString("MSG_SUPPORT_IS_OUTSIDE");
                            break;

                        case SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT:
                            message = Res.GetString("MSG_SUPPORT_OVERLAPS_OTHER_SUPPORT");
                            break;
                    }
                    list.Add(this.InvalidSupportsNames[m] + ": " + message);
                }
                // SLS and ULS use the same two keys, so a combination named "C1" reads the same in
                // both lists except for its position.
                for (int n = 0; n < this.Invalid_SLS_Combination_Names.Length; n++)
                {
                    string message = "";
                    switch (this.Invalid_SLS_Combination_Errors[n])
                    {
                        case COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0:
                            message = Res.GetString("MSG_ALL_FACTORS_ARE_SET_TO_0");
                            break;

                        case COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS:
                            message = Res.GetString("MSG_THERE_ARE_MORE_THAN_50_LCS");
                            break;
                    }
                    list.Add(this.Invalid_SLS_Combination_Names[n] + ": " + message);
                }
                // Runs after the SLS loop, so ULS combination messages always follow all SLS ones
                // in the returned list.
                for (int num6 = 0; num6 < this.Invalid_ULS_Combination_Names.Length; num6++)
                {
                    string message = "";
                    switch (this.Invalid_ULS_Combination_Errors[num6])
                    {
                        case COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0:
                            message = Res.GetString("MSG_ALL_FACTORS_ARE_SET_TO_0");
                            break;

                        case COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS:
                            message = Res.GetString("MSG_THERE_ARE_MORE_THAN_50_LCS");
                            break;
                    }
                    list.Add(this.Invalid_ULS_Combination_Names[num6] + ": " + message);
                }
                // LOAD_IS_OUTSIDE has no case here, so a loading case with that code is listed
                // with empty text after its name.
                for (int num7 = 0; num7 < this.Invalid_LC_Names.Length; num7++)
                {
                    string message = "";
                    switch (this.Invalid_LC_Errors[num7])
                    {
                        case LOADING_CASE_VALIDITY_RESULTS.SHRINKAGE_HAS_TO_BE_ALONE_IN_LC:
                            message = Res.GetString("MSG_SHRINKAGE_HAS_TO_BE_ALONE_IN_LC");
                            break;

                        case LOADING_CASE_VALIDITY_RESULTS.TEMPERATURE_HAS_TO_BE_ALONE_IN_LC:
                            message = Res.GetString("MSG_TEMPERATURE_HAS_TO_BE_ALONE_IN_LC");
                            break;
                    }
                    list.Add(this.Invalid_LC_Names[num7] + ": " + message);
                }
                // Connector regions come last; LENGTH_MUST_BE_LARGER_THAN_0 looks up the same key
                // as the section region check, so both categories show identical wording.
                for (int num8 = 0; num8 < this.Invalid_Connector_Region_Names.Length; num8++)
                {
                    string message = "";
                    switch (this.Invalid_Connector_Region_Errors[num8])
                    {
                        case CONNECTOR_REGION_VALIDITY_RESULTS.DISTANCE_BETWEEN_CONNECTORS_CANNOT_BE_0:
                            message = Res.GetString("MSG_DISTANCE_BETWEEN_CONNECTORS_CANNOT_BE_0");
                            break;

                        case CONNECTOR_REGION_VALIDITY_RESULTS.LENGTH_MUST_BE_LARGER_THAN_0:
                            message = Res.GetString("MSG_LENGTH_MUST_BE_LARGER_THAN_0");
                            break;

                        case CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_DISTANCE_ALONG_BEAM_NOT_SAME_AS_IRON_SHEET_VALLEYS:
                            message = Res.GetString("MSG_CONNECTOR_DISTANCE_ALONG_BEAM_NOT_SAME_AS_IRON_SHEET_VALLEYS");
                            break;

                        case CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_REGION_IS_OUTSIDE:
                            message = Res.GetString("MSG_CONNECTOR_REGION_IS_OUTSIDE");
                            break;

                        case CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_REGION_OVERLAPS:
                            message = Res.GetString("MSG_CONNECTOR_REGION_OVERLAPS");
                            break;
                    }
                    list.Add(this.Invalid_Connector_Region_Names[num8] + ": " + message);
                }
            }
            // Returns a new list on every call, so callers can change it without affecting this
            // object or later calls.
            return list;
        }
    }

    public enum BEAM_AND_IRON_SHEET_CONNECTION
    {
        ON_EACH_STIFFENER,

        ON_EVERY_OTHER_STIFFENER,
    }

    public enum BEAM_IRON_SHEET_CONNECTION
    {
        EACH_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE,

        EACH_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE,

        EVERY_OTHER_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE,

        EVERY_OTHER_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE,
    }

    public enum BEAM_PLACEMENT
    {
        EDGE_BEAM,

        MID_BEAM,

        MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS,
    }

    /// <summary>
    /// Values are implicit, so VALID is 17 and TOO_MANY_SUPPORTS is 19; inserting a member shifts
    /// every later number, which matters wherever these codes are stored as integers. The
    /// SOME_*_IS_INVALID codes and VALID are not translated by PublishConstructionErrors.
    /// </summary>
    public enum BEAM_VALIDITY_CHECK_RESULTS
    {
        THERE_ARE_NO_BEAMS,
        THERE_ARE_NO_SEGMENTS,
        THERE_ARE_NO_LOADING_CASES,
        THERE_ARE_NO_CONNECTOR_REGIONS,
        THERE_ARE_LESS_THAN_TWO_SUPPORTS,
        BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS,
        NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT,
        NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT,
        CONCRETE_WIDTH_SHOULD_NOT_BE_0,
        THERE_ARE_STIFFENERS_OUTSIDE,
        SOME_SECTION_TYPE_IS_INVALID,
        SOME_SECTION_REGION_IS_INVALID,
        SOME_SUPPORT_IS_INVALID,
        SOME_COMBINATION_IS_INVALID,
        SOME_LOADING_CASE_IS_INVALID,
        SOME_CONNECTOR_REGION_IS_INVALID,
        JOB_HAS_NOT_BEEN_SAVED,
        VALID,
        HAS_SHORT_MESHING_MEMBERS,
        TOO_MANY_SUPPORTS
    }

    /// <summary>
    /// Numbers are written out and run 0 to 13 in declaration order, so stored integers map back
    /// even if members are reordered in the source.
    /// </summary>
    public enum BUILDING_TYPE
    {
        A1 = 0,

        A2 = 1,

        A3 = 2,

        B = 3,

        C1 = 4,

        C2 = 5,

        C3 = 6,

        C4 = 7,

        C5 = 8,

        D1 = 9,

        D2 = 10,

        E = 11,

        F = 12,

        G = 13,
    }

    /// <summary>
    /// Implicit values: KERNEL_EXECUTION_CRASHED is 0, so a default-initialized value of this type
    /// reads as a crash, not a success.
    /// </summary>
    public enum CALCULATION_END_RESULTS
    {
        KERNEL_EXECUTION_CRASHED,
        KERNEL_RETURNED_FALSE,
        SUCCEEDED
    }

    public enum CALCULATION_METHOD
    {
        PLASTIC_THEORY,

        ELASTIC_THEORY,
    }

    /// <summary>
    /// SUCCEEDED is 0 and therefore the default value of a field of this type.
    /// </summary>
    public enum CALCULATION_START_RESULTS
    {
        SUCCEEDED,
        THERE_IS_NO_ACTIVE_BEAM,
        INVALID_CONSTRUCTION,
        SHRINKAGE_LOADS_NEED_ZEROING_IN_COMBINATIONS,
        FAILED_SETTING_UP_WATCHER,
        MESHING_REACTION_GENERATION_FAILED
    }

    /// <summary>
    /// The underlying number is a position, not a rod count: _4_RODS is 1 and _12_RODS is 5.
    /// </summary>
    public enum CIRCULAR_REINFORCEMENT_RODS
    {
        NONE = 0,

        _4_RODS = 1,

        _6_RODS = 2,

        _8_RODS = 3,

        _10_RODS = 4,

        _12_RODS = 5,
    }

    public enum COLUMN_CONCRETE_HARDENING
    {
        S,

        N,

        R,
    }

    /// <summary>
    /// NONE is 0, so an unset field of this type reads as NONE rather than as any real end
    /// condition.
    /// </summary>
    public enum COLUMN_END_RELEASE_CONDITIONS
    {
        NONE = 0,

        FIXED_NON_SWAY = 1,

        FIXED_SWAY = 2,

        PINNED_NON_SWAY = 3,

        PINNED_SWAY = 4,
    }

    public enum COLUMN_SECTION_TYPE
    {
        NONE = 0,

        I_PARTIALLY_ENCLOSED = 1,

        I_ENCLOSED = 2,

        RECTANGULAR = 3,

        ROUND = 4,
    }

    /// <summary>
    /// VALID is 3, so the default value 0 means CONCRETE_PROFILE_AREA_IS_TOO_SMALL, not valid.
    /// </summary>
    public enum COLUMN_SECTION_TYPE_VALIDITY_RESULTS
    {
        CONCRETE_PROFILE_AREA_IS_TOO_SMALL = 0,

        INVALID_REINFORCEMENT_DIMENSIONS = 1,

        REINFORCEMENT_ROD_DISTANCE_IS_0 = 2,

        VALID = 3,
    }

    public enum COLUMN_STEEL_SECTION_TYPE
    {
        NONE = 0,

        I_STANDARD = 1,

        I_WELDED = 2,

        RECTANGULAR_STANDARD = 3,

        ROUND_STANDARD = 4,
    }

    /// <summary>
    /// Has no VALID member; the numbers 0 to 4 are fixed explicitly.
    /// </summary>
    public enum COLUMN_VALIDITY_CHECK_RESULTS
    {
        THERE_ARE_NO_COLUMNS = 0,

        SOME_SECTION_TYPE_IS_INVALID = 1,

        COLUMN_LENGTH_IS_0 = 2,

        THERE_ARE_NO_LOADING_CASES = 3,

        INVALID_END_RELEASE_CONDITIONS = 4,
    }

    /// <summary>
    /// VALID sits between the two failure codes, so VALID is 1 and THERE_ARE_MORE_THAN_50_LCS is 2;
    /// an array of these created without values reads as ALL_FACTORS_ARE_SET_TO_0.
    /// </summary>
    public enum COMBINATION_VALIDITY_RESULTS
    {
        ALL_FACTORS_ARE_SET_TO_0,
        VALID,
        THERE_ARE_MORE_THAN_50_LCS
    }

    public enum COMB_TYPE
    {
        NONE,

        ACCIDENTAL,

        BASIC,

        SEISMIC,

        FIRE,

        Envelope,

        SHORT_TERM,
    }

    /// <summary>
    /// Explicit values 0 to 6 follow the order of the names, so a numeric comparison between two
    /// members matches their order here.
    /// </summary>
    public enum CONCRETE_STRENGTH_CLASS
    {
        C20_25 = 0,

        C25_30 = 1,

        C30_37 = 2,

        C35_45 = 3,

        C40_50 = 4,

        C45_55 = 5,

        C50_60 = 6,
    }

    public enum CONNECTOR_AND_BEAM_WELDING
    {
        THROUGH_IRON_SHEET,

        DIRECT,
    }

    /// <summary>
    /// The default value 0 is LENGTH_MUST_BE_LARGER_THAN_0 and VALID is 5;
    /// PublishConstructionErrors handles all five failure codes.
    /// </summary>
    public enum CONNECTOR_REGION_VALIDITY_RESULTS
    {
        LENGTH_MUST_BE_LARGER_THAN_0,
        DISTANCE_BETWEEN_CONNECTORS_CANNOT_BE_0,
        CONNECTOR_DISTANCE_ALONG_BEAM_NOT_SAME_AS_IRON_SHEET_VALLEYS,
        CONNECTOR_REGION_IS_OUTSIDE,
        CONNECTOR_REGION_OVERLAPS,
        VALID
    }

    public enum CONSTRUCTION_METHOD
    {
        IRON_SHEET,

        PREFAB_CONCRETE_BASE,

        TRADITIONAL,
    }

    public enum CONSTRUCTION_PHASE
    {
        NONE = 0,

        CONSTRUCTION = 1,

        MIXED = 2,
    }

    public enum DESIGN_CHECK_PERFORMED
    {
        NONE = 0,

        Compression = 1,

        Compression_and_Axial_Bending_y = 2,

        Compression_and_Axial_Bending_z = 3,

        Compression_and_Biaxial_Bending_y_and_z = 4,
    }

    public enum IRON_SHEET_CONTINUITY
    {
        SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS,

        CONTINUOUS_OVER_THREE_OR_MORE_OPENINGS,
    }

    /// <summary>
    /// Explicit values 0 to 9; the number is a position in this list, not a rod count, so
    /// _20_RODS_IN_CORNERS is 9.
    /// </summary>
    public enum I_ENCLOSED_REINFORCEMENT_RODS
    {
        NONE = 0,

        _4_RODS = 1,

        _6_RODS_VERTICAL = 2,

        _6_RODS_HORIZONTAL = 3,

        _8_RODS = 4,

        _10_RODS_VERTICAL = 5,

        _10_RODS_HORIZONTAL = 6,

        _12_RODS = 7,

        _12_RODS_IN_CORNERS = 8,

        _20_RODS_IN_CORNERS = 9,
    }

    /// <summary>
    /// NONE is 0 and _8_RODS_IN_CORNERS is 4; the values again count positions, not rods.
    /// </summary>
    public enum I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS
    {
        NONE = 0,

        _4_RODS = 1,

        _6_RODS = 2,

        _8_RODS = 3,

        _8_RODS_IN_CORNERS = 4,
    }

    /// <summary>
    /// Follows the usual sender plus event-args shape, with KernelFinishedEventArgs carrying the
    /// payload.
    /// </summary>
    public delegate void KernelFinished(object sender, KernelFinishedEventArgs e);

    public enum LIMIT_STATE
    {
        SLS,

        ULS,
    }

    /// <summary>
    /// LOAD_IS_OUTSIDE is 3 here but 0 in LOAD_VALIDITY_RESULTS, so a cast between the two enums by
    /// number gives a different member.
    /// </summary>
    public enum LOADING_CASE_VALIDITY_RESULTS
    {
        SHRINKAGE_HAS_TO_BE_ALONE_IN_LC,
        TEMPERATURE_HAS_TO_BE_ALONE_IN_LC,
        VALID,
        LOAD_IS_OUTSIDE
    }

    public enum LOAD_APPLICATION_PHASE
    {
        BEFORE_CONCRETE_APPLICATION,

        AFTER_CONCRETE_APPLICATION,
    }

    public enum LOAD_TYPE
    {
        G,

        Q,

        S,

        Qser,

        W,

        Sn,

        A,

        E,

        T,
    }

    /// <summary>
    /// LOAD_IS_OUTSIDE is 0 and VALID is 3; the default value therefore reads as a failure.
    /// </summary>
    public enum LOAD_VALIDITY_RESULTS
    {
        LOAD_IS_OUTSIDE,

        INVALID_B_CON_LONG,

        INVALID_B_CON_TRANS,

        VALID,
    }

    public enum NUMBER_OF_SIDE_SUPPORTS
    {
        NO_SIDE_SUPPORT,

        ONE_SIDE_SUPPORT_IN_THE_MIDDLE,

        TWO_SIDE_SUPPORTS_AT_THE_THIRDS,
    }

    public enum ORIENTATION
    {
        LONGITUDINAL,

        TRANSVERSAL,
    }

    public enum PSI_SELECTOR
    {
        Psi0,

        Psi1,

        Psi2,
    }

    public enum PSI_SOURCE_SELECTOR
    {
        A,

        B,

        C,

        D,

        E,

        F,

        G,

        Roof,

        Snow_Above_1000,

        Snow_Below_1000,

        Wind,

        Temperature,
    }

    /// <summary>
    /// Same sender plus event-args shape as KernelFinished, with ProgressEventArgs as the payload.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// Uses the same member names and numbers 0 to 9 as I_ENCLOSED_REINFORCEMENT_RODS, so a value
    /// keeps its name when cast by number between the two.
    /// </summary>
    public enum RECTANGULAR_REINFORCEMENT_RODS
    {
        NONE = 0,

        _4_RODS = 1,

        _6_RODS_VERTICAL = 2,

        _6_RODS_HORIZONTAL = 3,

        _8_RODS = 4,

        _10_RODS_VERTICAL = 5,

        _10_RODS_HORIZONTAL = 6,

        _12_RODS = 7,

        _12_RODS_IN_CORNERS = 8,

        _20_RODS_IN_CORNERS = 9,
    }

    public enum ROOF_OR_FLOOR
    {
        ROOF,

        FLOOR,
    }

    public enum ROOF_TYPE
    {
        H,

        I,
    }

    public enum RUN_SETTINGS
    {
        FIRST_RUN,

        SECOND_RUN,

        CONST_PHASE_LCS_WITH_TEMP_SUPPORTS,
    }

    public enum SECTION_PROFILE
    {
        START,

        END,
    }

    /// <summary>
    /// Implicit values: LENGTH_MUST_BE_LARGER_THAN_0 is 0 and VALID is 3, so an unset entry reads
    /// as a length failure.
    /// </summary>
    public enum SECTION_REGION_VALIDITY_RESULTS
    {
        LENGTH_MUST_BE_LARGER_THAN_0,
        SECTION_REGION_IS_OUTSIDE,
        SECTION_REGION_OVERLAPS,
        VALID
    }

    public enum SECTION_TYPE
    {
        STANDARD,

        WELDED,
    }

    /// <summary>
    /// VALID is 5; STEEL_SHEET_INERTIAL_0 is 4 and has no message in PublishConstructionErrors.
    /// </summary>
    public enum SECTION_TYPE_VALIDITY_RESULTS
    {
        AS1_IS_BELOW_AS2,
        START_PROFILE_AREA_IS_0,
        END_PROFILE_AREA_IS_0,
        STEEL_SHEET_AREA_IS_0,
        STEEL_SHEET_INERTIAL_0,
        VALID
    }

    public enum SIDE_SUPPORT_STATE
    {
        BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP,

        BEAM_WITH_CONTINUOUS_SIDE_SUP,
    }

    /// <summary>
    /// VALID is 2; the two failure codes are the ones PublishConstructionErrors translates.
    /// </summary>
    public enum SUPPORT_VALIDITY_RESULTS
    {
        SUPPORT_IS_OUTSIDE,
        SUPPORT_OVERLAPS_OTHER_SUPPORT,
        VALID
    }

    /// <summary>
    /// The numbers do not match the digits in the names: ZONE_3 is 1 and ZONE_4 is 2, so code that
    /// stores zones as integers must use these values, not the digit.
    /// </summary>
    public enum ZONE
    {
        ZONE_1 = 0,

        ZONE_3 = 1,

        ZONE_4 = 2,
    }
}
