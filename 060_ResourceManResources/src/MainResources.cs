/*
 * Serves localized text as read-only static string properties. Each getter asks the class's shared
 * ResourceManager for the entry whose key is the string literal in its body, passing the shared
 * resourceCulture field as the culture. Nothing is cached or stored in these members, so every
 * read performs a fresh lookup, and a change to resourceCulture or to the resource data shows up
 * on the next access. The getters share only ResourceManager and resourceCulture, need no call
 * order and have no side effects. Adding a text means adding a property whose literal matches the
 * resource key exactly.
 */
namespace ResourceMan.Resources 
{
    internal partial class MainResources {
        
        /// <summary>
        /// Every property in this class has the same shape: the getter passes a literal equal to
        /// its own name, plus resourceCulture, to ResourceManager.GetString and returns the result
        /// unchanged. The literal, not the C# property name, decides which entry is read. Renaming
        /// the property alone therefore keeps the same text, while editing the literal points the
        /// property at a different entry.
        /// </summary>
        internal static string IDS_CCMD_disdiag_Diam_z {
            get {
                // The culture argument is read each time the getter runs, not once when the class
                // is first used. So if resourceCulture is set to one culture,
                // IDS_CCMD_disdiag_Diam_z is read, and then the culture is changed and the
                // property is read again, the two reads are two lookups that can return text for
                // two cultures.
                return ResourceManager.GetString("IDS_CCMD_disdiag_Diam_z", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _y and _z keys are separate entries. No getter derives one text from the other, so
        /// each needs its own entry in the resource data for every culture that should show it.
        /// </summary>
        internal static string IDS_CCMD_disdiag_Num_y {
            get {
                return ResourceManager.GetString("IDS_CCMD_disdiag_Num_y", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_disdiag_Num_z {
            get {
                return ResourceManager.GetString("IDS_CCMD_disdiag_Num_z", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four distMax/distMin keys from here on are looked up one at a time. Nothing here
        /// checks that a Min and Max pair both exist, so a missing or renamed entry affects only
        /// the property whose literal names it.
        /// </summary>
        internal static string IDS_CCMD_distMaxLong {
            get {
                return ResourceManager.GetString("IDS_CCMD_distMaxLong", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_distMaxTrans {
            get {
                return ResourceManager.GetString("IDS_CCMD_distMaxTrans", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_distMinLong {
            get {
                return ResourceManager.GetString("IDS_CCMD_distMinLong", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_distMinTrans {
            get {
                return ResourceManager.GetString("IDS_CCMD_distMinTrans", resourceCulture);
            }
        }
        
        /// <summary>
        /// As a plain getter with no side effects, this property can be read as often as needed.
        /// Each read repeats the ResourceManager call rather than returning a stored string, so
        /// callers that use the same text in a loop may keep it in a local to avoid repeated
        /// lookups.
        /// </summary>
        internal static string IDS_CCMD_has_Disdiagonal {
            get {
                return ResourceManager.GetString("IDS_CCMD_has_Disdiagonal", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_has_stirrups {
            get {
                return ResourceManager.GetString("IDS_CCMD_has_stirrups", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _pass keys from here through IDS_CCMD_shear_vrd2_z_pass each map to their own entry.
        /// The getters apply no formatting, so if an entry's text holds placeholders, the caller
        /// must fill them, for example with string.Format.
        /// </summary>
        internal static string IDS_CCMD_shear_maxReinf_y_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_maxReinf_y_pass", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_shear_maxReinf_z_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_maxReinf_z_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// The shear_tight_ keys are independent lookups that share only a prefix. No key is built
        /// by joining a prefix and a suffix, so searching for the full literal finds the one place
        /// in this class that reads it.
        /// </summary>
        internal static string IDS_CCMD_shear_tight_factor_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_tight_factor_pass", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_shear_tight_maxReinf_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_tight_maxReinf_pass", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_shear_tight_vd_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_tight_vd_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry sits beside IDS_CCMD_shear_tight_vd_pass as a separate key. Choosing which of
        /// the two texts to show is left to callers, since this class holds no selection logic and
        /// only returns strings.
        /// </summary>
        internal static string IDS_CCMD_shear_tight_vd_worse {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_tight_vd_worse", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_shear_vrd2_y_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_vrd2_y_pass", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_shear_vrd2_z_pass {
            get {
                return ResourceManager.GetString("IDS_CCMD_shear_vrd2_z_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the lower-case shear_ keys above, this literal mixes letter case. It is passed
        /// exactly as written, so the matching resource entry must be named with the same spelling
        /// and casing for the lookup to find it.
        /// </summary>
        internal static string IDS_CCMD_ShearPass {
            get {
                return ResourceManager.GetString("IDS_CCMD_ShearPass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five stirrups_ keys follow. Nothing in this class lists or enumerates them, so adding
        /// another needs only a new property with a matching literal and a resource entry with the
        /// same name.
        /// </summary>
        internal static string IDS_CCMD_stirrups_Asw {
            get {
                return ResourceManager.GetString("IDS_CCMD_stirrups_Asw", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_stirrups_diam {
            get {
                return ResourceManager.GetString("IDS_CCMD_stirrups_diam", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_stirrups_dist {
            get {
                return ResourceManager.GetString("IDS_CCMD_stirrups_dist", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_stirrups_num {
            get {
                return ResourceManager.GetString("IDS_CCMD_stirrups_num", resourceCulture);
            }
        }
        
        internal static string IDS_CCMD_stirrups_ratio {
            get {
                return ResourceManager.GetString("IDS_CCMD_stirrups_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IDS_CD_ keys start here. Like every property in this class, each returns whatever
        /// text the resource data holds for its key under resourceCulture; no default text is
        /// written into the getter.
        /// </summary>
        internal static string IDS_CD_Diameters {
            get {
                return ResourceManager.GetString("IDS_CD_Diameters", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Dist_ keys for flange left, flange right, trans and web are separate entries
        /// read one by one. None of the getters depends on another, so they can be reorganized or
        /// removed one at a time.
        /// </summary>
        internal static string IDS_CD_Dist_flange_left {
            get {
                return ResourceManager.GetString("IDS_CD_Dist_flange_left", resourceCulture);
            }
        }
        
        internal static string IDS_CD_Dist_flange_right {
            get {
                return ResourceManager.GetString("IDS_CD_Dist_flange_right", resourceCulture);
            }
        }
        
        internal static string IDS_CD_Dist_trans {
            get {
                return ResourceManager.GetString("IDS_CD_Dist_trans", resourceCulture);
            }
        }
        
        internal static string IDS_CD_Dist_web {
            get {
                return ResourceManager.GetString("IDS_CD_Dist_web", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one more independent Dist_ entry, and adding or removing it leaves the other
        /// Dist_ getters unaffected.
        /// </summary>
        internal static string IDS_CD_Dist_xtra {
            get {
                return ResourceManager.GetString("IDS_CD_Dist_xtra", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_CD_Failure and IDS_CD_Success are two separate entries. The class does not tie them
        /// together, so a caller reporting an outcome reads whichever one it needs.
        /// </summary>
        internal static string IDS_CD_Failure {
            get {
                return ResourceManager.GetString("IDS_CD_Failure", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_CD_False and IDS_CD_True are text entries, not boolean values. Their wording can
        /// differ from one resourceCulture to another, so code that needs a bool should keep its
        /// own bool and use these only for display, not parse them back.
        /// </summary>
        internal static string IDS_CD_False {
            get {
                return ResourceManager.GetString("IDS_CD_False", resourceCulture);
            }
        }
        
        internal static string IDS_CD_Success {
            get {
                return ResourceManager.GetString("IDS_CD_Success", resourceCulture);
            }
        }
        
        internal static string IDS_CD_True {
            get {
                return ResourceManager.GetString("IDS_CD_True", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is paired with IDS_ClearingExistentLoadsFinished only by name. Showing both
        /// texts takes two separate lookups, and they can come back in different cultures if
        /// resourceCulture changes between the two reads.
        /// </summary>
        internal static string IDS_ClearingExistentLoads {
            get {
                return ResourceManager.GetString("IDS_ClearingExistentLoads", resourceCulture);
            }
        }
        
        internal static string IDS_ClearingExistentLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_ClearingExistentLoadsFinished", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other getters, this one takes no arguments; any value shown next to the text
        /// must be combined with it by the caller.
        /// </summary>
        internal static string IDS_Coeff {
            get {
                return ResourceManager.GetString("IDS_Coeff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Cominations keys differ only in their last three letters. Nothing here checks
        /// the literals, so a one-letter slip would point the property at another entry or at none,
        /// and each literal must match its resource entry letter for letter.
        /// </summary>
        internal static string IDS_CominationsSLS {
            get {
                return ResourceManager.GetString("IDS_CominationsSLS", resourceCulture);
            }
        }
        
        internal static string IDS_CominationsULA {
            get {
                return ResourceManager.GetString("IDS_CominationsULA", resourceCulture);
            }
        }
        
        internal static string IDS_CominationsULS {
            get {
                return ResourceManager.GetString("IDS_CominationsULS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The COMPOSITEBEAM keys from here on follow one naming pattern, but each getter names its
        /// full key itself. Renaming the pattern therefore means editing every literal, not one
        /// shared piece.
        /// </summary>
        internal static string IDS_COMPOSITEBEAM_RUNSASSTEEL {
            get {
                return ResourceManager.GetString("IDS_COMPOSITEBEAM_RUNSASSTEEL", resourceCulture);
            }
        }
        
        internal static string IDS_COMPOSITEBEAMROOT {
            get {
                return ResourceManager.GetString("IDS_COMPOSITEBEAMROOT", resourceCulture);
            }
        }
        
        internal static string IDS_COMPOSITEBEAMROOT_P {
            get {
                return ResourceManager.GetString("IDS_COMPOSITEBEAMROOT_P", resourceCulture);
            }
        }
        
        internal static string IDS_COMPOSITEBEAMROOT_S {
            get {
                return ResourceManager.GetString("IDS_COMPOSITEBEAMROOT_S", resourceCulture);
            }
        }
        
        internal static string IDS_COMPOSITEBEAMSECTROOT {
            get {
                return ResourceManager.GetString("IDS_COMPOSITEBEAMSECTROOT", resourceCulture);
            }
        }
        
        internal static string IDS_COMPSLABROOT {
            get {
                return ResourceManager.GetString("IDS_COMPSLABROOT", resourceCulture);
            }
        }
        
        internal static string IDS_COMPSLABSECTROOT {
            get {
                return ResourceManager.GetString("IDS_COMPSLABSECTROOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CONCRETE keys are separate lookups. Text shared between, for example, a beam key and
        /// a column key still has to be stored twice in the resource data, because no getter falls
        /// back to another key.
        /// </summary>
        internal static string IDS_CONCRETEBEAMSECTROOT {
            get {
                return ResourceManager.GetString("IDS_CONCRETEBEAMSECTROOT", resourceCulture);
            }
        }
        
        internal static string IDS_CONCRETEBEAMSROOT {
            get {
                return ResourceManager.GetString("IDS_CONCRETEBEAMSROOT", resourceCulture);
            }
        }
        
        internal static string IDS_CONCRETECOLUMNROOT {
            get {
                return ResourceManager.GetString("IDS_CONCRETECOLUMNROOT", resourceCulture);
            }
        }
        
        internal static string IDS_CONCRETECOLUMNSECTROOT {
            get {
                return ResourceManager.GetString("IDS_CONCRETECOLUMNSECTROOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter returns the stored text as it is, without formatting. Any load value shown
        /// with it must be added by the caller.
        /// </summary>
        internal static string IDS_ConcreteRes_Load {
            get {
                return ResourceManager.GetString("IDS_ConcreteRes_Load", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and its _Finished partner below are read by separate properties. Neither getter
        /// calls the other, so the order in which callers show them is not enforced here.
        /// </summary>
        internal static string IDS_ConcreteSelfWeight_CC_Strip {
            get {
                return ResourceManager.GetString("IDS_ConcreteSelfWeight_CC_Strip", resourceCulture);
            }
        }
        
        internal static string IDS_ConcreteSelfWeight_CC_Strip_Finished {
            get {
                return ResourceManager.GetString("IDS_ConcreteSelfWeight_CC_Strip_Finished", resourceCulture);
            }
        }
        
        internal static string IDS_CONCRETESTRIPFOUNDATIONSECTROOT {
            get {
                return ResourceManager.GetString("IDS_CONCRETESTRIPFOUNDATIONSECTROOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns only the text. Whether the grid condition it describes holds is
        /// decided by callers, since this class reads no model state.
        /// </summary>
        internal static string IDS_CORRECT_GRID_DUPS_FIRST {
            get {
                return ResourceManager.GetString("IDS_CORRECT_GRID_DUPS_FIRST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three pairs follow, automatic, user and their _Finished forms, each pair being two
        /// independent keys. Removing one member of a pair leaves its partner's getter working.
        /// </summary>
        internal static string IDS_DeletingAutomaticLoads {
            get {
                return ResourceManager.GetString("IDS_DeletingAutomaticLoads", resourceCulture);
            }
        }
        
        internal static string IDS_DeletingAutomaticLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_DeletingAutomaticLoadsFinished", resourceCulture);
            }
        }
        
        internal static string IDS_DeletingUserLoads {
            get {
                return ResourceManager.GetString("IDS_DeletingUserLoads", resourceCulture);
            }
        }
        
        internal static string IDS_DeletingUserLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_DeletingUserLoadsFinished", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each _BEFOREADDITION key is a separate entry from its base key, such as IDS_DEMOVER. The
        /// getter never joins the two texts, so a caller that needs both must read and combine them
        /// itself.
        /// </summary>
        internal static string IDS_DEMOVER {
            get {
                return ResourceManager.GetString("IDS_DEMOVER", resourceCulture);
            }
        }
        
        internal static string IDS_DEMOVER_BEFOREADDITION {
            get {
                return ResourceManager.GetString("IDS_DEMOVER_BEFOREADDITION", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_DIRTY_GRID and IDS_NONDIRTY_GRID further down are unrelated lookups as far as this
        /// class is concerned. Neither getter inspects any grid, so which text is shown depends
        /// entirely on callers.
        /// </summary>
        internal static string IDS_DIRTY_GRID {
            get {
                return ResourceManager.GetString("IDS_DIRTY_GRID", resourceCulture);
            }
        }
        
        internal static string IDS_Displacements {
            get {
                return ResourceManager.GetString("IDS_Displacements", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_Dx, IDS_Dy and IDS_Dz are three separate keys, so they need three entries. Showing
        /// all three under one culture means three GetString calls with the same resourceCulture,
        /// and changing the culture midway would mix the results.
        /// </summary>
        internal static string IDS_Dx {
            get {
                return ResourceManager.GetString("IDS_Dx", resourceCulture);
            }
        }
        
        internal static string IDS_Dy {
            get {
                return ResourceManager.GetString("IDS_Dy", resourceCulture);
            }
        }
        
        internal static string IDS_Dz {
            get {
                return ResourceManager.GetString("IDS_Dz", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only looks up the IDS_EN entry under the current resourceCulture.
        /// It does not change resourceCulture, and the same holds for IDS_FR and IDS_GR below.
        /// </summary>
        internal static string IDS_EN {
            get {
                return ResourceManager.GetString("IDS_EN", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_FILTERED_PROJ and IDS_FULL_PROJ further down are separate keys. Which one applies is
        /// decided outside this class.
        /// </summary>
        internal static string IDS_FILTERED_PROJ {
            get {
                return ResourceManager.GetString("IDS_FILTERED_PROJ", resourceCulture);
            }
        }
        
        internal static string IDS_Forces {
            get {
                return ResourceManager.GetString("IDS_Forces", resourceCulture);
            }
        }
        
        internal static string IDS_FOUNDATIONSECTROOT {
            get {
                return ResourceManager.GetString("IDS_FOUNDATIONSECTROOT", resourceCulture);
            }
        }
        
        internal static string IDS_FR {
            get {
                return ResourceManager.GetString("IDS_FR", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_FrameType1 and IDS_FrameType2 are fixed keys, not built from a number. A third type
        /// would need its own property and entry, since no getter accepts an index.
        /// </summary>
        internal static string IDS_FrameType1 {
            get {
                return ResourceManager.GetString("IDS_FrameType1", resourceCulture);
            }
        }
        
        internal static string IDS_FrameType2 {
            get {
                return ResourceManager.GetString("IDS_FrameType2", resourceCulture);
            }
        }
        
        internal static string IDS_FULL_PROJ {
            get {
                return ResourceManager.GetString("IDS_FULL_PROJ", resourceCulture);
            }
        }
        
        /// <summary>
        /// The force keys Fx, Fy and Fz follow the same one-key-per-property rule as the D and M
        /// keys, and none is computed from another.
        /// </summary>
        internal static string IDS_Fx {
            get {
                return ResourceManager.GetString("IDS_Fx", resourceCulture);
            }
        }
        
        internal static string IDS_Fy {
            get {
                return ResourceManager.GetString("IDS_Fy", resourceCulture);
            }
        }
        
        internal static string IDS_Fz {
            get {
                return ResourceManager.GetString("IDS_Fz", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Generating key and its _Finished partner from here through
        /// IDS_GeneratingSecondaryBeamLoadsFinished is read on its own. Displaying a start text and
        /// then an end text takes two lookups, each made with the culture current at that moment.
        /// </summary>
        internal static string IDS_GeneratingBaseWallLoads {
            get {
                return ResourceManager.GetString("IDS_GeneratingBaseWallLoads", resourceCulture);
            }
        }
        
        internal static string IDS_GeneratingBaseWallLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_GeneratingBaseWallLoadsFinished", resourceCulture);
            }
        }
        
        internal static string IDS_GeneratingPrimaryBeamColumnLoads {
            get {
                return ResourceManager.GetString("IDS_GeneratingPrimaryBeamColumnLoads", resourceCulture);
            }
        }
        
        internal static string IDS_GeneratingPrimaryBeamColumnLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_GeneratingPrimaryBeamColumnLoadsFinished", resourceCulture);
            }
        }
        
        internal static string IDS_GeneratingSecondaryBeamLoads {
            get {
                return ResourceManager.GetString("IDS_GeneratingSecondaryBeamLoads", resourceCulture);
            }
        }
        
        internal static string IDS_GeneratingSecondaryBeamLoadsFinished {
            get {
                return ResourceManager.GetString("IDS_GeneratingSecondaryBeamLoadsFinished", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns only the text. It does not check whether anything already exists;
        /// that test belongs to callers.
        /// </summary>
        internal static string IDS_GP_EXISTS {
            get {
                return ResourceManager.GetString("IDS_GP_EXISTS", resourceCulture);
            }
        }
        
        internal static string IDS_GR {
            get {
                return ResourceManager.GetString("IDS_GR", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is independent of IDS_DIRTY_GRID and IDS_NONDIRTY_GRID, and no getter picks
        /// between them.
        /// </summary>
        internal static string IDS_INVALID_GRID {
            get {
                return ResourceManager.GetString("IDS_INVALID_GRID", resourceCulture);
            }
        }
        
        internal static string IDS_LEVEL {
            get {
                return ResourceManager.GetString("IDS_LEVEL", resourceCulture);
            }
        }
        
        internal static string IDS_LINEARSECTROOT {
            get {
                return ResourceManager.GetString("IDS_LINEARSECTROOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The LITEVER and LITEVER_BEFOREADDITION keys repeat the base and _BEFOREADDITION pattern
        /// of the DEMOVER keys: two entries, two lookups, and no joining done here.
        /// </summary>
        internal static string IDS_LITEVER {
            get {
                return ResourceManager.GetString("IDS_LITEVER", resourceCulture);
            }
        }
        
        internal static string IDS_LITEVER_BEFOREADDITION {
            get {
                return ResourceManager.GetString("IDS_LITEVER_BEFOREADDITION", resourceCulture);
            }
        }
        
        internal static string IDS_LoadingCases {
            get {
                return ResourceManager.GetString("IDS_LoadingCases", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Material and MAT...ROOT keys from here through IDS_MATUSERROOT are flat entries. No
        /// getter groups them or falls back from a specific key to a general one, so each one must
        /// exist in the resource data on its own.
        /// </summary>
        internal static string IDS_MATCONCRETEROOT {
            get {
                return ResourceManager.GetString("IDS_MATCONCRETEROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialConcreteBase {
            get {
                return ResourceManager.GetString("IDS_MaterialConcreteBase", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialConcreteComposite {
            get {
                return ResourceManager.GetString("IDS_MaterialConcreteComposite", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialConcreteConcrete {
            get {
                return ResourceManager.GetString("IDS_MaterialConcreteConcrete", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialReinforcements {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcements", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialReinforcementsBase {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcementsBase", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialReinforcementsCB {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcementsCB", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Old key is read like any other. It has its own entry and its own literal, and
        /// nothing redirects it to IDS_MaterialReinforcementsCB.
        /// </summary>
        internal static string IDS_MaterialReinforcementsCB_Old {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcementsCB_Old", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialReinforcementsComposite {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcementsComposite", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialReinforcementsWall {
            get {
                return ResourceManager.GetString("IDS_MaterialReinforcementsWall", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialSheet {
            get {
                return ResourceManager.GetString("IDS_MaterialSheet", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialSoil {
            get {
                return ResourceManager.GetString("IDS_MaterialSoil", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialSteel {
            get {
                return ResourceManager.GetString("IDS_MaterialSteel", resourceCulture);
            }
        }
        
        internal static string IDS_MaterialStuds {
            get {
                return ResourceManager.GetString("IDS_MaterialStuds", resourceCulture);
            }
        }
        
        internal static string IDS_MATSOILROOT {
            get {
                return ResourceManager.GetString("IDS_MATSOILROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MATSTEELREINFROOT {
            get {
                return ResourceManager.GetString("IDS_MATSTEELREINFROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MATSTEELROOT {
            get {
                return ResourceManager.GetString("IDS_MATSTEELROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MATSTEELSHEETROOT {
            get {
                return ResourceManager.GetString("IDS_MATSTEELSHEETROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MATSTEELSTUDROOT {
            get {
                return ResourceManager.GetString("IDS_MATSTEELSTUDROOT", resourceCulture);
            }
        }
        
        internal static string IDS_MATUSERROOT {
            get {
                return ResourceManager.GetString("IDS_MATUSERROOT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MEDIUMVER pair follows the same pattern as the DEMOVER and LITEVER pairs, with
        /// separate entries for the base key and the _BEFOREADDITION key.
        /// </summary>
        internal static string IDS_MEDIUMVER {
            get {
                return ResourceManager.GetString("IDS_MEDIUMVER", resourceCulture);
            }
        }
        
        internal static string IDS_MEDIUMVER_BEFOREADDITION {
            get {
                return ResourceManager.GetString("IDS_MEDIUMVER_BEFOREADDITION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter gives only the message text. Reporting or handling the failure it describes
        /// is up to callers.
        /// </summary>
        internal static string IDS_MESSED_MODEL_CREATION_FAILED {
            get {
                return ResourceManager.GetString("IDS_MESSED_MODEL_CREATION_FAILED", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_FirstGridAdded {
            get {
                return ResourceManager.GetString("IDS_MSG_FirstGridAdded", resourceCulture);
            }
        }
        
        /// <summary>
        /// The moment keys Mx, My and Mz follow the same rule as Dx to Dz: three keys, three
        /// entries, three lookups made with the resourceCulture current at each read.
        /// </summary>
        internal static string IDS_Mx {
            get {
                return ResourceManager.GetString("IDS_Mx", resourceCulture);
            }
        }
        
        internal static string IDS_My {
            get {
                return ResourceManager.GetString("IDS_My", resourceCulture);
            }
        }
        
        internal static string IDS_Mz {
            get {
                return ResourceManager.GetString("IDS_Mz", resourceCulture);
            }
        }
        
        internal static string IDS_Name {
            get {
                return ResourceManager.GetString("IDS_Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three NODE_DIST keys are separate entries. The _FAILURE and _ERROR forms are not
        /// derived from the base key, so each needs its own text for every culture that should show
        /// it.
        /// </summary>
        internal static string IDS_NODE_DIST_DIAGNOSTICS {
            get {
                return ResourceManager.GetString("IDS_NODE_DIST_DIAGNOSTICS", resourceCulture);
            }
        }
        
        internal static string IDS_NODE_DIST_DIAGNOSTICS_FAILURE {
            get {
                return ResourceManager.GetString("IDS_NODE_DIST_DIAGNOSTICS_FAILURE", resourceCulture);
            }
        }
        
        internal static string IDS_NODE_DIST_ERROR {
            get {
                return ResourceManager.GetString("IDS_NODE_DIST_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_NodesLabel {
            get {
                return ResourceManager.GetString("IDS_NodesLabel", resourceCulture);
            }
        }
        
        internal static string IDS_NONDIRTY_GRID {
            get {
                return ResourceManager.GetString("IDS_NONDIRTY_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter takes no parameters and reads no model data. The text it returns is the same
        /// for every caller until resourceCulture or the resource data changes.
        /// </summary>
        internal static string IDS_Orthogonic {
            get {
                return ResourceManager.GetString("IDS_Orthogonic", resourceCulture);
            }
        }
        
        internal static string IDS_PLATEROOT {
            get {
                return ResourceManager.GetString("IDS_PLATEROOT", resourceCulture);
            }
        }
        
        internal static string IDS_PLATESECTROOT {
            get {
                return ResourceManager.GetString("IDS_PLATESECTROOT", resourceCulture);
            }
        }
        
        internal static string IDS_Position {
            get {
                return ResourceManager.GetString("IDS_Position", resourceCulture);
            }
        }
        
        internal static string IDS_PreparingSlab {
            get {
                return ResourceManager.GetString("IDS_PreparingSlab", resourceCulture);
            }
        }
        
        internal static string IDS_ProcessingElement {
            get {
                return ResourceManager.GetString("IDS_ProcessingElement", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three ReactionDelivery keys, End, From and Start, are read separately. Callers that
        /// build one line from them must read each property and join the texts in the order they
        /// need.
        /// </summary>
        internal static string IDS_ReactionDeliveryEnd {
            get {
                return ResourceManager.GetString("IDS_ReactionDeliveryEnd", resourceCulture);
            }
        }
        
        internal static string IDS_ReactionDeliveryFrom {
            get {
                return ResourceManager.GetString("IDS_ReactionDeliveryFrom", resourceCulture);
            }
        }
        
        internal static string IDS_ReactionDeliveryStart {
            get {
                return ResourceManager.GetString("IDS_ReactionDeliveryStart", resourceCulture);
            }
        }
        
        internal static string IDS_Reactions {
            get {
                return ResourceManager.GetString("IDS_Reactions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The REP_ keys from here through IDS_REP_SLAB are each tied to their own literal. The
        /// EXP_ forms are not built from the shorter keys, so IDS_REP_BM and IDS_REP_EXP_BM need
        /// separate entries.
        /// </summary>
        internal static string IDS_REP_BM {
            get {
                return ResourceManager.GetString("IDS_REP_BM", resourceCulture);
            }
        }
        
        internal static string IDS_REP_COL {
            get {
                return ResourceManager.GetString("IDS_REP_COL", resourceCulture);
            }
        }
        
        internal static string IDS_REP_ETC {
            get {
                return ResourceManager.GetString("IDS_REP_ETC", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_BM {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_BM", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_BRC {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_BRC", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_CMB {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_CMB", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_COL {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_COL", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_COMPBM {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_COMPBM", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_SLAB {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_SLAB", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_SSECT {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_SSECT", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_SUPP {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_SUPP", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXP_WALLS {
            get {
                return ResourceManager.GetString("IDS_REP_EXP_WALLS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This literal and IDS_REP_EXPOTING_RES below must stay spelled exactly as their resource
        /// entries are named, since the lookup uses the literal as it stands.
        /// </summary>
        internal static string IDS_REP_EXPOTING {
            get {
                return ResourceManager.GetString("IDS_REP_EXPOTING", resourceCulture);
            }
        }
        
        internal static string IDS_REP_EXPOTING_RES {
            get {
                return ResourceManager.GetString("IDS_REP_EXPOTING_RES", resourceCulture);
            }
        }
        
        internal static string IDS_REP_LD {
            get {
                return ResourceManager.GetString("IDS_REP_LD", resourceCulture);
            }
        }
        
        internal static string IDS_REP_SLAB {
            get {
                return ResourceManager.GetString("IDS_REP_SLAB", resourceCulture);
            }
        }
        
        internal static string IDS_RepDestination {
            get {
                return ResourceManager.GetString("IDS_RepDestination", resourceCulture);
            }
        }
        
        internal static string IDS_RepFilter {
            get {
                return ResourceManager.GetString("IDS_RepFilter", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDS_RepGenEnded and IDS_RepGenStarted are independent lookups. Nothing here makes
        /// callers read them in a start-then-end order.
        /// </summary>
        internal static string IDS_RepGenEnded {
            get {
                return ResourceManager.GetString("IDS_RepGenEnded", resourceCulture);
            }
        }
        
        internal static string IDS_RepGenStarted {
            get {
                return ResourceManager.GetString("IDS_RepGenStarted", resourceCulture);
            }
        }
        
        /// <summary>
        /// The reaction keys RFx to RMz and Rx to Rz further down are twelve separate entries. Rx
        /// is not related to RFx or RMx by any getter; each returns its own resource text.
        /// </summary>
        internal static string IDS_RFx {
            get {
                return ResourceManager.GetString("IDS_RFx", resourceCulture);
            }
        }
        
        internal static string IDS_RFy {
            get {
                return ResourceManager.GetString("IDS_RFy", resourceCulture);
            }
        }
        
        internal static string IDS_RFz {
            get {
                return ResourceManager.GetString("IDS_RFz", resourceCulture);
            }
        }
        
        internal static string IDS_RMx {
            get {
                return ResourceManager.GetString("IDS_RMx", resourceCulture);
            }
        }
        
        internal static string IDS_RMy {
            get {
                return ResourceManager.GetString("IDS_RMy", resourceCulture);
            }
        }
        
        internal static string IDS_RMz {
            get {
                return ResourceManager.GetString("IDS_RMz", resourceCulture);
            }
        }
        
        internal static string IDS_Rx {
            get {
                return ResourceManager.GetString("IDS_Rx", resourceCulture);
            }
        }
        
        internal static string IDS_Ry {
            get {
                return ResourceManager.GetString("IDS_Ry", resourceCulture);
            }
        }
        
        internal static string IDS_Rz {
            get {
                return ResourceManager.GetString("IDS_Rz", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SFMD keys from here to the end follow the same direct-lookup pattern. AsMax and
        /// AsMin texts are separate entries, and no getter builds one from the other.
        /// </summary>
        internal static string IDS_SFMD_AsmaxCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsmaxCrack", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMaxLongFlangeLeft {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMaxLongFlangeLeft", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMaxLongFlangeRight {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMaxLongFlangeRight", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMaxLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMaxLongWeb", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMaxTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMaxTransFlange", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMinCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMinCrack", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMinLongFlangeLeft {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMinLongFlangeLeft", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMinLongFlangeRight {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMinLongFlangeRight", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMinLongWeb {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMinLongWeb", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_AsMinTransFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_AsMinTransFlange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three balance_check keys are separate entries, and the getters do not evaluate any
        /// check; they only return the text stored for each key.
        /// </summary>
        internal static string IDS_SFMD_balance_check_eak_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_balance_check_eak_pass", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_balance_check_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_balance_check_pass", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_balance_check_stability_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_balance_check_stability_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bending_flange and bending_web keys come in parallel sets of Angle, As and pass, but
        /// each is an independent property. Adding a web counterpart to
        /// IDS_SFMD_bending_flange_needed would need a new property and a new resource entry.
        /// </summary>
        internal static string IDS_SFMD_bending_flange_Angle {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_flange_Angle", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_flange_As {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_flange_As", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_flange_needed {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_flange_needed", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_flange_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_flange_pass", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_web_Angle {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_web_Angle", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_web_As {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_web_As", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bending_web_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_bending_web_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although the key names begin with a lower-case b, these getters return strings, not
        /// flags. Callers needing a true or false value must keep it elsewhere and use these only
        /// as labels.
        /// </summary>
        internal static string IDS_SFMD_bPlaceLeftFlangeReinforcement {
            get {
                return ResourceManager.GetString("IDS_SFMD_bPlaceLeftFlangeReinforcement", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_bPlaceRightFlangeReinforcement {
            get {
                return ResourceManager.GetString("IDS_SFMD_bPlaceRightFlangeReinforcement", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_check_eccentricities_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_check_eccentricities_pass", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_check_rnd_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_check_rnd_pass", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_design_pass {
            get {
                return ResourceManager.GetString("IDS_SFMD_design_pass", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the text unformatted. Any element or check details shown with it must
        /// be added by the caller.
        /// </summary>
        internal static string IDS_SFMD_DesignCheckEntry {
            get {
                return ResourceManager.GetString("IDS_SFMD_DesignCheckEntry", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_diamMaxCrack {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxCrack", resourceCulture);
            }
        }
        
        internal static string IDS_SFMD_diamMaxDisd {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxDisd", resourceCulture);
            }
        }
        
        /// <summary>
        /// The diamMax keys are separate entries like every other key here. Adding a further
        /// diamMax key means adding a property whose literal matches the new resource entry
        /// exactly, with nothing else in this class to update.
        /// </summary>
        internal static string IDS_SFMD_diamMaxLongFlange {
            get {
                return ResourceManager.GetString("IDS_SFMD_diamMaxLongFlange", resourceCulture);
            }
        }
    }
}
