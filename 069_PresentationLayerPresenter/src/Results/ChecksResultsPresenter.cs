/*
 * Presents the pass/fail results of structural design checks for one chosen kind of building
 * element at a time. After the view loads, a worker thread builds one results facade per element
 * and stores them in hashtables keyed by element name. When that finishes, the element list for
 * the selected kind is built, and each row is flagged with whether current results exist, whether
 * all checks pass and whether a failure is critical. Selecting an element, either in the view or
 * through outside selection notifications, regenerates its check table, and whether a facade's
 * results are current is cached per facade until the cache is reset. Any model change notification
 * closes the view instead of updating it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BasicOperations;
using BasicEnums;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingShell;
using BuildingShell.Run;
using BuildingShell.RunAnalysis;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.MD;
using BuildingShell.RunAnalysis.MD.Linked;
using BuildingShell.RunAnalysis.MD.StandAlone;
using StandAloneMemberDesign;
using BuildingShell.RunAnalysis.Run;
using BuildingShell.RunAnalysis.Run.CompBeam;
using BuildingShell.RunAnalysis.Run.CompSlab;
using BuildingShell.RunAnalysis.ConcreteDesign;
using BuildingShell.RunAnalysis.ConcreteDesign.Walls;
using BuildingShell.RunAnalysis.ConcreteDesign.Strips;
using BuildingShell.RunAnalysis.ConcreteDesign.BaseElements;
using BuildingShell.RunAnalysis.ConcreteDesign.CC;
using BuildingShell.Elements;
using BuildingShell.Operations;
using BuildingShell.Selection;

using BuildingKernel;
using BuildingStruct;
using BuildingStruct.Section;

using SupervisingController;
using SupervisingController.Results;
using EC4CompositeProc;
using PassiveView;
using PassiveView.Results;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Acts both as the presenter behind an IChecksResultsVco view and as an observer of model
    /// changes. The view arrives through ChecksResultsView, and its handlers are bound there, so
    /// that must happen before the view raises Loaded for any preparation to start.
    /// </summary>
    public class ChecksResultsPresenter : IChecksResultsPresenter, IObserver
	{
        /// <summary>
        /// Element kinds offered in the type list; InitTypes maps each localized label to one of
        /// them, with None behind the placeholder label. ConcreteBeam and Deck produce name lists
        /// in _generate but have no facades and no case in Regen or GetAll_Pass, so their rows
        /// never show results.
        /// </summary>
        enum ELEM_TYPE { Primary_SteelBeam, Secondary_SteelBeam, Primary_CompositeBeam, Secondary_CompositeBeam,
                       SteelColumn, ConcreteColumn, Bracing, CompositeSlab, Deck, ShearWall,
                       ConcreteBeam, Strip, Base, None };
        /// <summary>
        /// Raised from hndlr_OnFinished after the element list for the current type has been
        /// generated.
        /// </summary>
        public event EventHandler OnFinishedPreparations;
        /// <summary>
        /// Raised by InitFacades before the view is disabled and facade building starts on the
        /// worker thread.
        /// </summary>
        public event EventHandler OnStartedPreparations;

        private Construction m_construction;
        /// <summary>
        /// Maps the localized type labels shown in the view to ELEM_TYPE. The view's ElementType
        /// string is looked up here, so it must be one of the keys: for any other string the
        /// Hashtable returns null and the unboxing cast to ELEM_TYPE throws.
        /// </summary>
        private Hashtable m_hashTypes;
        private StructuralElementsComparer m_comparer;
        /// <summary>
        /// Cache of ResAreCurrentFor answers keyed by facade object. It is replaced with an empty
        /// dictionary whenever results may have changed: on view load, at the end of preparation,
        /// and in InitResults and ClearResults.
        /// </summary>
        private IDictionary<object, bool> m_results_are_current_dictionary;
        /// <summary>
        /// Names of the elements of the last generated type, sorted by m_comparer. OnUnitsChanged
        /// rebuilds the view from this list, and it stays null until _generate has filled it once.
        /// </summary>
        private IList<string> total_name_list;
        private Resourcer m_RM;
        /// <summary>
        /// Used by SelectedItem to request model selection, and handed to every calculation handler
        /// built in _initFacades.
        /// </summary>
        private BasicOperations.IRequestManager requestManager;
        /// <summary>
        /// Resolves element names to model components and gives their levels.
        /// </summary>
        private Informer informer;
        private IChecksResultsVco m_view;
        /// <summary>
        /// Set once facades exist, either at the end of worker preparation or in InitResults, and
        /// cleared by Clear. m_view_Loaded uses it to choose between refreshing the list and
        /// starting preparation.
        /// </summary>
        private bool m_initialized;

        /// <summary>
        /// Localized labels for the check rows, filled from resources by InitResStrings; strPass
        /// and strFail are also the texts that _bool_to_str writes into rows.
        /// </summary>
        private string strPass                                        = "";
        private string strFail                                        = "";
        private string strBendingAndShearMixte                        = "";
        private string strCSlab_ReinfLong1                            = "";
        private string strCSlab_ReinfLong2                            = "";
        private string strCSlab_ReinfTrans1                           = "";
        private string strCSlab_ReinfTrans2                           = "";
        private string strCSlab_ReinfLongPercentage                   = "";
        private string strCSlab_ReinfTransPercentage                  = "";
        private string strCSlab_BendingResConstruction                = "";
        private string strCSlab_DeformationResConstruction            = "";
        private string strCSlab_DeformationResMixte                   = "";
        private string strCSlab_LonShearResMixte                      = "";
        private string strCSlab_FireRes                               = "";
        private string strCBeam_FireBendingAndShear                   = "";
        private string strCBeam_FireConnectors                        = "";
        private string strCBeam_FireConnectors1                       = "";
        private string strCBeam_FireLTB                               = "";
        private string strCBeam_GeomConnectors                        = "";
        private string strCBeam_Connectors                            = "";
        private string strCBeam_Connectors1                           = "";
        private string strCBeam_AABBConnectors                        = "";
        private string strCBeam_DeformationConstr                     = "";
        private string strCBeam_DeformationMixte                      = "";
        private string strCBeam_LTBConstr                             = "";
        private string strCBeam_LTBMixte                              = "";
        private string strCBeam_Reinforcement                         = "";
        private string strCBeam_SeismicRes                            = "";
        private string strMD_Class                                    = "";
        private string strMD_section_check_tension                    = "";
        private string strMD_section_check_n_m_v                      = "";
        private string strMD_section_check_shear_y                    = "";
        private string strMD_section_check_shear_z                    = "";
        private string strMD_section_check_bending_compression        = "";
        private string strMD_member_check                             = "";
        private string strMD_member_check_ltb_bending_compression     = "";
        private string strMD_member_check_ltb_bending_tension         = "";
        private string strMD_member_check_N                           = "";
        private string strMD_member_check_Q                           = "";
        private string strMD_member_check_Nsd                         = "";
        private string strMD_member_check_Mysd                        = "";
        private string strMD_member_check_Mzsd                        = "";
        private string strMD_member_check_Vysd                        = "";
        private string strMD_member_check_Vzsd                        = "";
        private string strMD_Combination                              = "";
        private string strSWD_bendingCheck                            = "";
        private string strSWD_shearCheck                              = "";
        private string strSFD_shearCheck_web                          = "";
        private string strSFD_shearCheck_flange                       = "";
        private string strSFD_bendingCheck_web                        = "";
        private string strSFD_bendingCheck_flange                     = "";
        private string strSFD_balanceCheck                            = "";
        private string strSFD_designCheck                             = "";
        private string strSFD_soil_designCheck                        = "";
        private string strSFD_soilCheck                               = "";
        private string strBED_design                                  = "";
        private string strBED_bending                                 = "";
        private string strBED_shear                                   = "";
        private string strBED_drilling                                = "";
        private string strBED_balance                                 = "";
        private string strBED_soil                                    = "";
        private string strBED_soil_designCheck                        = "";
        private string strBED_sliding                                 = "";
        private string strCCD_design                                  = "";
        private string strCCD_bendingCheck                            = "";
        private string strCCD_shearCheck                              = "";

        /// <summary>
        /// Facade tables keyed by element name, filled by _initFacades. Composite beams and slabs
        /// share hashCompositeFacades, and primary composite beams share hash_LINKED_MD_Facades
        /// with steel columns, bracings and primary steel beams. Hashtable.Add throws on a
        /// duplicate key, so names must be unique across the kinds that share a table.
        /// </summary>
        private Hashtable hashCompositeFacades        = new Hashtable(); // ICompositeResFacade
        private Hashtable hash_STD_MD_Facades         = new Hashtable(); // STD_MD_Facades
        private Hashtable hash_LINKED_MD_Facades      = new Hashtable(); // LINKED_MD_Facades
        private Hashtable hash_SWD_Facades            = new Hashtable(); // ShearWallDesignRes_Facade
        private Hashtable hash_SFD_Facades            = new Hashtable(); // StripDesignRes_Facade
        private Hashtable hash_BED_Facades            = new Hashtable(); // BaseElementsDesignRes_Facade
        private Hashtable hash_CCD_Facades            = new Hashtable(); // CC_Res_Facade


        /// <summary>
        /// Localized labels for the element types, loaded in InitTypes and used as the keys of
        /// m_hashTypes.
        /// </summary>
        private string strBeamRootPrimary         = "";
        private string strBeamRootSecondary       = "";
        private string strCompositeBeamRootPrimary         = "";
        private string strCompositeBeamRootSecondary       = "";
        private string strSteelColumnRoot         = "";
        private string strConcreteColumnRoot      = "";
        private string strBracingRoot             = "";
        private string strPlateRoot               = "";
        private string strCompositeSlabRoot       = "";
        private string strShearWallRoot           = "";
        private string strConcreteBeamsRoot       = "";
        private string strStripFoundationsRoot    = "";
        private string strBasesRoot               = "";
        /// <summary>
        /// Placeholder label selected when the view loads; it maps to ELEM_TYPE.None, for which
        /// _generate builds no list.
        /// </summary>
        private string m_str_to_do               = "...";

        //*****************************************************************************
        private UnitStringHelper unit_helper;

        /// <summary>
        /// The view is not touched here and arrives later through ChecksResultsView. The
        /// ThreadedHndlr is created up front so that InitFacades can run _initFacades on a worker
        /// thread and hndlr_OnFinished continues once it is done.
        /// </summary>
        public ChecksResultsPresenter( IChecksResultsVco view, BasicOperations.IRequestManager rm , Construction construction )
        {
            // m_RM must be assigned first, because InitResStrings and InitTypes read every label
            // through it, and the type labels become hashtable keys.
            m_RM = construction.Mediator.ResourcesAccess;
            InitResStrings();
            InitUnits();
            unit_helper = new UnitStringHelper();
            requestManager = rm;
            informer = construction.Informer;
            m_construction = construction;
            // Orders the element names that _generate sorts before they are shown.
            m_comparer = new StructuralElementsComparer(informer);

            // loading selectable types ...
            InitTypes();

            hndlr = new ThreadedHndlr();
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);
        }

        /// <summary>
        /// Loads the localized labels that form the first column of check rows; each field keeps
        /// the resource text for one check.
        /// </summary>
        private void InitResStrings()
        {
            strBendingAndShearMixte                         = m_RM.GetResourceString("CHECK_BENDINGANDSHEAR_MIXTE");
            strCSlab_ReinfLong1                             = m_RM.GetResourceString("CHECK_CS_REINFLONG1_DIM");
            strCSlab_ReinfLong2                             = m_RM.GetResourceString("CHECK_CS_REINFLONG2_DIM");
            strCSlab_ReinfTrans1                            = m_RM.GetResourceString("CHECK_CS_REINFTRANS1_DIM");
            strCSlab_ReinfTrans2                            = m_RM.GetResourceString("CHECK_CS_REINFTRANS2_DIM");
            strCSlab_ReinfLongPercentage                    = m_RM.GetResourceString("CHECK_CS_REINFLONG_PERCENTAGE");
            strCSlab_ReinfTransPercentage                   = m_RM.GetResourceString("CHECK_CS_REINFTRANS_PERCENTAGE");
            strCSlab_BendingResConstruction                 = m_RM.GetResourceString("CHECK_CS_BENDINGCONSTR");
            strCSlab_DeformationResConstruction             = m_RM.GetResourceString("CHECK_CS_DEFORMATIONCONSTR");
            strCSlab_DeformationResMixte                    = m_RM.GetResourceString("CHECK_CS_DEFORMATIONMIXT");
            strCSlab_LonShearResMixte                       = m_RM.GetResourceString("CHECK_CS_LONSHEARMIXT");
            strCSlab_FireRes                                = m_RM.GetResourceString("CHECK_CS_FIRE");
            strPass                                         = m_RM.GetResourceString("CHECK_Pass");
            strFail                                         = m_RM.GetResourceString("CHECK_Fail");
            strCBeam_FireBendingAndShear                    = m_RM.GetResourceString("CHECK_strCBeam_FireBendingAndShear");
            strCBeam_FireConnectors                         = m_RM.GetResourceString("CHECK_strCBeam_FireConnectors");
            strCBeam_FireConnectors1                        = m_RM.GetResourceString("CHECK_strCBeam_FireConnectors1");
            strCBeam_FireLTB                                = m_RM.GetResourceString("CHECK_strCBeam_FireLTB");
            strCBeam_GeomConnectors                         = m_RM.GetResourceString("CHECK_strCBeam_GeomConnectors");
            strCBeam_Connectors                             = m_RM.GetResourceString("CHECK_strCBeam_Connectors");
            strCBeam_Connectors1                            = m_RM.GetResourceString("CHECK_strCBeam_Connectors1");
            strCBeam_AABBConnectors                         = m_RM.GetResourceString("CHECK_strCBeam_AABBConnectors");
            strCBeam_DeformationConstr                      = m_RM.GetResourceString("CHECK_strCBeam_DeformationConstr");
            strCBeam_DeformationMixte                       = m_RM.GetResourceString("CHECK_strCBeam_DeformationMixte");
            strCBeam_LTBConstr                              = m_RM.GetResourceString("CHECK_strCBeam_LTBConstr");
            strCBeam_LTBMixte                               = m_RM.GetResourceString("CHECK_strCBeam_LTBMixte");
            strCBeam_Reinforcement                          = m_RM.GetResourceString("CHECK_strCBeam_Reinforcement");
            strCBeam_SeismicRes                             = m_RM.GetResourceString("CHECK_strCBeam_SeismicRes");
            
            strMD_Class                                     = m_RM.GetResourceString("CHECK_strMD_Class");
            strMD_section_check_tension                     = m_RM.GetResourceString("CHECK_strMD_section_check_tension");
            strMD_section_check_n_m_v                       = m_RM.GetResourceString("CHECK_strMD_section_check_N_M_V");
            strMD_section_check_bending_compression         = m_RM.GetResourceString("CHECK_strMD_section_check_bending_compression");
            strMD_section_check_shear_y                     = m_RM.GetResourceString("CHECK_strMD_section_check_shear_y");
            strMD_section_check_shear_z                     = m_RM.GetResourceString("CHECK_strMD_section_check_shear_z");
            strMD_member_check                              = m_RM.GetResourceString("CHECK_strMD_member_check");
            strMD_member_check_ltb_bending_compression      = m_RM.GetResourceString("CHECK_strMD_member_check_ltb_bending_compression");
            strMD_member_check_ltb_bending_tension          = m_RM.GetResourceString("CHECK_strMD_member_check_ltb_bending_tension");
            strMD_member_check_N                            = m_RM.GetResourceString("CHECK_strMD_member_check_N");
            strMD_member_check_Q                            = m_RM.GetResourceString("CHECK_strMD_member_check_Q");
            strMD_member_check_Nsd                          = m_RM.GetResourceString("CHECK_strMD_member_check_Nsd");
            strMD_member_check_Mysd                         = m_RM.GetResourceString("CHECK_strMD_member_check_Mysd");
            strMD_member_check_Mzsd                         = m_RM.GetResourceString("CHECK_strMD_member_check_Mzsd");
            strMD_member_check_Vysd                         = m_RM.GetResourceString("CHECK_strMD_member_check_Vysd");
            strMD_member_check_Vzsd                         = m_RM.GetResourceString("CHECK_strMD_member_check_Vzsd");
            strMD_Combination                               = m_RM.GetResourceString("CHECK_strMD_Combination");

            strSWD_bendingCheck                             = m_RM.GetResourceString("CHECK_strSWD_bendingCheck");
            strSWD_shearCheck                               = m_RM.GetResourceString("CHECK_strSWD_shearCheck");

            strSFD_shearCheck_web                           = m_RM.GetResourceString("CHECK_strSFD_shear_web");
            strSFD_shearCheck_flange                        = m_RM.GetResourceString("CHECK_strSFD_shear_flange");
            strSFD_bendingCheck_web                         = m_RM.GetResourceString("CHECK_strSFD_bending_web");
            strSFD_bendingCheck_flange                      = m_RM.GetResourceString("CHECK_strSFD_bending_flange");   
            strSFD_balanceCheck                             = m_RM.GetResourceString("CHECK_strSFD_balance");
            strSFD_designCheck                              = m_RM.GetResourceString("CHECK_strSFD_design");
            strSFD_soil_designCheck                         = m_RM.GetResourceString("CHECK_strSFD_soil_design");
            strSFD_soilCheck                                = m_RM.GetResourceString("CHECK_strSFD_soil");

            strBED_design                                   = m_RM.GetResourceString("CHECK_strBED_design");
            strBED_bending                                  = m_RM.GetResourceString("CHECK_strBED_bending");
            strBED_shear                                    = m_RM.GetResourceString("CHECK_strBED_shear");  
            strBED_drilling                                 = m_RM.GetResourceString("CHECK_strBED_drilling");
            strBED_balance                                  = m_RM.GetResourceString("CHECK_strBED_balance");
            strBED_soil                                     = m_RM.GetResourceString("CHECK_strBED_soil");
            strBED_soil_designCheck                         = m_RM.GetResourceString("CHECK_strBED_soil_design");
            strBED_sliding                                  = m_RM.GetResourceString("CHECK_strBED_sliding");

            strCCD_design                                   = m_RM.GetResourceString("CHECK_strCCD_design");
            strCCD_bendingCheck                             = m_RM.GetResourceString("CHECK_strCCD_bendingCheck");
            strCCD_shearCheck                               = m_RM.GetResourceString("CHECK_strCCD_shearCheck");
        }
        /// <summary>
        /// Method to initialize the available types of objects to perform a check
        /// </summary>
        private void InitTypes()
        {
            strBeamRootPrimary          = m_RM.GetResourceString("IDS_BEAMROOT_P");
            strBeamRootSecondary        = m_RM.GetResourceString("IDS_BEAMROOT_S");
            strCompositeBeamRootPrimary          = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
            strCompositeBeamRootSecondary        = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");
            strSteelColumnRoot          = m_RM.GetResourceString("IDS_STEELCOLUMNROOT");
            strConcreteColumnRoot       = m_RM.GetResourceString("IDS_CONCRETECOLUMNROOT");
            strBracingRoot              = m_RM.GetResourceString("IDS_BRACINGROOT");
            strPlateRoot                = m_RM.GetResourceString("IDS_PLATEROOT");
            strCompositeSlabRoot        = m_RM.GetResourceString("IDS_COMPSLABROOT");
            strShearWallRoot            = m_RM.GetResourceString("IDS_SHEARWALLROOT");
   
            strConcreteBeamsRoot        = m_RM.GetResourceString("IDS_CONCRETEBEAMSROOT");
            strStripFoundationsRoot     = m_RM.GetResourceString("IDS_STRIPROOT");
            strBasesRoot                = m_RM.GetResourceString("IDS_BASESROOT");

            // Hashtable.Add throws on a duplicate key, so all type labels, including the
            // placeholder, must be distinct strings or construction fails.
            m_hashTypes = new Hashtable();
            m_hashTypes.Add(m_str_to_do,     ELEM_TYPE.None);
            m_hashTypes.Add(strBeamRootPrimary,    ELEM_TYPE.Primary_SteelBeam);
            m_hashTypes.Add(strBeamRootSecondary,  ELEM_TYPE.Secondary_SteelBeam);
            m_hashTypes.Add(strCompositeBeamRootPrimary,    ELEM_TYPE.Primary_CompositeBeam);
            m_hashTypes.Add(strCompositeBeamRootSecondary,  ELEM_TYPE.Secondary_CompositeBeam);
            m_hashTypes.Add(strSteelColumnRoot,    ELEM_TYPE.SteelColumn);
            m_hashTypes.Add(strConcreteColumnRoot, ELEM_TYPE.ConcreteColumn);
            m_hashTypes.Add(strBracingRoot,        ELEM_TYPE.Bracing);
            m_hashTypes.Add(strPlateRoot,          ELEM_TYPE.Deck);
            m_hashTypes.Add(strCompositeSlabRoot,  ELEM_TYPE.CompositeSlab);
            m_hashTypes.Add(strShearWallRoot,      ELEM_TYPE.ShearWall);
            m_hashTypes.Add(strConcreteBeamsRoot,  ELEM_TYPE.ConcreteBeam);
            m_hashTypes.Add(strStripFoundationsRoot,ELEM_TYPE.Strip);
            m_hashTypes.Add(strBasesRoot,          ELEM_TYPE.Base);
        }

		/// <summary>
		/// Method to initialize the event handling for the controls of
		/// the view.
		/// </summary>
		private void InitViewBindings()
		{
            // Handlers are only added here, never removed, and ChecksResultsView calls this on
            // every assignment.
            m_view.ElementType_Changed += new System.EventHandler(m_view_ElementType_Changed);
            m_view.Loaded += new System.EventHandler(m_view_Loaded);
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
        }

        /// <summary>
        /// Undoes the unit subscription made in m_view_Loaded and forwards the disposal to
        /// listeners of this presenter's Disposed event.
        /// </summary>
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null) Disposed(this, new System.EventArgs());
        }

        /// <summary>
        /// EventHandler for when the type of result changes selection.
        /// </summary>
		private void m_view_ElementType_Changed(object sender, System.EventArgs e)
		{
			// Maps the view's current label back to an ELEM_TYPE; the placeholder yields None,
			// which _generate ignores.
			_generate((ELEM_TYPE)m_hashTypes[m_view.ElementType]);
        }

        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            // Goes through the SelectedItem setter, so the selection is also requested from the
            // model and the check table is regenerated.
            SelectedItem = args.name;
        }

        /// <summary>
        /// Fills the type list and selects the placeholder. It then either refreshes against the
        /// latest run or, on first load, warns that checks have not been prepared and starts
        /// building facades in the background.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            _initResultsAreCurrent();
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            IList<string> list = new List<string>();
            // Hashtable key order is not defined, so this code does not control the order of the
            // types in the list.
            foreach (string str in m_hashTypes.Keys) list.Add(str);
			m_view.ElementTypes_list = list;
			m_view.ElementType = m_str_to_do;

            if (m_initialized)
            {
                // Facades built earlier keep their own references to instant results, so they are
                // pointed at a new facade over the construction's latest successful run.
                _updateInstantResultsReferences();
                // Unless results are trusted, the cached currency answers are discarded so that
                // every facade is asked again.
                if (!ConfigurationAdapter.GeneralAdapter.TrustResults) _initResultsAreCurrent();
                _generate((ELEM_TYPE)m_hashTypes[m_view.ElementType]);
            }
            else
            {
                // Not yet initialized: after the warning, facades are built on the worker thread,
                // and hndlr_OnFinished generates the list when that is done.
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("CHECKS_NOT_PRERUN"),MESSAGE_TYPE.WARNING);
                InitFacades();
            }
        }
        private void _updateInstantResultsReferences()
        {
            // Every linked member-design facade receives the new instant-results facade. For the
            // shear wall, strip, base and concrete column tables, however, each loop stops after
            // the first facade it enumerates.
            InstantResultsFacade ifac = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);

            foreach (InstantMDResFacade fac in hash_LINKED_MD_Facades.Values)
                fac.Instant_results_fac = ifac;

            foreach (ShearWallDesignRes_Facade fac in hash_SWD_Facades.Values)
            {
                fac.Fac = ifac;
                break;
            }

            foreach (StripDesignRes_Facade fac in hash_SFD_Facades.Values)
            {
                fac.Fac = ifac;
                break;
            }

            foreach (BaseElementsDesignRes_Facade fac in hash_BED_Facades.Values)
            {
                fac.Fac = ifac;
                break;
            }

            foreach (CC_Res_Facade fac in hash_CCD_Facades.Values)
            {
                fac.Fac = ifac;
                break;
            }
        }
        private void _initResultsAreCurrent()
        {
            // A new empty dictionary makes every following ResAreCurrentFor call query its facade
            // again.
            m_results_are_current_dictionary = new Dictionary<object, bool>();
        }
        /// <summary>
        /// Returns the level of the named item, converted from internal to external length units.
        /// It fills the second column of each target row and is recomputed when units change.
        /// </summary>
        private double getItemDescription(string str)
        {
            ModelComponent pCItem = informer.GetConstructionItem(str);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,informer.GetLevelOf(pCItem));
        }

        private void InitUnits()
        {
        }

        /// <summary>
        /// Re-renders the current list and check table after a unit change, so converted values
        /// such as levels, forces and moments use the new units.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            unit_helper.UpdateStrings();

            // This reuses the last generated name list, so there is nothing to refresh until
            // _generate has run at least once.
            if (total_name_list == null) return;
            GenerateViewDataSource(total_name_list);
            // Reapplying the stored selection only updates the view; the model selection is
            // requested again only if the view reports success and Regen runs through the name.
            m_view.SelectedItem = SelectedItem;
            if (m_view.Succceeded) Regen(SelectedItem);
        }

        /// <summary>
        /// When the view already holds a target table, only the converted level column is
        /// rewritten, with each row found by name through Rows.Find, so every name in inlist must
        /// already be a row key. Otherwise a full table is built whose rows hold the name, level,
        /// type label, currency flag, all-pass flag and critical-failure flag. Either way, the
        /// check table then shows the first name.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist)
        {
            string intype = m_view.ElementType;
            DataSetChecksResults.tblTargetItemDataTable table = null;
            if (m_view.TargetList != null)
            {
                table = m_view.TargetList;
                foreach (string str in inlist)
                    table.Rows.Find(str)[1] = getItemDescription(str);
            }
            else 
            {
                table = new DataSetChecksResults.tblTargetItemDataTable();
                foreach (string str in inlist)
                {
                    // The currency flag and the pass flags come from separate paths.
                    // elementHasResults uses only the cached ResultsAreCurrent answers, while
                    // GetAll_Pass regenerates the element's full check table and keeps just the
                    // two flags.
                    bool check = elementHasResults(str, (ELEM_TYPE)m_hashTypes[m_view.ElementType]);
                    bool is_right_pass = false;
                    bool is_critical_failure = false;
                    // GetAll_Pass sets both flags itself before any early return, so these initial
                    // values never end up in the row.
                    GetAll_Pass(str, ref is_right_pass, ref is_critical_failure);

                    table.Rows.Add(new object[] { str, getItemDescription(str), intype, check, is_right_pass, is_critical_failure });
                }
                m_view.TargetList = table;
            }

            // With an empty list, Regen is asked for an empty name; Regen clears the check table
            // whenever no item is found for the name it receives.
            if (inlist != null && inlist.Count > 0)
                Regen(inlist[0]);
            else
                Regen("");
        }

        /// <summary>
        /// Collects the names of the elements of the chosen kind, sorts them and rebuilds the
        /// view's target table from scratch. Beams are split by role through dedicated Operations
        /// calls rather than by type. For None, the placeholder, the method returns before touching
        /// total_name_list or the view.
        /// </summary>
        private void _generate(ELEM_TYPE eType)
        {
            switch (eType)
            {
                case ELEM_TYPE.Base          : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(BaseElement)); break;
                case ELEM_TYPE.Bracing       : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(Bracing)); break;
                case ELEM_TYPE.SteelColumn   : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(SteelColumn)); break;
                case ELEM_TYPE.ConcreteColumn: total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ConcreteColumn)); break;
                case ELEM_TYPE.CompositeSlab : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(CompositeSlab)); break;
                case ELEM_TYPE.ConcreteBeam  : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ConcreteBeam)); break;
                case ELEM_TYPE.Deck          : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(Deck)); break;
                case ELEM_TYPE.ShearWall     : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(ShearWall)); break;
                case ELEM_TYPE.Strip         : total_name_list = Operations.GetListOfModelComponentNames(m_construction, typeof(StripFoundation)); break;
                case ELEM_TYPE.Primary_CompositeBeam  : total_name_list = Operations.GetListOfPrimaryCB(m_construction); break;
                case ELEM_TYPE.Secondary_CompositeBeam: total_name_list = Operations.GetListOfSecondaryCB(m_construction); break;
                case ELEM_TYPE.Primary_SteelBeam      : total_name_list = Operations.GetListOfPrimarySB(m_construction); break;
                case ELEM_TYPE.Secondary_SteelBeam    : total_name_list = Operations.GetListOfSecondarySB(m_construction); break;
                default: return;
            }
            (total_name_list as List<string>).Sort(m_comparer);
            // Clearing TargetList makes GenerateViewDataSource build a new table with fresh flags
            // instead of only updating levels.
            m_view.TargetList = null;
            GenerateViewDataSource(total_name_list);
        }






        #region Classification of elements for results search

        #region Members

        /// <summary>
        /// Reports whether a facade holds current results. It asks the facade once and caches the
        /// answer by object until the dictionary is replaced. A null facade, which the name-keyed
        /// Hashtables return for an element without one, gives false and is not cached. An object
        /// of an unlisted type is cached as false, and the type tests run in the order shown, so an
        /// object matching several of them is answered by the first.
        /// </summary>
        private bool ResAreCurrentFor(object ob)
        {
            if (ob == null)
                return false;

            if (m_results_are_current_dictionary.Keys.Contains(ob))
                return m_results_are_current_dictionary[ob];

            bool res = false;

            if (ob  is InstantMDResFacade)
                res = (ob as InstantMDResFacade).ResultsAreCurrent;
            else if (ob is ICompositeResFacade)
                res = (ob as ICompositeResFacade).ResultsAreCurrent;
            else if (ob is StandAloneMDResFacade)
                res = (ob as StandAloneMDResFacade).ResultsAreCurrent;
            else if (ob is ShearWallDesignRes_Facade)
                res = (ob as ShearWallDesignRes_Facade).ResultsAreCurrent;
            else if (ob is StripDesignRes_Facade)
                res = (ob as StripDesignRes_Facade).ResultsAreCurrent;
            else if (ob is BaseElementsDesignRes_Facade)
                res = (ob as BaseElementsDesignRes_Facade).ResultsAreCurrent;
            else if (ob is CC_Res_Facade)
                res = (ob as CC_Res_Facade).ResultsAreCurrent;

            m_results_are_current_dictionary.Add(ob, res);
            return res;
        }

        /// <summary>
        /// Works out the currency flag of a target row from the facades registered under the name;
        /// the kinds without facades return false.
        /// </summary>
        private bool elementHasResults(string str, ELEM_TYPE eType)
        {
            switch (eType)
            {
                case ELEM_TYPE.Base   : return ResAreCurrentFor(hash_BED_Facades[str]);
                // Bracings, steel columns and primary steel beams all use the linked table, so
                // each is current exactly when its instant member-design facade is.
                case ELEM_TYPE.Bracing: return ResAreCurrentFor(hash_LINKED_MD_Facades[str]);
                case ELEM_TYPE.CompositeSlab:
                    return ResAreCurrentFor(hashCompositeFacades[str]);
                // _initFacades creates no facade for concrete beams or decks, so they never show
                // current results.
                case ELEM_TYPE.ConcreteBeam: return false;
                case ELEM_TYPE.Deck: return false;
                case ELEM_TYPE.Primary_CompositeBeam:
                    // _initFacades registers both facades for a primary composite beam that can
                    // run with user extras, and only the instant one otherwise. Example: both
                    // present, beam runnable and inst_fac.ShouldHave true gives current only if
                    // both the composite and the instant results are current; with ShouldHave
                    // false, only the composite result counts.
                    ICompositeResFacade   comp_fac = (ICompositeResFacade)hashCompositeFacades[str];
                    InstantMDResFacade inst_fac = (InstantMDResFacade)hash_LINKED_MD_Facades[str];

                    if (comp_fac != null && inst_fac != null)
                    {
                        CompositeBeamManager manager = new CompositeBeamManager(m_construction,
                            (CompositeBeam)informer.GetConstructionItem(str));

                        if (manager.CanRunBeam_WithUserXtras(true))
                        {
                            if (!inst_fac.ShouldHave)
                                return ResAreCurrentFor(comp_fac);
                            else
                                return ResAreCurrentFor(comp_fac) && ResAreCurrentFor(inst_fac);
                        }
                        else
                            return ResAreCurrentFor(inst_fac);
                    }
                    else
                    {
                        // With a facade missing, only the instant facade is consulted; the
                        // explicit null test gives false just as ResAreCurrentFor would.
                        return (inst_fac != null) && ResAreCurrentFor(inst_fac);
                    }

                case ELEM_TYPE.Primary_SteelBeam:
                    inst_fac = (InstantMDResFacade)hash_LINKED_MD_Facades[str];
                    return ResAreCurrentFor(inst_fac);

                case ELEM_TYPE.Secondary_CompositeBeam:
                    comp_fac = (ICompositeResFacade)hashCompositeFacades[str];
                    if (comp_fac != null)
                    {
                        // Results count as current when either the composite facade is current or,
                        // failing that, a stand-alone facade is. A runnable secondary composite
                        // beam gets no stand-alone facade in _initFacades, so its fallback lookup
                        // yields null and false.
                        if (!ResAreCurrentFor(comp_fac))
                        {
                            StandAloneMDResFacade stdFac = (StandAloneMDResFacade)hash_STD_MD_Facades[str];
                            return ResAreCurrentFor(stdFac);
                        }
                        else
                            return true;
                    }
                    else
                    {
                        // A secondary composite beam that could not run with user extras has only
                        // a stand-alone facade, so this branch decides it.
                        StandAloneMDResFacade stdFac = (StandAloneMDResFacade)hash_STD_MD_Facades[str];
                        return ResAreCurrentFor(stdFac);
                    }

                case ELEM_TYPE.Secondary_SteelBeam:
                    StandAloneMDResFacade std_fac = (StandAloneMDResFacade)hash_STD_MD_Facades[str];
                    return ResAreCurrentFor(std_fac);

                case ELEM_TYPE.ShearWall:
                    ShearWallDesignRes_Facade fac1 = (ShearWallDesignRes_Facade)hash_SWD_Facades[str];
                    return ResAreCurrentFor(fac1);

                case ELEM_TYPE.Strip:
                    StripDesignRes_Facade fac2 = (StripDesignRes_Facade)hash_SFD_Facades[str];
                    return ResAreCurrentFor(fac2);

                case ELEM_TYPE.ConcreteColumn:
                    CC_Res_Facade fac3 = (CC_Res_Facade)hash_CCD_Facades[str];
                    return ResAreCurrentFor(fac3);


                case ELEM_TYPE.SteelColumn:
                    inst_fac = (InstantMDResFacade)hash_LINKED_MD_Facades[str];
                    return ResAreCurrentFor(inst_fac);
            }
            // Reached for None, and for any kind not given a case above.
            return false;
        }



        #endregion

        #region Drivers

        /// <summary>
        /// Computes the all-pass flag and the critical-failure flag for one element by running the
        /// same regen method Regen uses and discarding the table. Both flags start pessimistic
        /// (failed, critical) and keep those values when there is no view, no item, a kind without
        /// checks, or an item that does not match the kind. Only the composite slab and composite
        /// beams can clear is_critical_failure, which they do when the only failures are
        /// non-critical.
        /// </summary>
        private void GetAll_Pass(string name, ref bool res, ref bool is_critical_failure)
        {
            is_critical_failure = true;
            res = false;

            if (m_view == null) return;
            ModelComponent pCItem = informer.GetConstructionItem(name);
            if (pCItem == null) return;

            // The kind comes from the view's current selection rather than from the item, so the
            // type tests below skip an item of another kind.
            ELEM_TYPE iE = (ELEM_TYPE)m_hashTypes[m_view.ElementType];
            switch (iE)
            {
                case ELEM_TYPE.Base        : if (pCItem is BaseElement    ) regenBaseElement      (pCItem as BaseElement     , ref res); break;
                case ELEM_TYPE.Bracing     : if (pCItem is Bracing        ) regenBracing          (pCItem as Bracing         , ref res); break;
                case ELEM_TYPE.SteelColumn : if (pCItem is SteelColumn) regenSteelColumn(pCItem as SteelColumn, ref res); break;
                case ELEM_TYPE.CompositeSlab:if (pCItem is CompositeSlab  ) regenCompositeSlab    (pCItem as CompositeSlab   , ref res, ref is_critical_failure); break;
                case ELEM_TYPE.ShearWall    : if (pCItem is ShearWall  ) regenShearWall    (pCItem as ShearWall   , ref res);  break;
                case ELEM_TYPE.Strip        : if (pCItem is StripFoundation  ) regenStripFoundation    (pCItem as StripFoundation   , ref res);  break;
                case ELEM_TYPE.ConcreteColumn: if (pCItem is ConcreteColumn  ) regenConcreteColumn    (pCItem as ConcreteColumn   , ref res);  break;
                case ELEM_TYPE.Primary_CompositeBeam: if (pCItem is CompositeBeam && (pCItem as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY  ) regenPrimaryCompositeBeam(pCItem as CompositeBeam, ref res, ref is_critical_failure); break;
                case ELEM_TYPE.Secondary_CompositeBeam: if (pCItem is CompositeBeam && (pCItem as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY) regenSecondaryCompositeBeam(pCItem as CompositeBeam, ref res, ref is_critical_failure); break;

                case ELEM_TYPE.Primary_SteelBeam      : if (pCItem is SteelBeam     && (pCItem as SteelBeam).BeamType       == BEAM_TYPE.PRIMARY) regenPrimarySteelBeam(pCItem as SteelBeam, ref res); break;
                case ELEM_TYPE.Secondary_SteelBeam    : if (pCItem is SteelBeam     && (pCItem as SteelBeam).BeamType == BEAM_TYPE.SECONDARY) regenSecondarySteelBeam(pCItem as SteelBeam, ref res); break;
            }
        }

        
        /// <summary>
        /// Builds and shows the check table of the named item for the kind selected in the view. An
        /// unknown name gives an empty table, and an item that does not match the kind leaves the
        /// fresh empty table created below.
        /// </summary>
        private void Regen( string name )
		{
            if (m_view == null) return;
			ModelComponent pCItem = informer.GetConstructionItem( name );
			if( pCItem == null ) 
			{
                // The view always receives a table, so checks of a previously shown item do not
                // remain when the name matches nothing.
                m_view.ChecksList = new DataSetChecksResults.tblCheckResultDataTable();
				return;
			}

            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            ELEM_TYPE iE = (ELEM_TYPE)m_hashTypes[m_view.ElementType];
            bool res = false;
			switch( iE )
			{
                case ELEM_TYPE.Base   : if (pCItem is BaseElement) table = regenBaseElement((pCItem as BaseElement), ref res); break;
                case ELEM_TYPE.Bracing: if (pCItem is Bracing) table = regenBracing((pCItem as Bracing), ref res); break;
                case ELEM_TYPE.SteelColumn: if (pCItem is SteelColumn) table = regenSteelColumn((pCItem as SteelColumn), ref res); break;
                case ELEM_TYPE.ConcreteColumn: if (pCItem is ConcreteColumn) table = regenConcreteColumn((pCItem as ConcreteColumn), ref res); break;
                // The pass flags are not used here, so both ref parameters can share the one
                // discarded variable.
                case ELEM_TYPE.CompositeSlab: if (pCItem is CompositeSlab) table = regenCompositeSlab((pCItem as CompositeSlab), ref res, ref res); break;
                case ELEM_TYPE.ShearWall    : if (pCItem is ShearWall) table = regenShearWall((pCItem as ShearWall), ref res); break;
                case ELEM_TYPE.Strip        : if (pCItem is StripFoundation) table = regenStripFoundation((pCItem as StripFoundation), ref res); break;
                case ELEM_TYPE.Primary_CompositeBeam: if (pCItem is CompositeBeam && (pCItem as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY) table = regenPrimaryCompositeBeam(pCItem as CompositeBeam, ref res, ref res); break;
                case ELEM_TYPE.Secondary_CompositeBeam: if (pCItem is CompositeBeam && (pCItem as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY) table = regenSecondaryCompositeBeam(pCItem as CompositeBeam, ref res, ref res); break;
                case ELEM_TYPE.Primary_SteelBeam: if (pCItem is SteelBeam && (pCItem as SteelBeam).BeamType == BEAM_TYPE.PRIMARY) table = regenPrimarySteelBeam(pCItem as SteelBeam, ref res); break;
                case ELEM_TYPE.Secondary_SteelBeam: if (pCItem is SteelBeam && (pCItem as SteelBeam).BeamType == BEAM_TYPE.SECONDARY) table = regenSecondarySteelBeam(pCItem as SteelBeam, ref res); break;
			}
            // Numeric values are rounded only just before display; GetAll_Pass works on the
            // unrounded tables.
            _convertTable(table);
            m_view.ChecksList = table;
        }
        /// <summary>
        /// Rounds every value that parses as a number in the current culture to
        /// BuildingMath.Geometry._Decimals_Ratios_Tolerance decimals and writes it back as text.
        /// Texts such as the pass and fail labels or combination names do not parse and stay as
        /// they are. For instance, with two decimals 0.8765 becomes 0.88.
        /// </summary>
        private void _convertTable(DataSetChecksResults.tblCheckResultDataTable dataTable)
        {
            double val;
            bool b;
            foreach (DataSetChecksResults.tblCheckResultRow row in dataTable.Rows)
            {
                val=0;
                b = double.TryParse(row.value, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.CurrentInfo, out val);
                if (b)
                {
                    val = Math.Round(val,BuildingMath.Geometry._Decimals_Ratios_Tolerance);
                    row.value = val.ToString();
                }
            }
        }
        // Member[s] to regen the check res
        private DataSetChecksResults.tblCheckResultDataTable regenShearWall(ShearWall wall, ref bool res )
        {
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            // The regen methods for single-facade kinds all follow this shape: a fresh table is
            // filled by one add-to-table call, and that call's return value becomes the all-pass
            // flag.
            res = addSWD_Res_to_dataTable(table, wall.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenStripFoundation(StripFoundation strip, ref bool res)
        {
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = addSFD_Res_to_dataTable(table, strip.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenConcreteColumn(ConcreteColumn cc, ref bool res)
        {
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = addCCD_Res_to_dataTable(table, cc.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenBaseElement(BaseElement elem, ref bool res)
		{
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = addBED_Res_to_dataTable(table, elem.Name);

            return table;
        }
        /// <summary>
        /// Secondary steel beams use stand-alone member design results, while primary ones use the
        /// linked instant results in regenPrimarySteelBeam.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenSecondarySteelBeam(SteelBeam steelBeam, ref bool res)
		{
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = addStdAloneInstantRes_to_dataTable(table, steelBeam.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenPrimarySteelBeam(SteelBeam steelBeam, ref bool res)
		{
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table, steelBeam.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenSecondaryCompositeBeam(CompositeBeam compositeBeam, ref bool res, ref bool is_critical_failure)
        {
            // Reset to true so that only addCBRes_to_dataTable can clear it. Whether the beam can
            // run with user extras picks the result source, matching _initFacades: composite
            // results if it can, stand-alone member design results otherwise.
            is_critical_failure = true;
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();

            CompositeBeamManager manager = new CompositeBeamManager(m_construction, compositeBeam);

            if (manager.CanRunBeam_WithUserXtras(true)) res = addCBRes_to_dataTable(table, compositeBeam, ref is_critical_failure);
            else res = addStdAloneInstantRes_to_dataTable(table, compositeBeam.Name);

            return table;
		}

        /// <summary>
        /// Member to add into the dataTable the generic results for the strip foundation checks
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool addSFD_Res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            StripDesignRes_Facade fac = (StripDesignRes_Facade)hash_SFD_Facades[name];
            // allOk stays false when results are not current, and then no rows are added;
            // otherwise every check added must pass. If the facade has neither soil nor design
            // results, the table stays empty and the method returns true.
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;
                bool b = true;
                if (fac.HasSoilRes)
                {
                    b = fac.GetResult_Soil();
                    dataTable.Rows.Add(new Object[] { strSFD_soilCheck, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
                if (fac.HasDesignRes)
                {
                    // A row with empty label and value is placed before the design group.
                    dataTable.Rows.Add(new Object[] { "", "", true,false });

                    b = fac.GetResult_Design();
                    dataTable.Rows.Add(new Object[] { strSFD_designCheck, _bool_to_str(b), b });
                    allOk = allOk && b;

                    b = fac.GetResult_Design_Bending_Web();
                    dataTable.Rows.Add(new Object[] { strSFD_bendingCheck_web, _bool_to_str(b), b });
                    allOk = allOk && b;
                    // The flange bending row appears only when the facade has that result, while
                    // the flange shear row below is always added.
                    if (fac.HasDesignRes_Flange_Bending)
                    {
                        b = fac.GetResult_Design_Bending_Flange();
                        dataTable.Rows.Add(new Object[] { strSFD_bendingCheck_flange, _bool_to_str(b), b });
                        allOk = allOk && b;
                    }

                    b = fac.GetResult_Design_Shear_Web();
                    dataTable.Rows.Add(new Object[] { strSFD_shearCheck_web, _bool_to_str(b), b });
                    allOk = allOk && b;
                    b = fac.GetResult_Design_Shear_Flange();
                    dataTable.Rows.Add(new Object[] { strSFD_shearCheck_flange, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
            }
            return allOk;
        }
        private bool addBED_Res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            BaseElementsDesignRes_Facade fac = (BaseElementsDesignRes_Facade)hash_BED_Facades[name];
            // Same scheme as the strip foundation: false unless results are current, and otherwise
            // the AND of every check shown. The balance, sliding and soil checks are each
            // optional, and the design group adds design, bending, shearing and drilling rows
            // after an empty row. Example: current results with balance passing and soil failing
            // return false, with both rows shown.
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;

                bool b = true;
                if (fac.HasBalanceRes)
                {
                    b = fac.GetResult_Balance();
                    dataTable.Rows.Add(new Object[] { strBED_balance, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
                if (fac.HasSlidingRes)
                {
                    b = fac.GetResult_Sliding();
                    dataTable.Rows.Add(new Object[] { strBED_sliding, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
                if (fac.HasSoilRes)
                {
                    b = fac.GetResult_SoilFooting();
                    dataTable.Rows.Add(new Object[] { strBED_soil, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
                if (fac.HasDesignRes)
                {
                    dataTable.Rows.Add(new Object[] { "", "", true,false });

                    b = fac.GetResult_Design();
                    dataTable.Rows.Add(new Object[] { strBED_design, _bool_to_str(b), b });
                    allOk = allOk && b;
                    b = fac.GetResult_Bending();
                    dataTable.Rows.Add(new Object[] { strBED_bending, _bool_to_str(b), b });
                    allOk = allOk && b;
                    b = fac.GetResult_Shearing();
                    dataTable.Rows.Add(new Object[] { strBED_shear, _bool_to_str(b), b });
                    allOk = allOk && b;
                    b = fac.GetResult_Drilling();
                    dataTable.Rows.Add(new Object[] { strBED_drilling, _bool_to_str(b), b });
                    allOk = allOk && b;
                }
            }
            return allOk;
        }
        private bool addCCD_Res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            CC_Res_Facade fac = (CC_Res_Facade)hash_CCD_Facades[name];
            // A concrete column shows exactly two rows, bending then shear, when its results are
            // current, and none otherwise.
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;
                bool b = fac.GetResult_Bending();
                dataTable.Rows.Add(new Object[] { strCCD_bendingCheck, _bool_to_str(b), b });
                allOk = allOk && b;


                b = fac.GetResult_Shear();
                dataTable.Rows.Add(new Object[] { strCCD_shearCheck, _bool_to_str(b), b });
                allOk = allOk && b;
            }
            return allOk;
        }

        private bool addSWD_Res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            ShearWallDesignRes_Facade fac = (ShearWallDesignRes_Facade)hash_SWD_Facades[name];
            // Shear walls show bending and shear in the same way as concrete columns.
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;
                bool b = fac.GetResult_Bending();
                dataTable.Rows.Add(new Object[] { strSWD_bendingCheck, _bool_to_str(b), b });
                allOk = allOk && b;


                b = fac.GetResult_Shear();
                dataTable.Rows.Add(new Object[] { strSWD_shearCheck, _bool_to_str(b), b });
                allOk = allOk && b;
            }
            return allOk;
        }
        private bool addStdAloneInstantRes_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            StandAloneMDResFacade fac = (StandAloneMDResFacade)hash_STD_MD_Facades[name];
            // Lists the stand-alone member design result. Each ratio passes when it is at most 1
            // and feeds allOk; for example, a tension ratio of 1.0 passes and 1.02 fails. The
            // section class, the N and Q forces and the combination name are informative rows
            // marked as passing and do not affect allOk.
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;

                bool b = false;
                STD_MD_Result res = fac.GetCheckResult();

                dataTable.Rows.Add(new Object[] { strMD_Class, res.Section_class, true });

                b = res.Section_check_tension <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_section_check_tension, res.Section_check_tension, b });

                b = res.Section_check_N_M_V <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_section_check_n_m_v, res.Section_check_N_M_V, b });

                b = res.Section_check_shear_y <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_section_check_shear_y, res.Section_check_shear_y, b });

                b = res.Section_check_shear_z <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_section_check_shear_z, res.Section_check_shear_z, b });


                b = res.Section_check_bending_compression <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_section_check_bending_compression, res.Section_check_bending_compression, b });

                b = res.Member_check_result <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_member_check, res.Member_check_result, b });

                b = res.Ltb_check_bending_compression <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_member_check_ltb_bending_compression,res.Ltb_check_bending_compression, b });

                b = res.Ltb_check_bending_tension <= 1;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strMD_member_check_ltb_bending_tension, res.Ltb_check_bending_tension, b });

                b = true;
                // Forces are converted from internal to external force units for display, which is
                // why OnUnitsChanged regenerates the table.
                dataTable.Rows.Add(new Object[] { strMD_member_check_N, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.N), b });
                dataTable.Rows.Add(new Object[] { strMD_member_check_Q, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.Q), b });
                dataTable.Rows.Add(new Object[] { strMD_Combination, res.Combination.Name, b });
            }

            return allOk;
        }
        private bool add_linked_instant_res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            InstantMDResFacade fac = (InstantMDResFacade)hash_LINKED_MD_Facades[name];
            // Short-circuits, so rows are added only when the facade is current; a missing facade
            // is never current.
            return ResAreCurrentFor(fac) && _add_linked_instant_res_to_dataTable(dataTable, fac);
        }
        private bool _add_linked_instant_res_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, InstantMDResFacade instant_facade)
        {
            // Fills the same ratio rows as the stand-alone variant from the instant member design
            // result. These are followed by the design forces Nsd, Vysd and Vzsd, the moments Mysd
            // and Mzsd in external units, and the combination's display name. There is no currency
            // test here, so callers check ResAreCurrentFor first.
            bool allOk = true;
            InstantMemberDesign.MD_Result res = instant_facade.GetCheckResult();

            bool b;
            dataTable.Rows.Add(new Object[] { strMD_Class, res.Section_class, true });

            b = res.Section_check_tension <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_section_check_tension, res.Section_check_tension, b });

            b = res.Section_check_N_M_V <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_section_check_n_m_v, res.Section_check_N_M_V, b });

            b = res.Section_check_shear_y <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_section_check_shear_y, res.Section_check_shear_y, b });

            b = res.Section_check_shear_z <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_section_check_shear_z, res.Section_check_shear_z, b });


            b = res.Section_check_bending_compression <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_section_check_bending_compression, res.Section_check_bending_compression, b });

            b = res.Member_check_result <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_member_check, res.Member_check_result, b });

            b = res.Ltb_check_bending_compression <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_member_check_ltb_bending_compression, res.Ltb_check_bending_compression, b });

            b = res.Ltb_check_bending_tension <= 1;
            allOk = allOk && b;
            dataTable.Rows.Add(new Object[] { strMD_member_check_ltb_bending_tension, res.Ltb_check_bending_tension, b });

            b = true;
            dataTable.Rows.Add(new Object[] { strMD_member_check_Nsd, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.Nsd), b });
            dataTable.Rows.Add(new Object[] { strMD_member_check_Vysd, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.Vysd), b });
            dataTable.Rows.Add(new Object[] { strMD_member_check_Vzsd, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.Vzsd), b });
            dataTable.Rows.Add(new Object[] { strMD_member_check_Mysd, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, res.Mysd), b });
            dataTable.Rows.Add(new Object[] { strMD_member_check_Mzsd, CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, res.Mzsd), b });
            dataTable.Rows.Add(new Object[] { strMD_Combination, res.Combination.DisplayName, b });

            return allOk;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenPrimaryCompositeBeam(CompositeBeam compositeBeam, ref bool res, ref bool is_critical_failure)
        {
            // For a runnable beam, the composite checks come first and are followed, if the linked
            // instant results are current, by a heading row and the instant checks. Otherwise only
            // the instant checks are shown.
            is_critical_failure = true;
            res = false;
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();

            CompositeBeamManager manager = new CompositeBeamManager(m_construction, compositeBeam);


            if (manager.CanRunBeam_WithUserXtras(true))
            {
                res = addCBRes_to_dataTable(table, compositeBeam, ref is_critical_failure);
                InstantMDResFacade fac = (InstantMDResFacade)hash_LINKED_MD_Facades[compositeBeam.Name];
                if (ResAreCurrentFor(fac))
                {
                    // Heading row for the linked instant results, with an empty value and marked
                    // as passing.
                    table.Rows.Add(new Object[] { strCBeam_SeismicRes, "", true, false });
                    bool show_ = _add_linked_instant_res_to_dataTable(table, fac);
                    // A failing instant check makes the failure critical even if
                    // addCBRes_to_dataTable marked it non-critical, and the overall flag becomes
                    // the AND of both parts. Example: composite true and instant false give res
                    // false and is_critical_failure true.
                    if (!show_) is_critical_failure = true;
                    res = res ? show_ : false;
                }
            }
            else
                res = add_linked_instant_res_to_dataTable(table, compositeBeam.Name);

            return table;
        }

        private bool addCBRes_to_dataTable(DataSetChecksResults.tblCheckResultDataTable dataTable, CompositeBeam compositeBeam, ref bool is_critical_failure)
        {
            // Splits the checks into two groups. Deformation, lateral-torsional buckling,
            // bending-and-shear and fire checks feed allOk, while reinforcement, connector and
            // connector geometry checks only set is_some_not_ok. At the end: a critical failure
            // gives false with is_critical_failure true, only non-critical failures give false
            // with it false, and results that are not current give false, true and no rows.
            bool is_some_not_ok = false;

            is_critical_failure = true;
            ICompositeResFacade fac = (ICompositeResFacade)hashCompositeFacades[compositeBeam.Name];
            EC4_Result res;
            bool allOk = false;
            if (ResAreCurrentFor(fac))
            {
                allOk = true;
                bool b = false;

                // _initFacades stores a CompositeBeamResFacade for every composite beam it gives a
                // composite facade, so this cast succeeds for those entries.
                CompositeBeamResFacade facade = (fac as CompositeBeamResFacade);

                // Deformation check res
                res = facade.GetMaxDeformationConstructionResults();
                b = res.Result <= res.Limit;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strCBeam_DeformationConstr, res.Result, b });

                // LTB const res
                res = facade.GetMaxLTBConstructionResults();
                b = res.Result <= res.Limit;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strCBeam_LTBConstr, res.Result, b });

                // Defor Mixte res
                res = facade.GetMaxDeformationMixteResults();
                b = res.Result <= res.Limit;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strCBeam_DeformationMixte, res.Result, b });

                // BendingAndShear Mixte
                EC4_BeamBendingAndShearResult bs_res = facade.GetMaxBendingAndShearResults();
                // The row shows the larger of Kappa and Delta; for example, Kappa 0.7 and Delta
                // 0.9 give 0.9, which passes against a limit of 1.0.
                double val = Math.Max(bs_res.Kappa, bs_res.Delta);
                b = val <= bs_res.Limit;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strBendingAndShearMixte, val, b });

                // LTB Mixte
                res = facade.GetMaxLTBMixteResults();
                b = res.Result <= res.Limit;
                allOk = allOk && b;
                dataTable.Rows.Add(new Object[] { strCBeam_LTBMixte, res.Result, b });


                // Reinforcement check
                double needed, existent;
                EC4_CrackCheck crack_res = facade.GetMaxReinforcementsResistanceResults();
                needed = crack_res.Needed_reinf;
                existent = crack_res.Existent_reinf;
                // The ratio is needed over existing reinforcement. With no existing reinforcement
                // the division is skipped and the check is shown as failed. Example: needed 12 and
                // existing 10 give 1.2, a non-critical failure.
                if (existent > 0)
                {
                    val = needed / existent;
                    b = val <= 1;
                    if (!b) is_some_not_ok = true;
                    // Non-critical rows carry two extra values, true and false, after the label,
                    // value and pass flag, while critical rows carry only those three.
                    dataTable.Rows.Add(new Object[] { strCBeam_Reinforcement, val, b,true,false });
                }
                else
                {
                    dataTable.Rows.Add(new Object[] { strCBeam_Reinforcement, strFail, false,true,false });
                    is_some_not_ok = true;
                }

                // Connectors check
                res = facade.GetMaxConnectorsResults();
                bool bomba = false;
                // A missing connector result is shown as a failed row and is not dereferenced.
                if (res == null)
                {
                    is_some_not_ok = true;
                    dataTable.Rows.Add(new Object[] { strCBeam_AABBConnectors, strFail, false,true,false });
                    bomba = true;
                }
                if (!bomba)
                {
                    b = res.Result <= res.Limit;
                    if (!b) is_some_not_ok = true;
                    dataTable.Rows.Add(new Object[] { strCBeam_AABBConnectors, res.Result, b,true,false });
                }

                EC4_ConnectorCheck conn_res = facade.GetMaxConnectorsCheckResults();
                // Both connector ratios divide by the user count, so they are computed only when a
                // result exists and User is positive; otherwise a single failed row replaces them.
                if (conn_res != null && conn_res.User > 0)
                {
                    needed = conn_res.Needed;
                    existent = conn_res.User;
                    val = needed / existent;
                    b = val <= 1;
                    if (!b) is_some_not_ok = true;
                    dataTable.Rows.Add(new Object[] { strCBeam_Connectors, val, b, true, false});

                    needed = conn_res.Needed1;
                    existent = conn_res.User;
                    val = needed / existent;
                    b = val <= 1;
                    if(!b) is_some_not_ok = true;
                    dataTable.Rows.Add(new Object[] { strCBeam_Connectors1, val, b ,true,false  });
                }
                else
                {
                    is_some_not_ok = true;
                    dataTable.Rows.Add(new Object[] { strCBeam_Connectors, strFail, false,true,false });
                }
                IList<EC4_GeomConnectorCheck> geom_conns = facade.GetGeomConnectorChecks();
                bool is_geom_ok = true;
                // An empty list of geometric connector checks counts as failed; otherwise the
                // first failing check decides and stops the loop. One summary row is added in
                // either case.
                if (geom_conns.Count == 0)
                {
                    is_geom_ok = false;
                    is_some_not_ok = true;
                }

                foreach (EC4_GeomConnectorCheck check in geom_conns)
                {
                    if (!check.Pass)
                    {
                        is_geom_ok = false;
                        is_some_not_ok = true;
                        break;
                    }
                }
                dataTable.Rows.Add(new Object[] { strCBeam_GeomConnectors, _bool_to_str(is_geom_ok),is_geom_ok,true,false });


            
                // Fire checks belong to the critical group: their failures go into allOk, unlike
                // the ambient connector checks above, and a non-positive user connector count
                // under fire also clears allOk.
                if (facade.HasFire())
                {
                    // Fire values
                    // BendingAndShear Mixte
                    bs_res = facade.GetFireMaxBendingAndShearResults();
                    val = Math.Max(bs_res.Kappa, bs_res.Delta);
                    b = val <= bs_res.Limit;
                    allOk = allOk && b;
                    dataTable.Rows.Add(new Object[] { strCBeam_FireBendingAndShear, val, b });

                    // Connectors check
                    conn_res = facade.GetFireMaxConnectorsCheckResults();
                    if (conn_res.User > 0)
                    {
                        needed = conn_res.Needed;
                        existent = conn_res.User;
                        val = needed / existent;
                        b = val <= 1;
                        allOk = allOk && b;
                        dataTable.Rows.Add(new Object[] { strCBeam_FireConnectors, val, b });

                        needed = conn_res.Needed1;
                        existent = conn_res.User;
                        val = needed / existent;
                        b = val <= 1;
                        allOk = allOk && b;
                        dataTable.Rows.Add(new Object[] { strCBeam_FireConnectors1, val, b });
                    }
                    else
                    {
                        allOk = false;
                        dataTable.Rows.Add(new Object[] { strCBeam_FireConnectors, strFail, false });
                    }

                    // LTB Mixte
                    res = facade.GetFireMaxLTBMixteResults();
                    b = res.Result <= res.Limit;
                    allOk = allOk && b;
                    dataTable.Rows.Add(new Object[] { strCBeam_FireLTB, res.Result, b });
                }


            }
            // Example: every critical check passes but the reinforcement ratio is 1.2, so allOk
            // and is_some_not_ok are both true. The result becomes false, with is_critical_failure
            // false.
            if (allOk)
                if (is_some_not_ok)
                {
                    is_critical_failure = false;
                    allOk = false;
                }
            return allOk;


        }
        private DataSetChecksResults.tblCheckResultDataTable regenCompositeSlab(CompositeSlab compositeSlab, ref bool res, ref bool is_critical_failure)
        {
            // Follows the composite beam scheme. Construction bending and deformation, mixed-stage
            // bending-and-shear, deformation and longitudinal shear, and fire geometry are
            // critical, while reinforcement dimension and percentage checks are not. This method
            // never sets is_critical_failure to true, so it keeps the caller's value (true from
            // GetAll_Pass) unless only non-critical checks fail.
            res = false;
            bool is_some_not_ok = false;
            // The section looked up by the slab's Section_ID decides which reinforcement layers
            // get a dimension row.
            CompositeSlabSectionType sec = (CompositeSlabSectionType)m_construction.Sections[compositeSlab.Section_ID];
            bool reinf_long1 = sec.HasReinfLong1;
            bool reinf_long2 = sec.HasReinfLong2;
            bool reinf_long3 = sec.HasReinfLong3;
            bool reinf_trans1 = sec.HasReinfTrans1;
            bool reinf_trans2 = sec.HasReinfTrans2;

            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            ICompositeResFacade fac = (ICompositeResFacade)hashCompositeFacades[compositeSlab.Name];
            
            if (ResAreCurrentFor(fac))
            {
                res = true;
                EC4_Result res_res;
                bool b = false;
                bool allOk = true;

                CompositeSlabResFacade facade = (fac as CompositeSlabResFacade);

                // Bending Construction
                res_res = facade.GetMaxBendingResConstruction();
                b = res_res.Result <= res_res.Limit;
                allOk = allOk && b;
                table.Rows.Add(new Object[] { strCSlab_BendingResConstruction, res_res.Result, b });

                // Deformation Construction
                res_res = facade.GetMaxDeformationResConstruction();
                b = res_res.Result <= res_res.Limit;
                allOk = allOk && b;
                table.Rows.Add(new Object[] { strCSlab_DeformationResConstruction, res_res.Result, b });

                // BendingAndShear Mixte
                EC4_SlabBendingAndShearResult slab_bs_res = facade.GetMaxBendingAndShearResMixte();
                // As for beams, the value shown is the larger of Kappa and Delta, checked against
                // Limit.
                double val = Math.Max(slab_bs_res.Kappa, slab_bs_res.Delta);
                b = val <= slab_bs_res.Limit;
                allOk = allOk && b;
                table.Rows.Add(new Object[] { strBendingAndShearMixte, val, b });

                // Deformation Mixte
                res_res = facade.GetMaxDeformationResMixte();
                b = res_res.Result <= res_res.Limit;
                allOk = allOk && b;
                table.Rows.Add(new Object[] { strCSlab_DeformationResMixte, res_res.Result, b });

                // LonShear Mixte
                res_res = facade.GetMaxLongShearResMixte();
                b = res_res.Result <= res_res.Limit;
                allOk = allOk && b;
                table.Rows.Add(new Object[] { strCSlab_LonShearResMixte, res_res.Result, b });


                // Reinforcement
                EC4_ReinforcementsResult reinfres_res = facade.GetWorseReinforcementRes();
                // Dimension rows appear only for the layers present in the section; the two
                // percentage rows below are always added.
                if (reinf_long1)
                {
                    b = reinfres_res.Long1_dimensions_ok;
                    if (!b) is_some_not_ok = true;
                    table.Rows.Add(new Object[] { strCSlab_ReinfLong1, _bool_to_str(reinfres_res.Long1_dimensions_ok), b, true, false });
                }
                if (reinf_long2)
                {
                    b = reinfres_res.Long2_dimensions_ok;
                    if (!b) is_some_not_ok = true;
                    table.Rows.Add(new Object[] { strCSlab_ReinfLong2, _bool_to_str(reinfres_res.Long2_dimensions_ok), b, true, false });
                }
                if (reinf_trans1)
                {
                    b = reinfres_res.Trans1_dimensions_ok;
                    if (!b) is_some_not_ok = true;
                    table.Rows.Add(new Object[] { strCSlab_ReinfTrans1, _bool_to_str(reinfres_res.Trans1_dimensions_ok), b, true, false });
                }
                if (reinf_trans2)
                {
                    b = reinfres_res.Trans2_dimensions_ok;
                    if (!b) is_some_not_ok = true;
                    table.Rows.Add(new Object[] { strCSlab_ReinfTrans2, _bool_to_str(reinfres_res.Trans2_dimensions_ok), b, true, false });
                }
                b = reinfres_res.Long_percentage_ok;
                if (!b) is_some_not_ok = true;
                table.Rows.Add(new Object[] { strCSlab_ReinfLongPercentage, _bool_to_str(reinfres_res.Long_percentage_ok), b, true, false });
                b = reinfres_res.Trans_percentage_ok;
                if (!b) is_some_not_ok = true;
                table.Rows.Add(new Object[] { strCSlab_ReinfTransPercentage, _bool_to_str(reinfres_res.Trans_percentage_ok), b, true, false });

                // For slabs with fire, only the fire geometry flag is checked, and it counts as
                // critical.
                if (facade.HasFire())
                {
                    EC4_FireResult fire_res = facade.GetWorseFireRes();
                    b = fire_res.GeometryOk;
                    allOk = allOk && b;
                    table.Rows.Add(new Object[] { strCSlab_FireRes, _bool_to_str(fire_res.GeometryOk), b });
                }
                // res becomes the critical verdict, and it is downgraded to false below when some
                // reinforcement check failed.
                res = allOk;
            }

            if (res)
                if (is_some_not_ok)
                {
                    is_critical_failure = false;
                    res = false;
                }
            return table;
        }

        /// <summary>
        /// Steel columns and bracings both use the linked instant member design results.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenSteelColumn(SteelColumn steelColumn, ref bool res)
        {
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table, steelColumn.Name);

            return table;
        }
        private DataSetChecksResults.tblCheckResultDataTable regenBracing(Bracing bracing, ref bool res)
        {
            DataSetChecksResults.tblCheckResultDataTable table = new DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table,bracing.Name);

            return table;
        }
        #endregion
        #endregion  // End Region to member[s] to regen the check res


        /// <summary>
        /// Turns a pass flag into the localized pass or fail label shown as a row value.
        /// </summary>
        private string _bool_to_str(bool p)
        {
            if (p) return strPass;
            return strFail;
        }






        // ***************************** Member to control check purposes ...

        /// <summary>
        /// Member to instantiate the Fachade object for each object in the construction.
        /// </summary>
        private void _initFacades()
        {
            // One instant-results facade over the last successful run is shared by every facade
            // built here. Each element becomes one entry keyed by its name, with a progress
            // message per element. Hashtable.Add throws when a name is already present, so the
            // tables must be empty (see Clear) and the names unique before this runs.
            InstantResultsFacade ifac = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);
            
            // Composite Beams and Slabs
            ICalculationHandler comb_handler = new EC4CompositeBeamCalculationHandler(m_construction,requestManager);
            ICalculationHandler comb_slabhandler = new EC4CompositeSlabCalculationHandler(m_construction, requestManager);

            // MODELOS
            IStandAloneMDCalculationHandler smdh = new StandAloneMemberDesignCalculationHandler(m_construction, requestManager);
            // One handler or model per check family is shared by every facade of that family.
            MemeberDesignModel mdmodel = new MemeberDesignModel(m_construction);

            // Shear Wall
            IShearWallDesignCalculationHandler swh = new ShearWallDesign_Model(m_construction, requestManager, ifac);
            // Strip Foundation
            IStripDesignCalculationHandler sfh = new StripDesign_Model(m_construction, requestManager, ifac);
            // Base element Foundation
            IBaseDesignCalculationHandler bedh = new BaseDesign_Model(m_construction, requestManager,ifac);
            // Concrete Column
            ICC_DesignCalculationHandler cch = new CC_Design_Model(m_construction, requestManager,ifac);
            
            foreach (ShearWall wall in m_construction.ActiveBuilding.ShearWalls.GetChildren())
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + wall.Name, MESSAGE_TYPE.LIGHT);
                ShearWallDesignRes_Facade fac = new ShearWallDesignRes_Facade(wall, swh);
                hash_SWD_Facades.Add(wall.Name, fac);
            }

            foreach (StripFoundation strip in m_construction.ActiveBuilding.StripFoundations.GetChildren())
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + strip.Name, MESSAGE_TYPE.LIGHT);
                StripDesignRes_Facade fac = new StripDesignRes_Facade(strip, sfh);
                hash_SFD_Facades.Add(strip.Name, fac);
            }

            // Columns are walked twice, concrete ones here and steel ones further down, each into
            // its own table.
            foreach (Column column in m_construction.ActiveBuilding.Columns.GetChildren())
            {
                if (column is ConcreteColumn)
                {
                    ConcreteColumn cc = column as ConcreteColumn;
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + column.Name, MESSAGE_TYPE.LIGHT);
                    CC_Res_Facade fac = new CC_Res_Facade(cc, cch);
                    hash_CCD_Facades.Add(cc.Name, fac);
                }
            }

            foreach (BaseElement elem in m_construction.ActiveBuilding.BaseElements.GetChildren())
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + elem.Name, MESSAGE_TYPE.LIGHT);
                BaseElementsDesignRes_Facade fac = new BaseElementsDesignRes_Facade(elem, bedh);
                hash_BED_Facades.Add(elem.Name, fac);
            }

            foreach (Slab slab in m_construction.ActiveBuilding.Slabs.GetChildren())
            {
                if (slab is CompositeSlab)
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + slab.Name, MESSAGE_TYPE.LIGHT);
                    CompositeSlabResFacade fac = new CompositeSlabResFacade(slab as CompositeSlab, comb_slabhandler);
                    hashCompositeFacades.Add(slab.Name, fac);
                }
            }

            foreach (Column column in m_construction.ActiveBuilding.Columns.GetChildren())
            {
                if (column is SteelColumn)
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + column.Name, MESSAGE_TYPE.LIGHT);
                    InstantMDResFacade fac = new InstantMDResFacade(column, mdmodel, ifac);
                    hash_LINKED_MD_Facades.Add(column.Name, fac);
                }
            }

            foreach (Bracing bracing in m_construction.ActiveBuilding.Bracings.GetChildren())
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + bracing.Name, MESSAGE_TYPE.LIGHT);
                InstantMDResFacade fac = new InstantMDResFacade(bracing, mdmodel, ifac);
                hash_LINKED_MD_Facades.Add(bracing.Name, fac);
            }

            foreach (Beam beam in m_construction.ActiveBuilding.Beams.GetChildren())
            {
                if (beam is SteelBeam && beam.BeamType == BEAM_TYPE.PRIMARY)
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + beam.Name, MESSAGE_TYPE.LIGHT);
                    InstantMDResFacade fac = new InstantMDResFacade(beam, mdmodel, ifac);
                    hash_LINKED_MD_Facades.Add(beam.Name, fac);
                }
            }

            foreach (Beam beam in m_construction.ActiveBuilding.Beams.GetChildren())
            {
                if (beam is SteelBeam && beam.BeamType == BEAM_TYPE.SECONDARY)
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + beam.Name, MESSAGE_TYPE.LIGHT);
                    StandAloneMDResFacade fac = new StandAloneMDResFacade(beam, smdh);
                    hash_STD_MD_Facades.Add(beam.Name, fac);
                }
            }

            foreach (Beam beam in m_construction.ActiveBuilding.Beams.GetChildren())
            {
                if (beam is CompositeBeam)
                {
                    MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + beam.Name, MESSAGE_TYPE.LIGHT);

                    CompositeBeamManager manager = new CompositeBeamManager(m_construction, beam as CompositeBeam);

                    // Beams that can run with user extras get composite results, and primary ones
                    // also get linked instant results. Other composite beams fall back to member
                    // design: stand-alone for secondary beams, linked instant for primary ones.
                    // elementHasResults, the regen methods and GetAll_Pass look facades up
                    // according to the same split.
                    if (manager.CanRunBeam_WithUserXtras(true))
                    {
                        CompositeBeamResFacade fac = new CompositeBeamResFacade(beam as CompositeBeam, comb_handler);
                        hashCompositeFacades.Add(beam.Name, fac);
                        if (beam.BeamType == BEAM_TYPE.PRIMARY)
                        {
                            InstantMDResFacade instant_facade = new InstantMDResFacade(beam, mdmodel, ifac);
                            hash_LINKED_MD_Facades.Add(beam.Name, instant_facade);
                        }
                    }
                    else
                    {
                        if (beam.BeamType == BEAM_TYPE.SECONDARY)
                        {
                            StandAloneMDResFacade std_facade = new StandAloneMDResFacade(beam, smdh);
                            hash_STD_MD_Facades.Add(beam.Name, std_facade);
                        }
                        else
                        {
                            InstantMDResFacade instant_facade = new InstantMDResFacade(beam, mdmodel, ifac);
                            hash_LINKED_MD_Facades.Add(beam.Name, instant_facade);
                        }
                    }
                }
            }
            // Posted once every element has a facade.
            MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_RUN_FINISHED"),MESSAGE_TYPE.LIGHT);
        }

        /// <summary>
        /// Member to initialize the Fachades in a worker thread; the view environment is disabled
        /// until the preparation has finished.
        /// </summary>
        void InitFacades()
        {
            // The view stays disabled while the worker fills the facade tables, and
            // hndlr_OnFinished enables it again.
            if (OnStartedPreparations != null) OnStartedPreparations(this, new EventArgs()); 
            m_view.EnableEnvironment = false;
            hndlr.Run(new callbackDelegate(_initFacades));
        }

        /// <summary>
        /// Runs _initFacades in the background and reports through hndlr_OnFinished; it is created
        /// in the constructor.
        /// </summary>
        ThreadedHndlr hndlr;
        /// <summary>
        /// Driver to signal the "End" of the view preparation: the view environment is enabled again,
        /// the list is generated and the finished event is raised.
        /// </summary>
        /// <param name="args"></param>
        void hndlr_OnFinished(System.EventArgs args)
        {
            // The currency cache is reset first, so the list generated below queries the new
            // facades.
            _initResultsAreCurrent();
            m_initialized = true;
            m_view.EnableEnvironment = true;
            _generate((ELEM_TYPE)m_hashTypes[m_view.ElementType]);

            if (OnFinishedPreparations != null) OnFinishedPreparations(this, new EventArgs());
        }

        /// <summary>
        /// Drops all facades by replacing the tables and marks the presenter uninitialized. The
        /// currency cache is left as it is, so InitResults and ClearResults reset it as well.
        /// </summary>
        public void Clear()
        {
            hashCompositeFacades = new Hashtable();
            hash_STD_MD_Facades = new Hashtable();
            hash_LINKED_MD_Facades = new Hashtable();
            hash_SWD_Facades = new Hashtable();
            hash_SFD_Facades = new Hashtable();
            hash_BED_Facades = new Hashtable();
            hash_CCD_Facades = new Hashtable();
            m_initialized = false;
        }
        public bool Initialized
        {
            get { return m_initialized; }
        }
        /// <summary>
        /// Synchronous counterpart of InitFacades: it rebuilds every facade on the calling thread,
        /// raises no events, leaves the view alone and marks the presenter initialized.
        /// </summary>
        public void InitResults()
        {
            _initResultsAreCurrent();
            Clear();
            _initFacades();
            m_initialized = true;
        }

        public void ClearResults()
        {
            // Empties the facades and the cache, so the next view load warns and starts
            // preparation again.
            _initResultsAreCurrent();
            Clear();
            m_initialized = false;
        }
		
        #region IChecksResultsPresenter Members

        public IChecksResultsVco ChecksResultsView
        {
            get { return m_view; }
            // Binding happens on each assignment, and the view's Loaded event must fire after this
            // for facades to be prepared.
            set
            {
                m_view = value;
                InitViewBindings();
            }
        }

        /// <summary>
        /// Methode to performe the close process over the view.
        /// </summary>
        public void NotifyClose()
        {
            // Does nothing when no view has been assigned.
            if (m_view != null)
                m_view.Close();
        }
        /// <summary>
        /// Raised from m_view_Disposed when the view is disposed.
        /// </summary>
        public event System.EventHandler Disposed;

        #endregion
        #region IObserver Members

        public void NotifyAdded(object component)
        {
            // An added, removed, modified, opened, renamed or moved component closes the view
            // instead of updating it; facades and name lists are not adjusted to the change.
            NotifyClose();
        }

        public void NotifyRemoved(object component)
        {
            NotifyClose();
        }

        public void NotifyModified(object obj)
        {
            NotifyClose();
        }
        /// <summary>
        /// True only while the SelectedItem setter runs, so selection notifications arriving during
        /// its RequestSelection call are ignored and the table is not regenerated twice.
        /// </summary>
        bool i_am_rsponsible;
        public void NotifySelected(object selected, bool redraw)
        {
            // Follows selections made elsewhere: it selects the name in the view and regenerates
            // its checks when the view reports success. Selections that are not a ModelComponent
            // are ignored.
            if (i_am_rsponsible) return;
            if (selected is ModelComponent && m_view != null)
            {
                m_view.SelectedItem = (selected as ModelComponent).Name;
                if (m_view.Succceeded) Regen((selected as ModelComponent).Name);
            }
        }

        /// <summary>
        /// Last name selected through SelectedItem, stored only after the selection request and
        /// Regen have run.
        /// </summary>
        private string m_sel_name;

        private string SelectedItem
        {
            get { return m_sel_name; }
            set
            {
                // The guard is raised before the selection request so that NotifySelected skips
                // notifications arriving during it, and it is lowered only after Regen has run.
                i_am_rsponsible = true;
                requestManager.RequestSelection(value);
                Regen(value);
                i_am_rsponsible = false;
                m_sel_name = value;
            }
        }
        public void NotifyOpen()
        {
            NotifyClose();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            NotifyClose();
        }

        public void NotifyMove(object component)
        {
            NotifyClose();
        }

        #endregion
    }
}
