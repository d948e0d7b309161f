/*
 * Exposes read-only static string properties on the partial MainResources class, each returning
 * one localized message. Every getter passes a key literal, spelled exactly like its own property
 * name, together with resourceCulture to ResourceManager.GetString and returns the result
 * unchanged. No value is stored here, so each read performs a fresh lookup and reflects
 * resourceCulture at that moment. The accessors share only ResourceManager and resourceCulture and
 * never call one another, so they can be read in any order. The compiler does not tie a property's
 * name to its literal, so a rename has to change both to keep reaching the same entry.
 */
namespace ResourceMan.Resources {
    /// <summary>
    ///   Classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    internal partial class MainResources {
        
        /// <summary>
        /// Every accessor below has the same shape: a get-only static property whose body makes one
        /// GetString call and hands the result straight back. Only the string literal reaches the
        /// lookup, so a property renamed without editing its literal still reads the old entry.
        /// </summary>
        internal static string MSG_BaseChecking_ERROR_LY_LZ {
            get {
                // The key 'MSG_BaseChecking_ERROR_LY_LZ' is passed exactly as spelled. Underscores
                // and letter case are part of it, so the resource entry must carry the same
                // characters unless the resource manager is set to ignore case.
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_LY_LZ", resourceCulture);
            }
        }
        
        /// <summary>
        /// KMAX sits among the LY and LZ keys of this group but is a separate entry. Each getter
        /// makes its own lookup call, and none depends on another having been read first.
        /// </summary>
        internal static string MSG_BaseChecking_ERROR_KMAX {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_KMAX", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_BaseChecking_ERROR_LY_MIN and the LZ_MIN key below differ by a single letter.
        /// Swapping the two literals would compile cleanly and show the other message with no
        /// error, so nothing in the compiler guards this pairing.
        /// </summary>
        internal static string MSG_BaseChecking_ERROR_LY_MIN {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_LY_MIN", resourceCulture);
            }
        }
        
        internal static string MSG_BaseChecking_ERROR_LZ_MIN {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ERROR_LZ_MIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in lowercase 'ok', while MSG_CC_Checking_OK and MSG_StripChecking_OK
        /// further down end in uppercase 'OK'. Keep each literal exactly as written, because casing
        /// is not uniform across the groups and a key cannot be built from one pattern.
        /// </summary>
        internal static string MSG_BaseChecking_ok {
            get {
                return ResourceManager.GetString("MSG_BaseChecking_ok", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter, so callers cannot replace a message at run time. Changing what this
        /// returns means changing the resource data or resourceCulture, not this property.
        /// </summary>
        internal static string MSG_BASEELEMENTNOTRUN {
            get {
                return ResourceManager.GetString("MSG_BASEELEMENTNOTRUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in the getter caches the returned string, so two reads of MSG_BASEEXISTS in a
        /// row make two GetString calls. A caller that needs the text repeatedly, for example
        /// inside a loop, can keep it in a local variable.
        /// </summary>
        internal static string MSG_BASEEXISTS {
            get {
                return ResourceManager.GetString("MSG_BASEEXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here catches exceptions, so anything GetString throws reaches the code that read
        /// the property.
        /// </summary>
        internal static string MSG_BASEINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_BASEINTERSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MSG_BaseShearWall_ keys can be reached only through these individual names. There is
        /// no lookup by prefix and no enumeration, so code that wants every message of a group has
        /// to name each property.
        /// </summary>
        internal static string MSG_BaseShearWall_NOBOTTOMOK {
            get {
                return ResourceManager.GetString("MSG_BaseShearWall_NOBOTTOMOK", resourceCulture);
            }
        }
        
        internal static string MSG_BaseShearWall_NOCC {
            get {
                return ResourceManager.GetString("MSG_BaseShearWall_NOCC", resourceCulture);
            }
        }
        
        internal static string MSG_BaseShearWall_NOCOMMONTHICKNESS {
            get {
                return ResourceManager.GetString("MSG_BaseShearWall_NOCOMMONTHICKNESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_BeamContainsBracings and MSG_BeamContainsFitefta use mixed case, while neighbouring
        /// beam keys such as MSG_BEAMINTERSECTED are all capitals. Both styles coexist, and each
        /// literal must match the case its resource entry uses.
        /// </summary>
        internal static string MSG_BeamContainsBracings {
            get {
                return ResourceManager.GetString("MSG_BeamContainsBracings", resourceCulture);
            }
        }
        
        internal static string MSG_BeamContainsFitefta {
            get {
                return ResourceManager.GetString("MSG_BeamContainsFitefta", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_BEAMINTERSECTED and MSG_BEAMINTERSECTION, just below, are distinct keys one suffix
        /// apart. Reading the wrong property yields a different but still valid message, and
        /// nothing flags the mistake.
        /// </summary>
        internal static string MSG_BEAMINTERSECTED {
            get {
                return ResourceManager.GetString("MSG_BEAMINTERSECTED", resourceCulture);
            }
        }
        
        internal static string MSG_BEAMINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_BEAMINTERSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The letters LCS appear here and in MSG_CANNOT_CHANGE_COORDS_WITH_LCS. The two are still
        /// separate entries, looked up by their full keys, and share nothing through this class.
        /// </summary>
        internal static string MSG_BEAMNOLCS {
            get {
                return ResourceManager.GetString("MSG_BEAMNOLCS", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_BEAMNOTCURRES and MSG_BEAMNOTRUN, just below, share the MSG_BEAMNOT stem but are
        /// independent entries. Choosing between them is up to the calling code, since this class
        /// has no logic that picks one.
        /// </summary>
        internal static string MSG_BEAMNOTCURRES {
            get {
                return ResourceManager.GetString("MSG_BEAMNOTCURRES", resourceCulture);
            }
        }
        
        internal static string MSG_BEAMNOTRUN {
            get {
                return ResourceManager.GetString("MSG_BEAMNOTRUN", resourceCulture);
            }
        }
        
        internal static string MSG_BEAMTOOSMALL {
            get {
                return ResourceManager.GetString("MSG_BEAMTOOSMALL", resourceCulture);
            }
        }
        
        internal static string MSG_BRACEINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_BRACEINTERSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps its trailing underscore, 'MSG_BUILDING_LEVELAREA_', so an entry named
        /// without it would not match. MSG_BUILDING_WEIGHT_ below ends the same way.
        /// </summary>
        internal static string MSG_BUILDING_LEVELAREA_ {
            get {
                return ResourceManager.GetString("MSG_BUILDING_LEVELAREA_", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_BUILDING_WEIGHT_ is a complete key of its own, not a prefix. Reading it does not
        /// merge in the _CONCRETE or _STEEL entries that follow, and each of those needs its own
        /// property read.
        /// </summary>
        internal static string MSG_BUILDING_WEIGHT_ {
            get {
                return ResourceManager.GetString("MSG_BUILDING_WEIGHT_", resourceCulture);
            }
        }
        
        internal static string MSG_BUILDING_WEIGHT_CONCRETE {
            get {
                return ResourceManager.GetString("MSG_BUILDING_WEIGHT_CONCRETE", resourceCulture);
            }
        }
        
        internal static string MSG_BUILDING_WEIGHT_STEEL {
            get {
                return ResourceManager.GetString("MSG_BUILDING_WEIGHT_STEEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text depends on resourceCulture at the moment of the read. A caller that stored the
        /// string earlier keeps the earlier text after the culture changes, because a .NET string
        /// is immutable and nothing refreshes the copy it holds.
        /// </summary>
        internal static string MSG_CALCULATIONFINISHED {
            get {
                return ResourceManager.GetString("MSG_CALCULATIONFINISHED", resourceCulture);
            }
        }
        
        internal static string MSG_CANNOT_CHANGE_COORDS_WITH_LCS {
            get {
                return ResourceManager.GetString("MSG_CANNOT_CHANGE_COORDS_WITH_LCS", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_CC_Checking_OK has an underscore between CC and Checking, while
        /// MSG_CCChecking_ERROR_BH below does not. The keys in this group therefore cannot be built
        /// by joining one shared prefix to a suffix.
        /// </summary>
        internal static string MSG_CC_Checking_OK {
            get {
                return ResourceManager.GetString("MSG_CC_Checking_OK", resourceCulture);
            }
        }
        
        internal static string MSG_CCChecking_ERROR_BH {
            get {
                return ResourceManager.GetString("MSG_CCChecking_ERROR_BH", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_CCNOTRUN follows the all-capitals style of MSG_BEAMNOTRUN and MSG_SLABNOTRUN. It is
        /// still a separate entry, and a parallel name does not guarantee that a matching resource
        /// entry exists.
        /// </summary>
        internal static string MSG_CCNOTRUN {
            get {
                return ResourceManager.GetString("MSG_CCNOTRUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MSG_Checking keys run from here to MSG_CheckingStrips. Each is fetched on its own,
        /// so their position in the class has no effect on lookup, and a new one can go anywhere in
        /// the class.
        /// </summary>
        internal static string MSG_CheckingAccidentalEccentricities {
            get {
                return ResourceManager.GetString("MSG_CheckingAccidentalEccentricities", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingBaseElements {
            get {
                return ResourceManager.GetString("MSG_CheckingBaseElements", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingBeam {
            get {
                return ResourceManager.GetString("MSG_CheckingBeam", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingCC {
            get {
                return ResourceManager.GetString("MSG_CheckingCC", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingCompositeCoherency {
            get {
                return ResourceManager.GetString("MSG_CheckingCompositeCoherency", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingCompositeSlabSheetInertials {
            get {
                return ResourceManager.GetString("MSG_CheckingCompositeSlabSheetInertials", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingConstraintsCol {
            get {
                return ResourceManager.GetString("MSG_CheckingConstraintsCol", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingEnd {
            get {
                return ResourceManager.GetString("MSG_CheckingEnd", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingMassRotationCenterDiaphragm {
            get {
                return ResourceManager.GetString("MSG_CheckingMassRotationCenterDiaphragm", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingSecondaryBeams {
            get {
                return ResourceManager.GetString("MSG_CheckingSecondaryBeams", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingShearWalls {
            get {
                return ResourceManager.GetString("MSG_CheckingShearWalls", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingSlab {
            get {
                return ResourceManager.GetString("MSG_CheckingSlab", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_CheckingStrip and MSG_CheckingStrips, just below, differ only by the final 's'. Both
        /// are separate keys, so the singular and plural entries can hold unrelated text.
        /// </summary>
        internal static string MSG_CheckingStrip {
            get {
                return ResourceManager.GetString("MSG_CheckingStrip", resourceCulture);
            }
        }
        
        internal static string MSG_CheckingStrips {
            get {
                return ResourceManager.GetString("MSG_CheckingStrips", resourceCulture);
            }
        }
        
        internal static string MSG_COLUMNINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_COLUMNINTERSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MSG_CompositeBeam keys from here to MSG_CompositeBeamTemporarySupportsError share a
        /// prefix, but each property is its own lookup. Adding one means adding a property and a
        /// matching resource entry together; neither works alone.
        /// </summary>
        internal static string MSG_CompositeAreasAboveSteelBeam {
            get {
                return ResourceManager.GetString("MSG_CompositeAreasAboveSteelBeam", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamDifferentRoofOrFloor {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamDifferentRoofOrFloor", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamDifferentSlabTypes {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamDifferentSlabTypes", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamIncoherent_LR {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamIncoherent_LR", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamNonParallelToItsSlab {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamNonParallelToItsSlab", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamNonZeroRotation {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamNonZeroRotation", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamNoSlabs {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamNoSlabs", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamNotFullyCovered {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamNotFullyCovered", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamNotSameThickness {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamNotSameThickness", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamSectionNotSupported {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamSectionNotSupported", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeBeamSlabAngle {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamSlabAngle", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_CompositeBeamTemporarySupportsError and MSG_CompositeSlabTemporarySupportsError,
        /// below, differ only in Beam versus Slab. Confusing them compiles and runs without
        /// complaint and shows the other message.
        /// </summary>
        internal static string MSG_CompositeBeamTemporarySupportsError {
            get {
                return ResourceManager.GetString("MSG_CompositeBeamTemporarySupportsError", resourceCulture);
            }
        }
        
        internal static string MSG_CompositeSlabTemporarySupportsError {
            get {
                return ResourceManager.GetString("MSG_CompositeSlabTemporarySupportsError", resourceCulture);
            }
        }
        
        internal static string MSG_CONCRETE_PROFILE_NOT_SUPPORTED_CC {
            get {
                return ResourceManager.GetString("MSG_CONCRETE_PROFILE_NOT_SUPPORTED_CC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys such as this one are passed whole. GetString receives the full literal, and no
        /// part of it is trimmed or split by this class.
        /// </summary>
        internal static string MSG_COPY_NEXT_LEVEL_ONLY_XY_PLANE {
            get {
                return ResourceManager.GetString("MSG_COPY_NEXT_LEVEL_ONLY_XY_PLANE", resourceCulture);
            }
        }
        
        internal static string MSG_CopyingElement {
            get {
                return ResourceManager.GetString("MSG_CopyingElement", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter performs no fallback. Whatever GetString returns, null included, is returned
        /// to the caller unchanged, so display code receives exactly what the lookup produced.
        /// </summary>
        internal static string MSG_CORRUPTFILE {
            get {
                return ResourceManager.GetString("MSG_CORRUPTFILE", resourceCulture);
            }
        }
        
        internal static string MSG_Details {
            get {
                return ResourceManager.GetString("MSG_Details", resourceCulture);
            }
        }
        
        internal static string MSG_DiffConstraintInColandSupp {
            get {
                return ResourceManager.GetString("MSG_DiffConstraintInColandSupp", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_DifferentAccidentalEccentricities pairs by name with
        /// MSG_CheckingAccidentalEccentricities above. They are still two unrelated lookups, and
        /// reading one has no effect on the other.
        /// </summary>
        internal static string MSG_DifferentAccidentalEccentricities {
            get {
                return ResourceManager.GetString("MSG_DifferentAccidentalEccentricities", resourceCulture);
            }
        }
        
        internal static string MSG_DifferentMassRot {
            get {
                return ResourceManager.GetString("MSG_DifferentMassRot", resourceCulture);
            }
        }
        
        /// <summary>
        /// EC4 is used here exactly as it stands in the key. MSG_EC4Composite_Absent and
        /// MSG_EC4Composite_NotAllowed, below, are separate entries, as is
        /// MSG_HASP_NO_EC4_COMPOSITE further down.
        /// </summary>
        internal static string MSG_EC4Composite_Absent {
            get {
                return ResourceManager.GetString("MSG_EC4Composite_Absent", resourceCulture);
            }
        }
        
        internal static string MSG_EC4Composite_NotAllowed {
            get {
                return ResourceManager.GetString("MSG_EC4Composite_NotAllowed", resourceCulture);
            }
        }
        
        internal static string MSG_ENVELOPJOBGENERATION {
            get {
                return ResourceManager.GetString("MSG_ENVELOPJOBGENERATION", resourceCulture);
            }
        }
        
        internal static string MSG_ERROR_STOCKING_CURRENT_JOBS {
            get {
                return ResourceManager.GetString("MSG_ERROR_STOCKING_CURRENT_JOBS", resourceCulture);
            }
        }
        
        internal static string MSG_ErrorChecking {
            get {
                return ResourceManager.GetString("MSG_ErrorChecking", resourceCulture);
            }
        }
        
        internal static string MSG_EXISTENT_AUTOLOADS_PROCCEED {
            get {
                return ResourceManager.GetString("MSG_EXISTENT_AUTOLOADS_PROCCEED", resourceCulture);
            }
        }
        
        internal static string MSG_EXISTENT_RUN_PROCCEED {
            get {
                return ResourceManager.GetString("MSG_EXISTENT_RUN_PROCCEED", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_EXPORTING_TO_INSTANT_FINISHED, below, is this key with a suffix added. The longer
        /// key is a separate entry and is not produced by appending text to the shorter one.
        /// </summary>
        internal static string MSG_EXPORTING_TO_INSTANT {
            get {
                return ResourceManager.GetString("MSG_EXPORTING_TO_INSTANT", resourceCulture);
            }
        }
        
        internal static string MSG_EXPORTING_TO_INSTANT_FINISHED {
            get {
                return ResourceManager.GetString("MSG_EXPORTING_TO_INSTANT_FINISHED", resourceCulture);
            }
        }
        
        internal static string MSG_FileNF {
            get {
                return ResourceManager.GetString("MSG_FileNF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five MSG_GRID keys follow in a row: ADDITION_FAILED, ADDITION_SUCCEEDED,
        /// CHANGE_SUCCEEDED, REMOVAL_INVALID and REMOVAL_SUCCEEDED. Each has its own property, and
        /// callers choose among them directly.
        /// </summary>
        internal static string MSG_GRIDADDITION_FAILED {
            get {
                return ResourceManager.GetString("MSG_GRIDADDITION_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_GRIDADDITION_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_GRIDADDITION_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string MSG_GRIDCHANGE_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_GRIDCHANGE_SUCCEEDED", resourceCulture);
            }
        }
        
        internal static string MSG_GRIDREMOVAL_INVALID {
            get {
                return ResourceManager.GetString("MSG_GRIDREMOVAL_INVALID", resourceCulture);
            }
        }
        
        internal static string MSG_GRIDREMOVAL_SUCCEEDED {
            get {
                return ResourceManager.GetString("MSG_GRIDREMOVAL_SUCCEEDED", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP and its _ALLOK counterpart below are two
        /// lookups. The suffix is part of the key, not an argument, and the same holds for the
        /// WEB_LICENCE pair that follows.
        /// </summary>
        internal static string MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP {
            get {
                return ResourceManager.GetString("MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP_ALLOK {
            get {
                return ResourceManager.GetString("MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP_ALLOK", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_CHECK_CHECKING_WEB_LICENCE {
            get {
                return ResourceManager.GetString("MSG_HASP_CHECK_CHECKING_WEB_LICENCE", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_CHECK_CHECKING_WEB_LICENCE_ALLOK {
            get {
                return ResourceManager.GetString("MSG_HASP_CHECK_CHECKING_WEB_LICENCE_ALLOK", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_KEY_ERROR {
            get {
                return ResourceManager.GetString("MSG_HASP_KEY_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_HASP_KEY_ERROR above and MSG_HASP_KEY_NOT_FOUND here are separate entries. This
        /// class does not decide which one applies, so that choice sits with the calling code.
        /// </summary>
        internal static string MSG_HASP_KEY_NOT_FOUND {
            get {
                return ResourceManager.GetString("MSG_HASP_KEY_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_LICENCE {
            get {
                return ResourceManager.GetString("MSG_HASP_LICENCE", resourceCulture);
            }
        }
        
        internal static string MSG_HASP_NO_EC4_COMPOSITE {
            get {
                return ResourceManager.GetString("MSG_HASP_NO_EC4_COMPOSITE", resourceCulture);
            }
        }
        
        internal static string MSG_IncorrectPrimaryCompositeBeamsSupporting {
            get {
                return ResourceManager.GetString("MSG_IncorrectPrimaryCompositeBeamsSupporting", resourceCulture);
            }
        }
        
        internal static string MSG_IncorrectSecondaryCompositeBeamsSupporting {
            get {
                return ResourceManager.GetString("MSG_IncorrectSecondaryCompositeBeamsSupporting", resourceCulture);
            }
        }
        
        internal static string MSG_INTERNALTOSLAB {
            get {
                return ResourceManager.GetString("MSG_INTERNALTOSLAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is passed back raw. If it contains format placeholders, filling them
        /// is left to the caller, because the getter does no formatting of its own.
        /// </summary>
        internal static string MSG_INVALID_DISTANCE_FORMAT {
            get {
                return ResourceManager.GetString("MSG_INVALID_DISTANCE_FORMAT", resourceCulture);
            }
        }
        
        internal static string MSG_JOBNOTSAVED {
            get {
                return ResourceManager.GetString("MSG_JOBNOTSAVED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing in this class writes resourceCulture. Reading this or any other accessor uses
        /// the culture as currently set and does not alter it.
        /// </summary>
        internal static string MSG_LANG_CHANGE_ON_NEXT_LOAD {
            get {
                return ResourceManager.GetString("MSG_LANG_CHANGE_ON_NEXT_LOAD", resourceCulture);
            }
        }
        
        internal static string MSG_LAST_LEVEL {
            get {
                return ResourceManager.GetString("MSG_LAST_LEVEL", resourceCulture);
            }
        }
        
        internal static string MSG_MATERIALEXISTANT {
            get {
                return ResourceManager.GetString("MSG_MATERIALEXISTANT", resourceCulture);
            }
        }
        
        internal static string MSG_MD_NOTSUPPORT_S420_S460 {
            get {
                return ResourceManager.GetString("MSG_MD_NOTSUPPORT_S420_S460", resourceCulture);
            }
        }
        
        internal static string MSG_NAME_EXISTS_ALREADY {
            get {
                return ResourceManager.GetString("MSG_NAME_EXISTS_ALREADY", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_NAME_EXISTS_ALREADY, MSG_NAME_INTERSECTS and MSG_NAME_OVERLAPS are three sibling
        /// keys. All of them use the same resourceCulture, so they come back in one language for a
        /// given culture setting.
        /// </summary>
        internal static string MSG_NAME_INTERSECTS {
            get {
                return ResourceManager.GetString("MSG_NAME_INTERSECTS", resourceCulture);
            }
        }
        
        internal static string MSG_NAME_OVERLAPS {
            get {
                return ResourceManager.GetString("MSG_NAME_OVERLAPS", resourceCulture);
            }
        }
        
        internal static string MSG_NEXT_VERSION {
            get {
                return ResourceManager.GetString("MSG_NEXT_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_NO_CUR_INSTANT_RES and MSG_NO_CUR_INSTANT_RES_PLAIN, below, are separate entries.
        /// The _PLAIN text is not derived from the other here, because this class does no text
        /// transformation.
        /// </summary>
        internal static string MSG_NO_CUR_INSTANT_RES {
            get {
                return ResourceManager.GetString("MSG_NO_CUR_INSTANT_RES", resourceCulture);
            }
        }
        
        internal static string MSG_NO_CUR_INSTANT_RES_PLAIN {
            get {
                return ResourceManager.GetString("MSG_NO_CUR_INSTANT_RES_PLAIN", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_NO_RES, MSG_NORES and MSG_NOCURRRES further down are three distinct keys despite
        /// their similar spelling. The underscore and the repeated letters decide which entry is
        /// read.
        /// </summary>
        internal static string MSG_NO_RES {
            get {
                return ResourceManager.GetString("MSG_NO_RES", resourceCulture);
            }
        }
        
        internal static string MSG_NO_RES_FOR_ELEM {
            get {
                return ResourceManager.GetString("MSG_NO_RES_FOR_ELEM", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_NO_ULACOMBINATIONS_CC, _STRIP and _WALL form three entries, one per suffix. No
        /// shared method selects among them, so each call site names the one it needs.
        /// </summary>
        internal static string MSG_NO_ULACOMBINATIONS_CC {
            get {
                return ResourceManager.GetString("MSG_NO_ULACOMBINATIONS_CC", resourceCulture);
            }
        }
        
        internal static string MSG_NO_ULACOMBINATIONS_STRIP {
            get {
                return ResourceManager.GetString("MSG_NO_ULACOMBINATIONS_STRIP", resourceCulture);
            }
        }
        
        internal static string MSG_NO_ULACOMBINATIONS_WALL {
            get {
                return ResourceManager.GetString("MSG_NO_ULACOMBINATIONS_WALL", resourceCulture);
            }
        }
        
        internal static string MSG_NO_WEB_LICENCE {
            get {
                return ResourceManager.GetString("MSG_NO_WEB_LICENCE", resourceCulture);
            }
        }
        
        internal static string MSG_NOCURRRES {
            get {
                return ResourceManager.GetString("MSG_NOCURRRES", resourceCulture);
            }
        }
        
        internal static string MSG_NonConvexSlab {
            get {
                return ResourceManager.GetString("MSG_NonConvexSlab", resourceCulture);
            }
        }
        
        internal static string MSG_NORES {
            get {
                return ResourceManager.GetString("MSG_NORES", resourceCulture);
            }
        }
        
        internal static string MSG_NOSECTION {
            get {
                return ResourceManager.GetString("MSG_NOSECTION", resourceCulture);
            }
        }
        
        internal static string MSG_NOSUCHRES_FOR_ELEMENT {
            get {
                return ResourceManager.GetString("MSG_NOSUCHRES_FOR_ELEMENT", resourceCulture);
            }
        }
        
        internal static string MSG_NoSupports {
            get {
                return ResourceManager.GetString("MSG_NoSupports", resourceCulture);
            }
        }
        
        internal static string MSG_NOTININSTANT {
            get {
                return ResourceManager.GetString("MSG_NOTININSTANT", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_NOZEROLEVEL_BASE, _STRIP and _SUPP follow the same suffix pattern. A new suffix
        /// would need both a new property and a new resource entry.
        /// </summary>
        internal static string MSG_NOZEROLEVEL_BASE {
            get {
                return ResourceManager.GetString("MSG_NOZEROLEVEL_BASE", resourceCulture);
            }
        }
        
        internal static string MSG_NOZEROLEVEL_STRIP {
            get {
                return ResourceManager.GetString("MSG_NOZEROLEVEL_STRIP", resourceCulture);
            }
        }
        
        internal static string MSG_NOZEROLEVEL_SUPP {
            get {
                return ResourceManager.GetString("MSG_NOZEROLEVEL_SUPP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two MSG_OPERATION_SUPPORTED_ONLY_FOR keys differ only by the word GROUND in the
        /// middle. Keep the literals distinct, or both properties would return the same entry.
        /// </summary>
        internal static string MSG_OPERATION_SUPPORTED_ONLY_FOR_BEAMS_AND_SLABS {
            get {
                return ResourceManager.GetString("MSG_OPERATION_SUPPORTED_ONLY_FOR_BEAMS_AND_SLABS", resourceCulture);
            }
        }
        
        internal static string MSG_OPERATION_SUPPORTED_ONLY_FOR_BEAMS_GROUND_AND_SLABS {
            get {
                return ResourceManager.GetString("MSG_OPERATION_SUPPORTED_ONLY_FOR_BEAMS_GROUND_AND_SLABS", resourceCulture);
            }
        }
        
        internal static string MSG_OVERLAPPING_GPS {
            get {
                return ResourceManager.GetString("MSG_OVERLAPPING_GPS", resourceCulture);
            }
        }
        
        internal static string MSG_PERFORMING_PRECHECK {
            get {
                return ResourceManager.GetString("MSG_PERFORMING_PRECHECK", resourceCulture);
            }
        }
        
        internal static string MSG_POLYGON_ILLEGAL {
            get {
                return ResourceManager.GetString("MSG_POLYGON_ILLEGAL", resourceCulture);
            }
        }
        
        internal static string MSG_POLYGON_ILLEGAL_BY_CLICK {
            get {
                return ResourceManager.GetString("MSG_POLYGON_ILLEGAL_BY_CLICK", resourceCulture);
            }
        }
        
        internal static string MSG_PRIMARYBEAMINSLAB {
            get {
                return ResourceManager.GetString("MSG_PRIMARYBEAMINSLAB", resourceCulture);
            }
        }
        
        internal static string MSG_PROCESSING {
            get {
                return ResourceManager.GetString("MSG_PROCESSING", resourceCulture);
            }
        }
        
        internal static string MSG_QUEST_SELGRIDCHANGE {
            get {
                return ResourceManager.GetString("MSG_QUEST_SELGRIDCHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_RUN_FINISHED, MSG_RUN_FINISHED_ERRONEE and MSG_RUN_FINISHEDWITHERRORS are three
        /// separate keys. The last has no underscore between FINISHED and WITH, so matching it by
        /// eye against the other two is easy to get wrong.
        /// </summary>
        internal static string MSG_RUN_FINISHED {
            get {
                return ResourceManager.GetString("MSG_RUN_FINISHED", resourceCulture);
            }
        }
        
        internal static string MSG_RUN_FINISHED_ERRONEE {
            get {
                return ResourceManager.GetString("MSG_RUN_FINISHED_ERRONEE", resourceCulture);
            }
        }
        
        internal static string MSG_RUN_FINISHEDWITHERRORS {
            get {
                return ResourceManager.GetString("MSG_RUN_FINISHEDWITHERRORS", resourceCulture);
            }
        }
        
        internal static string MSG_RUN_IMPOSSIBLE_MISSING_EXPORTED_DATA_FILE {
            get {
                return ResourceManager.GetString("MSG_RUN_IMPOSSIBLE_MISSING_EXPORTED_DATA_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_RUN_STARTED, MSG_RUNNING_ITEM and MSG_STARTINGRUN further down are independent
        /// lookups. This class imposes no order on when they are read.
        /// </summary>
        internal static string MSG_RUN_STARTED {
            get {
                return ResourceManager.GetString("MSG_RUN_STARTED", resourceCulture);
            }
        }
        
        internal static string MSG_RUNNING_ITEM {
            get {
                return ResourceManager.GetString("MSG_RUNNING_ITEM", resourceCulture);
            }
        }
        
        internal static string MSG_SECBEAMINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_SECBEAMINTERSECTION", resourceCulture);
            }
        }
        
        internal static string MSG_SecondaryBeamCannotDimMDStandAlone {
            get {
                return ResourceManager.GetString("MSG_SecondaryBeamCannotDimMDStandAlone", resourceCulture);
            }
        }
        
        internal static string MSG_SECONDARYBEAMINTERSECTED {
            get {
                return ResourceManager.GetString("MSG_SECONDARYBEAMINTERSECTED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the literal match character for character. Any spelling change to
        /// the resource entry has to be mirrored in both places, or the lookup stops finding it.
        /// </summary>
        internal static string MSG_SecondaryCopmpositeBeam_Supports_Inadequate {
            get {
                return ResourceManager.GetString("MSG_SecondaryCopmpositeBeam_Supports_Inadequate", resourceCulture);
            }
        }
        
        internal static string MSG_SecondarySteelBeam_Supports_Inadequate {
            get {
                return ResourceManager.GetString("MSG_SecondarySteelBeam_Supports_Inadequate", resourceCulture);
            }
        }
        
        internal static string MSG_SECTIONEXISTANT {
            get {
                return ResourceManager.GetString("MSG_SECTIONEXISTANT", resourceCulture);
            }
        }
        
        internal static string MSG_ShearWall_HasBeamAboveOrBelow {
            get {
                return ResourceManager.GetString("MSG_ShearWall_HasBeamAboveOrBelow", resourceCulture);
            }
        }
        
        internal static string MSG_SHEARWALLNOTRUN {
            get {
                return ResourceManager.GetString("MSG_SHEARWALLNOTRUN", resourceCulture);
            }
        }
        
        internal static string MSG_ShearWalls_Adjacent {
            get {
                return ResourceManager.GetString("MSG_ShearWalls_Adjacent", resourceCulture);
            }
        }
        
        internal static string MSG_SLABNOTCURRES {
            get {
                return ResourceManager.GetString("MSG_SLABNOTCURRES", resourceCulture);
            }
        }
        
        internal static string MSG_SLABNOTRUN {
            get {
                return ResourceManager.GetString("MSG_SLABNOTRUN", resourceCulture);
            }
        }
        
        internal static string MSG_STARTINGRUN {
            get {
                return ResourceManager.GetString("MSG_STARTINGRUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_STARTINGRUN_MDESIGN adds a suffix to MSG_STARTINGRUN just above. Like every suffixed
        /// key here, it is a distinct entry, not a variant picked by an argument.
        /// </summary>
        internal static string MSG_STARTINGRUN_MDESIGN {
            get {
                return ResourceManager.GetString("MSG_STARTINGRUN_MDESIGN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five ERROR keys and one OK key share the MSG_StripChecking_ prefix. ERROR_H is distinct
        /// from ERROR_HF and ERROR_HW, so a literal cut short by one character still compiles and
        /// reads a different message.
        /// </summary>
        internal static string MSG_StripChecking_ERROR_BF {
            get {
                return ResourceManager.GetString("MSG_StripChecking_ERROR_BF", resourceCulture);
            }
        }
        
        internal static string MSG_StripChecking_ERROR_BW {
            get {
                return ResourceManager.GetString("MSG_StripChecking_ERROR_BW", resourceCulture);
            }
        }
        
        internal static string MSG_StripChecking_ERROR_H {
            get {
                return ResourceManager.GetString("MSG_StripChecking_ERROR_H", resourceCulture);
            }
        }
        
        internal static string MSG_StripChecking_ERROR_HF {
            get {
                return ResourceManager.GetString("MSG_StripChecking_ERROR_HF", resourceCulture);
            }
        }
        
        internal static string MSG_StripChecking_ERROR_HW {
            get {
                return ResourceManager.GetString("MSG_StripChecking_ERROR_HW", resourceCulture);
            }
        }
        
        internal static string MSG_StripChecking_OK {
            get {
                return ResourceManager.GetString("MSG_StripChecking_OK", resourceCulture);
            }
        }
        
        internal static string MSG_StripIncompatibleKwithMaxStress {
            get {
                return ResourceManager.GetString("MSG_StripIncompatibleKwithMaxStress", resourceCulture);
            }
        }
        
        internal static string MSG_STRIPNOTRUN {
            get {
                return ResourceManager.GetString("MSG_STRIPNOTRUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_StripSupportIncompatible and MSG_StripSupportNoIncompatible, below, differ only by
        /// the inserted 'No'. Mixing them up raises no error and shows the other text.
        /// </summary>
        internal static string MSG_StripSupportIncompatible {
            get {
                return ResourceManager.GetString("MSG_StripSupportIncompatible", resourceCulture);
            }
        }
        
        internal static string MSG_StripSupportNoIncompatible {
            get {
                return ResourceManager.GetString("MSG_StripSupportNoIncompatible", resourceCulture);
            }
        }
        
        internal static string MSG_StripZeroK {
            get {
                return ResourceManager.GetString("MSG_StripZeroK", resourceCulture);
            }
        }
        
        internal static string MSG_SUPPORTEXISTS {
            get {
                return ResourceManager.GetString("MSG_SUPPORTEXISTS", resourceCulture);
            }
        }
        
        internal static string MSG_SUPPORTINTERSECTION {
            get {
                return ResourceManager.GetString("MSG_SUPPORTINTERSECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_THREAD_ABORTED and MSG_THREAD_ABORTING, below, are read through separate properties.
        /// Neither getter touches any thread; each only fetches text.
        /// </summary>
        internal static string MSG_THREAD_ABORTED {
            get {
                return ResourceManager.GetString("MSG_THREAD_ABORTED", resourceCulture);
            }
        }
        
        internal static string MSG_THREAD_ABORTING {
            get {
                return ResourceManager.GetString("MSG_THREAD_ABORTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_UNABLETORUNCOMPELEM and MSG_UNABLETORUNELEM, below, differ by the letters COMP in
        /// the middle. Each literal must be kept intact for its own entry.
        /// </summary>
        internal static string MSG_UNABLETORUNCOMPELEM {
            get {
                return ResourceManager.GetString("MSG_UNABLETORUNCOMPELEM", resourceCulture);
            }
        }
        
        internal static string MSG_UNABLETORUNELEM {
            get {
                return ResourceManager.GetString("MSG_UNABLETORUNELEM", resourceCulture);
            }
        }
        
        /// <summary>
        /// MSG_WallChecking_ERROR is a complete key and also the prefix of the more specific keys
        /// that follow. Reading it returns only its own entry, never a combination with the
        /// suffixed ones.
        /// </summary>
        internal static string MSG_WallChecking_ERROR {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_A1 {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_A1", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_A2 {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_A2", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_CANNOT_MAKE_MODEL {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_CANNOT_MAKE_MODEL", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_LEN {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_LEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four MSG_WallChecking_ERROR_REINF_COL_LONG keys (ASMINMAX, DIAM, DISTANCES,
        /// INEXISTANT) each map to one entry. Callers reporting several conditions have to read
        /// each property separately.
        /// </summary>
        internal static string MSG_WallChecking_ERROR_REINF_COL_LONG_ASMINMAX {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_LONG_ASMINMAX", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_REINF_COL_LONG_DIAM {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_LONG_DIAM", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_REINF_COL_LONG_DISTANCES {
            get {
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_LONG_DISTANCES", resourceCulture);
            }
        }
        
        internal static string MSG_WallChecking_ERROR_REINF_COL_LONG_INEXISTANT {
            get {
                // A new message is added with another get-only property of this same shape, whose
                // literal matches the new entry's key exactly and is read through the same
                // resourceCulture.
                return ResourceManager.GetString("MSG_WallChecking_ERROR_REINF_COL_LONG_INEXISTANT", resourceCulture);
            }
        }
    }
}
