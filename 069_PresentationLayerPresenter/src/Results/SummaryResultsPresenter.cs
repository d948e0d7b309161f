/*
 * Builds the pass/fail summary of design checks for one selected building element and hands it to
 * a summary-results view as a check-result data table. Reading HasResultsToPresent calls
 * _intialize, which creates the calculation handlers, design models and the result facades that
 * fit the element's type, then reports whether those results are current. When the view raises
 * Loaded, or the unit system changes, _generate picks a regen method by element type. That method
 * fills rows from the facades set up earlier, and _convertTable rounds the numeric values. Because
 * the regen methods read facade fields without creating them, _intialize must run before the first
 * _generate.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Results;
using PassiveView.Results;
using BuildingApp;
using BuildingKernel;
using BuildingStruct;
using BasicOperations;
using BasicEnums;
using BuildingShell.RunAnalysis.MD;
using BuildingShell;
using BuildingShell.RunAnalysis.Analysis;
using BuildingMath;

using PresentationLayer.Presenter.Results;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Presenter for the summary-results view: it holds the element, the construction and one
    /// facade per result family, and turns facade results into rows of label, value and pass flag.
    /// </summary>
    public class SummaryResultsPresenter : ISummaryResultsPresenter
    {

        /// <summary>
        /// Construction that owns the element; its Mediator supplies resources, and it is passed to
        /// every handler, model and manager built here.
        /// </summary>
        private Construction m_construction;
        /// <summary>
        /// Element whose results are summarized; both _intialize and _generate branch on its
        /// runtime type and, for beams, on BeamType.
        /// </summary>
        private ModelComponent m_model;
        /// <summary>
        /// Request manager passed to the calculation handlers and design models that _intialize
        /// creates.
        /// </summary>
        private IRequestManager m_reqman;
        /// <summary>
        /// Resource source that InitResStrings reads all localized check labels from; it is set in
        /// the constructor before those labels are loaded.
        /// </summary>
        private Resourcer m_RM;

        /// <summary>
        /// Wraps the construction's InstantSuccessfullyRun state and is shared by the member-design
        /// and concrete-design models that _intialize builds.
        /// </summary>
        private InstantResultsFacade                               instant_res_facade;
        /// <summary>
        /// Composite beam and composite slab calculation handlers; they back the composite result
        /// facades.
        /// </summary>
        private BuildingShell.Run.ICalculationHandler              BmCalcHandler;
        private BuildingShell.Run.ICalculationHandler              SlCalcHandler;
        /// <summary>
        /// Stand-alone member-design handler, created only in the secondary-beam branches of
        /// _intialize.
        /// </summary>
        private BuildingShell.RunAnalysis.MD.IStandAloneMDCalculationHandler    STD_MD_Handler;

        /// <summary>
        /// Design models rebuilt on every _intialize call; each result facade below reads from one
        /// of them.
        /// </summary>
        private MemeberDesignModel                                 MD_Model;
        private BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model
                                                                   SWD_Model;
        private BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model
                                                                   StripFoundationsDesign_Model;
        private BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model
                                                                   BaseElementsDesign_Model;
        private BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model
                                                                   CCD_Model;

        /// <summary>
        /// Result facades; they stay null until _intialize assigns the ones that match the element
        /// type, and only those are read later by the matching add methods.
        /// </summary>
        private BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade     i_facade = null;
        private BuildingShell.Run.ICompositeResFacade                      c_facade = null;
        private BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMDResFacade  s_facade = null;
        private BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesignRes_Facade
                                                                   shearWall_facade = null;
        private BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesignRes_Facade
                                                                   stripFoundation_facade = null;

        private BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseElementsDesignRes_Facade
                                                                    baseElements_facade = null;
        private BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Res_Facade
                                                                    CC_facade = null;

        /// <summary>
        /// View that receives the element name, the has-results flag and the finished checks table.
        /// </summary>
        private ISummaryResultsVco m_view;

        /// <summary>
        /// Wires the presenter to its view and loads all check labels; no results are computed
        /// until HasResultsToPresent is read and the view is loaded.
        /// </summary>
        public SummaryResultsPresenter(ISummaryResultsVco view,
            Construction construction,
            ModelComponent model,
            IRequestManager rman)
        {
            m_reqman = rman;
            m_model = model;
            // The resource access must be set before InitResStrings runs, because every label
            // lookup goes through it.
            m_RM = construction.Mediator.ResourcesAccess;
            
            InitResStrings();

            m_view = view;
            m_construction = construction;
            // The view must be assigned before this call, since the bindings subscribe to the
            // view's own events.
            InitViewBindings();
        }

        /// <summary>
        /// Each read rebuilds every model and facade through _intialize and updates the view's
        /// HasResults flag, so this property has side effects and is not a cheap getter.
        /// </summary>
        public bool HasResultsToPresent { get { return _intialize(); } }



#region RESOURCE STRINGS

        /// <summary>
        /// Localized labels that InitResStrings fills in the constructor; rows use them as check
        /// names, and strPass/strFail also serve as display values for boolean checks.
        /// </summary>
        private string strPass = "";
        private string strFail = "";

        private string strBendingAndShearMixte = "";


        private string strCSlab_ReinfLong1 = "";
        private string strCSlab_ReinfLong2 = "";
        private string strCSlab_ReinfTrans1 = "";
        private string strCSlab_ReinfTrans2 = "";

        private string strCSlab_ReinfLongPercentage = "";
        private string strCSlab_ReinfTransPercentage = "";

        private string strCSlab_BendingResConstruction = "";
        private string strCSlab_DeformationResConstruction = "";

        private string strCSlab_DeformationResMixte = "";

        private string strCSlab_LonShearResMixte = "";
        
        private string strCSlab_FireRes = "";


        private string strCBeam_FireBendingAndShear = "";
        private string strCBeam_FireConnectors = "";
        private string strCBeam_FireConnectors1 = "";
        private string strCBeam_FireLTB = "";

        private string strCBeam_GeomConnectors = "";
        private string strCBeam_Connectors     = "";
        private string strCBeam_Connectors1    = "";

        private string strCBeam_AABBConnectors = "";

        private string strCBeam_DeformationConstr = "";
        private string strCBeam_DeformationMixte = "";

        private string strCBeam_LTBConstr = "";
        private string strCBeam_LTBMixte = "";

        private string strCBeam_Reinforcement = "";

        private string strCBeam_SeismicRes = "";


        private string strMD_Class;
        private string strMD_section_check_tension;
        private string strMD_section_check_n_m_v;
        private string strMD_section_check_shear_y;
        private string strMD_section_check_shear_z;
        private string strMD_section_check_bending_compression;

        private string strMD_member_check;
        private string strMD_member_check_ltb_bending_compression;
        private string strMD_member_check_ltb_bending_tension;

        private string strMD_member_check_N;
        private string strMD_member_check_Q;

        private string strMD_member_check_Nsd;
        private string strMD_member_check_Mysd;
        private string strMD_member_check_Mzsd;
        private string strMD_Combination;

        private string strMD_member_check_Vysd;
        private string strMD_member_check_Vzsd;

        private string strSWD_bendingCheck;
        private string strSWD_shearCheck;

        private string strSFD_shearCheck_web;
        private string strSFD_shearCheck_flange;

        private string strSFD_bendingCheck_web;
        private string strSFD_bendingCheck_flange;

        private string strSFD_balanceCheck;
        private string strSFD_designCheck;

        private string strSFD_soil_designCheck;
        private string strSFD_soilCheck;

        private string strBED_design;
        private string strBED_bending;
        private string strBED_shear;
        private string strBED_drilling;

        private string strBED_balance;
        private string strBED_soil;
        private string strBED_soil_designCheck;

        private string strBED_sliding;

        private string strCCD_design;
        private string strCCD_bendingCheck;
        private string strCCD_shearCheck;

#endregion

        /// <summary>
        /// Looks up each check label by a fixed resource key; it runs once, so the labels keep the
        /// text they had when the presenter was built.
        /// </summary>
        private void InitResStrings()
        {
            
            strBendingAndShearMixte = m_RM.GetResourceString("CHECK_BENDINGANDSHEAR_MIXTE");

            strCSlab_ReinfLong1 = m_RM.GetResourceString("CHECK_CS_REINFLONG1_DIM");
            strCSlab_ReinfLong2  = m_RM.GetResourceString("CHECK_CS_REINFLONG2_DIM");
            strCSlab_ReinfTrans1 = m_RM.GetResourceString("CHECK_CS_REINFTRANS1_DIM");
            strCSlab_ReinfTrans2 = m_RM.GetResourceString("CHECK_CS_REINFTRANS2_DIM");

            strCSlab_ReinfLongPercentage = m_RM.GetResourceString("CHECK_CS_REINFLONG_PERCENTAGE");
            strCSlab_ReinfTransPercentage = m_RM.GetResourceString("CHECK_CS_REINFTRANS_PERCENTAGE");

            strCSlab_BendingResConstruction = m_RM.GetResourceString("CHECK_CS_BENDINGCONSTR");
            strCSlab_DeformationResConstruction = m_RM.GetResourceString("CHECK_CS_DEFORMATIONCONSTR");

            strCSlab_DeformationResMixte = m_RM.GetResourceString("CHECK_CS_DEFORMATIONMIXT");

            strCSlab_LonShearResMixte =  m_RM.GetResourceString("CHECK_CS_LONSHEARMIXT");

            strCSlab_FireRes = m_RM.GetResourceString("CHECK_CS_FIRE");

            
            // Pass and fail texts are what _bool_to_str returns, and addCBRes_to_dataTable uses
            // strFail directly as the value of a check that cannot be computed.
            strPass = m_RM.GetResourceString("CHECK_Pass");
            strFail = m_RM.GetResourceString("CHECK_Fail");


            strCBeam_FireBendingAndShear = m_RM.GetResourceString("CHECK_strCBeam_FireBendingAndShear"); 
            strCBeam_FireConnectors = m_RM.GetResourceString("CHECK_strCBeam_FireConnectors");
            strCBeam_FireConnectors1 = m_RM.GetResourceString("CHECK_strCBeam_FireConnectors1");
            strCBeam_FireLTB = m_RM.GetResourceString("CHECK_strCBeam_FireLTB");

            strCBeam_GeomConnectors = m_RM.GetResourceString("CHECK_strCBeam_GeomConnectors");
            strCBeam_Connectors     = m_RM.GetResourceString("CHECK_strCBeam_Connectors");
            strCBeam_Connectors1    = m_RM.GetResourceString("CHECK_strCBeam_Connectors1");

            strCBeam_AABBConnectors = m_RM.GetResourceString("CHECK_strCBeam_AABBConnectors");

            strCBeam_DeformationConstr = m_RM.GetResourceString("CHECK_strCBeam_DeformationConstr");
            strCBeam_DeformationMixte  = m_RM.GetResourceString("CHECK_strCBeam_DeformationMixte");

            strCBeam_LTBConstr = m_RM.GetResourceString("CHECK_strCBeam_LTBConstr");
            strCBeam_LTBMixte  = m_RM.GetResourceString("CHECK_strCBeam_LTBMixte");

            strCBeam_Reinforcement = m_RM.GetResourceString("CHECK_strCBeam_Reinforcement");

            strCBeam_SeismicRes = m_RM.GetResourceString("CHECK_strCBeam_SeismicRes");
            

            strMD_Class = m_RM.GetResourceString("CHECK_strMD_Class");
            strMD_section_check_tension = m_RM.GetResourceString("CHECK_strMD_section_check_tension");
            strMD_section_check_n_m_v = m_RM.GetResourceString("CHECK_strMD_section_check_N_M_V");
            strMD_section_check_bending_compression = m_RM.GetResourceString("CHECK_strMD_section_check_bending_compression");
            strMD_section_check_shear_y = m_RM.GetResourceString("CHECK_strMD_section_check_shear_y");
            strMD_section_check_shear_z = m_RM.GetResourceString("CHECK_strMD_section_check_shear_z");

            strMD_member_check = m_RM.GetResourceString("CHECK_strMD_member_check");
            strMD_member_check_ltb_bending_compression = m_RM.GetResourceString("CHECK_strMD_member_check_ltb_bending_compression");
            strMD_member_check_ltb_bending_tension = m_RM.GetResourceString("CHECK_strMD_member_check_ltb_bending_tension");

            strMD_member_check_N = m_RM.GetResourceString("CHECK_strMD_member_check_N");
            strMD_member_check_Q = m_RM.GetResourceString("CHECK_strMD_member_check_Q");

            strMD_member_check_Nsd = m_RM.GetResourceString("CHECK_strMD_member_check_Nsd");
            strMD_member_check_Mysd = m_RM.GetResourceString("CHECK_strMD_member_check_Mysd");
            strMD_member_check_Mzsd = m_RM.GetResourceString("CHECK_strMD_member_check_Mzsd");
            strMD_Combination = m_RM.GetResourceString("CHECK_strMD_Combination");

            strMD_member_check_Vysd = m_RM.GetResourceString("CHECK_strMD_member_check_Vysd");
            strMD_member_check_Vzsd = m_RM.GetResourceString("CHECK_strMD_member_check_Vzsd");


            strSWD_bendingCheck = m_RM.GetResourceString("CHECK_strSWD_bendingCheck");
            strSWD_shearCheck   = m_RM.GetResourceString("CHECK_strSWD_shearCheck");


            strSFD_shearCheck_web       = m_RM.GetResourceString("CHECK_strSFD_shear_web");
            strSFD_shearCheck_flange    = m_RM.GetResourceString("CHECK_strSFD_shear_flange");

            strSFD_bendingCheck_web     = m_RM.GetResourceString("CHECK_strSFD_bending_web");
            strSFD_bendingCheck_flange  = m_RM.GetResourceString("CHECK_strSFD_bending_flange");

            strSFD_balanceCheck         = m_RM.GetResourceString("CHECK_strSFD_balance");
            strSFD_designCheck          = m_RM.GetResourceString("CHECK_strSFD_design");


            strSFD_soil_designCheck      = m_RM.GetResourceString("CHECK_strSFD_soil_design");
            strSFD_soilCheck             = m_RM.GetResourceString("CHECK_strSFD_soil");


            strBED_design   = m_RM.GetResourceString("CHECK_strBED_design");
            strBED_bending  = m_RM.GetResourceString("CHECK_strBED_bending");
            strBED_shear    = m_RM.GetResourceString("CHECK_strBED_shear");
            strBED_drilling = m_RM.GetResourceString("CHECK_strBED_drilling");

            strBED_balance  = m_RM.GetResourceString("CHECK_strBED_balance");
            strBED_soil     = m_RM.GetResourceString("CHECK_strBED_soil");
            strBED_sliding  = m_RM.GetResourceString("CHECK_strBED_sliding");
            strBED_soil_designCheck = m_RM.GetResourceString("CHECK_strBED_soil_design");


            strCCD_design       = m_RM.GetResourceString("CHECK_strCCD_design");
            strCCD_bendingCheck = m_RM.GetResourceString("CHECK_strCCD_bendingCheck");
            strCCD_shearCheck   = m_RM.GetResourceString("CHECK_strCCD_shearCheck");




        }

        /// <summary>
        /// Ties the table's lifetime to the view: building starts on Loaded, and cleanup happens on
        /// Disposed.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
        }

        /// <summary>
        /// Undoes the unit-change subscription made in m_view_Loaded, then forwards disposal to
        /// anyone listening on this presenter's Disposed event.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate for the same instance method compares equal to the one added in
            // m_view_Loaded, so this removal detaches the earlier subscription.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        /// <summary>
        /// Subscribes to unit changes only while the view is alive, then builds the first table;
        /// the facades read during the build must already exist from _intialize.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            _generate();
        }



        /// <summary>
        /// Creates fresh handlers, models and the facades for the element's type, and reports
        /// whether that element's results are current. The if/else chain decides which facade
        /// fields are non-null, and later regen calls depend on that. An element type that matches
        /// no branch leaves every facade as it was and returns false.
        /// </summary>
        private bool _intialize()
        {

            // Handlers and design models are rebuilt on every call, so each read of
            // HasResultsToPresent sees the construction's present state.
            instant_res_facade = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);

            BmCalcHandler = new BuildingShell.Run.EC4CompositeBeamCalculationHandler(m_construction, m_reqman);

            SlCalcHandler = new BuildingShell.Run.EC4CompositeSlabCalculationHandler(m_construction, m_reqman);

            MD_Model = new MemeberDesignModel(m_construction);
            SWD_Model = new BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model(m_construction, m_reqman, instant_res_facade);
            StripFoundationsDesign_Model = new BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model(m_construction, m_reqman, instant_res_facade);
            BaseElementsDesign_Model = new BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model(m_construction, m_reqman, instant_res_facade);
            CCD_Model = new BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model(m_construction, m_reqman, instant_res_facade);
            
            // The element name reaches the view even when no results exist.
            m_view.ElementName = m_model.Name;

            // Stays false unless a branch finds current results.
            bool rals = false;
            

            // Bracing, primary steel beams and steel columns use only the linked instant
            // member-design facade, so their currency is that facade's alone.
            if (m_model is Bracing)
            {
                i_facade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(m_model, MD_Model, instant_res_facade);
                rals = i_facade.ResultsAreCurrent;
            }
            else if (m_model is CompositeSlab)
            {
                c_facade =  new BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade(
                        m_model as CompositeSlab, SlCalcHandler);
                rals = c_facade.ResultsAreCurrent;
            }
            else if (m_model is CompositeBeam && ((CompositeBeam)m_model).BeamType == BEAM_TYPE.PRIMARY)
            {
                // A primary composite beam gets both a composite facade and a linked member-design
                // facade, because regenPrimaryCompositeBeam may show both sets of results.
                c_facade = new BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade(m_model as CompositeBeam, BmCalcHandler);
                i_facade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(m_model, MD_Model, instant_res_facade);
                if (c_facade != null && i_facade != null)
                {
                    BuildingShell.Elements.CompositeBeamManager manager = new BuildingShell.Elements.CompositeBeamManager(m_construction, (CompositeBeam)m_model);
                    // When the beam can run with user extras, the composite results must be
                    // current. The member-design results must also be current only if
                    // i_facade.ShouldHave is set. For example, with composite current, ShouldHave
                    // true and member design stale, the result is false.
                    if (manager.CanRunBeam_WithUserXtras(true))
                    {
                        if (!i_facade.ShouldHave)
                        {
                            rals = c_facade.ResultsAreCurrent;
                        }
                        else
                        {
                            rals = c_facade.ResultsAreCurrent && i_facade.ResultsAreCurrent;
                        }
                    }
                    else
                    {
                        // Without user extras the composite run does not apply, so only the linked
                        // member-design results count.
                        rals = i_facade.ResultsAreCurrent;
                    }
                }
                else
                {
                    rals = false;
                }
            }
            else if (m_model is SteelBeam && ((SteelBeam)m_model).BeamType == BEAM_TYPE.PRIMARY)
            {
                i_facade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(m_model, MD_Model, instant_res_facade);
                rals = i_facade.ResultsAreCurrent;
            }
            else if (m_model is CompositeBeam && ((CompositeBeam)m_model).BeamType == BEAM_TYPE.SECONDARY)
            {
                // In the secondary composite beam branch, current composite results alone make
                // rals true. Otherwise rals takes the stand-alone facade's currency.
                c_facade = new BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade(m_model as CompositeBeam, BmCalcHandler);
                if (c_facade != null)
                {
                    // s_facade is always created here; it decides currency only when composite results are stale.
                    // regenSecondaryCompositeBeam then chooses its source by
                    // CanRunBeam_WithUserXtras instead, so the stand-alone path assumes s_facade
                    // exists from this branch.
                    if (!c_facade.ResultsAreCurrent)
                    {
                        //instant member design results
                        STD_MD_Handler = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(m_construction, m_reqman);
                        s_facade = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMDResFacade(m_model as Beam, STD_MD_Handler);
                        rals = s_facade.ResultsAreCurrent;
                    }
                    else
                    {
                        STD_MD_Handler = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(m_construction, m_reqman);
                        s_facade = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMDResFacade(m_model as Beam, STD_MD_Handler);
                        rals = true;
                    }
                }
                else
                {
                    //instant member design results
                    STD_MD_Handler = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(m_construction, m_reqman);
                    s_facade = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMDResFacade(m_model as Beam, STD_MD_Handler);
                    if (s_facade != null)
                    {
                        rals = s_facade.ResultsAreCurrent;
                    }
                    else
                    {
                        rals = false;
                    }
                }
            }
            else if (m_model is SteelBeam && ((SteelBeam)m_model).BeamType == BEAM_TYPE.SECONDARY)
            {
                //instant member design results
                STD_MD_Handler = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(m_construction, m_reqman);
                // Secondary steel beams rely only on the stand-alone member-design facade.
                s_facade = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMDResFacade(m_model as Beam, STD_MD_Handler);
                rals = s_facade.ResultsAreCurrent;
            }
            else if (m_model is ShearWall)
            {
                // Shear walls, strip foundations, base elements and concrete columns each get one
                // concrete-design facade built over its own design model.
                shearWall_facade = new BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesignRes_Facade(
                    m_model as ShearWall, SWD_Model);
                rals = shearWall_facade.ResultsAreCurrent;
            }
            else if (m_model is StripFoundation)
            {
                stripFoundation_facade = new BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesignRes_Facade(
                    m_model as StripFoundation, StripFoundationsDesign_Model);
                rals = stripFoundation_facade.ResultsAreCurrent;
            }
            else if (m_model is BaseElement)
            {
                baseElements_facade = new BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseElementsDesignRes_Facade(
                    m_model as BaseElement, BaseElementsDesign_Model);
                rals = baseElements_facade.ResultsAreCurrent;
            }
            else if (m_model is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                i_facade = new BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade(m_model, MD_Model, instant_res_facade);
                rals = i_facade.ResultsAreCurrent;
            }
            else if (m_model is ConcreteColumn)
            {
                CC_facade = new BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Res_Facade(
                    m_model as ConcreteColumn, CCD_Model);
                rals = CC_facade.ResultsAreCurrent;
            }

            // The view's flag and the return value always match.
            m_view.HasResults = rals;

            return rals;
        }

        /// <summary>
        /// Rebuilds the whole table on a unit change, so values converted with CCS_UNITS.U_I2E are
        /// shown in the new units.
        /// </summary>
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            _generate();
        }

        /// <summary>
        /// Exposes the view this presenter drives.
        /// </summary>
        public ISummaryResultsVco SummaryResultsVco { get { return m_view; } }

        /// <summary>
        /// Builds the checks table for the current element and gives it to the view. It returns
        /// early if there is no view, and shows an empty table if there is no element. The dispatch
        /// order differs from _intialize, but each regen method reads only the facade that
        /// _intialize created for the same type. A CompositeBeam or SteelBeam whose BeamType is
        /// neither PRIMARY nor SECONDARY, or an unmatched type, yields an empty table.
        /// </summary>
        private void _generate()
        {

            if (m_view == null)
                return;

            ModelComponent model = m_model;

            if (model == null)
            {
                m_view.ChecksList = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
                return;
            }

            // Starts as an empty table, so an element type with no regen branch still gives the
            // view a valid empty list.
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable ret = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
                        
            // Each regen method reports the overall pass state through res, but only the table is
            // passed on to the view here.
            bool res = false;

            if (model is Bracing)
            {
                ret = regenBracing(model as Bracing, out res);
            }
            else if (model is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                ret = regenSteelColumn(model as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn, out res);
            }
            else if (model is CompositeSlab)
            {
                ret = regenCompositeSlab(model as CompositeSlab, out res);
            }
            else if (model is ShearWall)
            {
                ret = regenShearWall(model as ShearWall, out res);
            }
            else if (model is StripFoundation)
            {
                ret = regenStripFoundation(model as StripFoundation, out res);
            }
            else if (model is ConcreteColumn)
            {
                ret = regenConcreteColumn(model as ConcreteColumn, out res);
            }
            else if (model is BaseElement)
            {
                ret = regenBaseElement(model as BaseElement, out res);
            }
            else if (model is CompositeBeam && ((CompositeBeam)model).BeamType == BEAM_TYPE.PRIMARY)
            {
                ret = regenPrimaryCompositeBeam(model as CompositeBeam, out res);
            }
            else if (model is CompositeBeam && ((CompositeBeam)model).BeamType == BEAM_TYPE.SECONDARY)
            {
                ret = regenSecondaryCompositeBeam(model as CompositeBeam, out res);
            }
            else if (model is SteelBeam && ((SteelBeam)model).BeamType == BEAM_TYPE.PRIMARY)
            {
                ret = regenPrimarySteelBeam(model as SteelBeam, out res);
            }
            else if (model is SteelBeam && ((SteelBeam)model).BeamType == BEAM_TYPE.SECONDARY)
            {
                ret = regenSecondarySteelBeam(model as SteelBeam, out res);
            }


            // Rounding runs after every row has been added, so each table gets the same formatting
            // whichever regen method built it.
            _convertTable(ret);

            m_view.ChecksList = ret;

        }

        /// <summary>
        /// Rewrites every value cell that parses as a number in the current culture. The cell is
        /// rounded to Geometry._Decimals_Ratios_Tolerance decimal places and written back with
        /// ToString. Cells holding pass/fail text or a combination name fail to parse and stay as
        /// they are. The parse uses the current culture and so does the write-back, so the decimal
        /// separator stays consistent.
        /// </summary>
        private void _convertTable(DataSetChecksResults.tblCheckResultDataTable dataTable)
        {
            double dd = 0;
            bool hd = false;

            foreach (DataSetChecksResults.tblCheckResultRow r in dataTable.Rows)
            {
                dd = 0;
                // Reset before each parse so a failed parse cannot carry over the previous row's
                // number; hd alone decides whether the cell is rewritten.
                hd = Double.TryParse(r.value, System.Globalization.NumberStyles.Float,
                    System.Globalization.NumberFormatInfo.CurrentInfo, out dd);

                if (hd)
                {
                    dd = Math.Round(dd, Geometry._Decimals_Ratios_Tolerance);
                    r.value = dd.ToString();
                }
            }

        }

        /// <summary>
        /// The concrete-design regen methods each create an empty table and delegate to their add
        /// method, which also computes the overall pass flag.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenShearWall(ShearWall wall, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = addSWD_Res_to_dataTable(table, wall.Name);
            return table;
        }

        private DataSetChecksResults.tblCheckResultDataTable regenStripFoundation(StripFoundation strip, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = addSFD_Res_to_dataTable(table, strip.Name);
            return table;
        }

        private DataSetChecksResults.tblCheckResultDataTable regenConcreteColumn(ConcreteColumn col, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = addCCD_Res_to_dataTable(table, col.Name);
            return table;
        }

        private DataSetChecksResults.tblCheckResultDataTable regenBaseElement(BaseElement bel, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = addBED_Res_to_dataTable(table, bel.Name);
            return table;
        }

        /// <summary>
        /// Secondary steel beams show stand-alone member-design results, including the N and Q
        /// forces.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenSecondarySteelBeam(SteelBeam steelBeam, out bool res)
        {
            //add force results for member design to secondary steel beams
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = addStdAloneInstantRes_to_dataTable(table, steelBeam.Name);
            return table;
        }

        /// <summary>
        /// Primary steel beams show linked instant member-design results, which are only added when
        /// i_facade reports them current.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenPrimarySteelBeam(SteelBeam steelBeam, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table, steelBeam.Name);
            return table;
        }


        /// <summary>
        /// Chooses the result source by re-checking CanRunBeam_WithUserXtras: composite results
        /// when the beam can run with user extras, otherwise stand-alone member design. This relies
        /// on _intialize having created both c_facade and s_facade for secondary composite beams.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenSecondaryCompositeBeam(CompositeBeam compositeBeam, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            BuildingShell.Elements.CompositeBeamManager manager = new BuildingShell.Elements.CompositeBeamManager(m_construction, compositeBeam);

            if (manager.CanRunBeam_WithUserXtras(true))
            {
                res = addCBRes_to_dataTable(table, compositeBeam);
            }
            else
            {
                res = addStdAloneInstantRes_to_dataTable(table, compositeBeam.Name);
            }

            return table;
        }


        /// <summary>
        /// Adds the strip foundation rows: an optional soil check, then an optional design block
        /// whose overall design row is followed by web bending, optional flange bending, web shear
        /// and flange shear. The result is true only if results are current and every added check
        /// passes; with stale results no rows are added and false is returned.
        /// </summary>
        private bool addSFD_Res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesignRes_Facade ln_facade =
                stripFoundation_facade;

            bool res = false;

            // Stale results add no rows, so the view gets an empty table.
            if (ln_facade.ResultsAreCurrent)
            {
                res = true;

                bool ares = true;

                // The soil check row appears only if the facade has soil results; when it does
                // not, it cannot affect the overall result.
                if (ln_facade.HasSoilRes)
                {
                    ares = ln_facade.GetResult_Soil();

                    dataTable.Rows.Add(new object[] {
                strSFD_soilCheck,
                _bool_to_str(ares),
                ares
            });

                    // Same as res = res && ares, but the check and its row are always produced.
                    // For example, checks true, false, true move res from true to false and it
                    // stays false.
                    res = (!res) ? false : ares;
                }

                if (ln_facade.HasDesignRes)
                {
                    // A blank row with empty label and value separates the design checks from the
                    // soil check above; its true flag keeps it from showing as a failure.
                    dataTable.Rows.Add(new object[] { "", "", true, false });
                    ares = ln_facade.GetResult_Design();

                    dataTable.Rows.Add(new object[] {
                strSFD_designCheck,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    ares = ln_facade.GetResult_Design_Bending_Web();

                    dataTable.Rows.Add(new object[] {
                strSFD_bendingCheck_web,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    // Flange bending is reported only if the facade has flange bending results,
                    // while both shear rows are always added within the design block.
                    if (ln_facade.HasDesignRes_Flange_Bending)
                    {
                        ares = ln_facade.GetResult_Design_Bending_Flange();

                        dataTable.Rows.Add(new object[] {
                   strSFD_bendingCheck_flange,
                    _bool_to_str(ares),
                ares
                });

                        res = (!res) ? false : ares;

                    }

                    ares = ln_facade.GetResult_Design_Shear_Web();

                    dataTable.Rows.Add(new object[] {
                strSFD_shearCheck_web,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    ares = ln_facade.GetResult_Design_Shear_Flange();

                    dataTable.Rows.Add(new object[] {
                strSFD_shearCheck_flange,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;
                }
            }

            return res;
        }

        /// <summary>
        /// Adds the base element rows: optional balance, sliding and soil-footing checks, then an
        /// optional design block with overall design, bending, shearing and drilling. It returns
        /// true only when results are current and every row added passes.
        /// </summary>
        private bool addBED_Res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseElementsDesignRes_Facade ln_facade =
                baseElements_facade;

            bool res = false;

            if (ln_facade.ResultsAreCurrent)
            {
                res = true;

                bool ares = true;


                // Each geotechnical check appears only if the facade holds that result, so the
                // table can have zero to three rows before the design block.
                if (ln_facade.HasBalanceRes)
                {
                    ares = ln_facade.GetResult_Balance();

                    dataTable.Rows.Add(new object[] {
                strBED_balance,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;
                }

                if (ln_facade.HasSlidingRes)
                {
                    ares = ln_facade.GetResult_Sliding();

                    dataTable.Rows.Add(new object[] {
                strBED_sliding,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;
                }

                if (ln_facade.HasSoilRes)
                {
                    ares = ln_facade.GetResult_SoilFooting();

                    dataTable.Rows.Add(new object[] {
                strBED_soil,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;
                }

                // The design block starts with the same blank separator row used for strip
                // foundations.
                if (ln_facade.HasDesignRes)
                {
                    dataTable.Rows.Add(new object[] { "", "", true, false });
                    ares = ln_facade.GetResult_Design();

                    dataTable.Rows.Add(new object[] {
                strBED_design,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    ares = ln_facade.GetResult_Bending();

                    dataTable.Rows.Add(new object[] {
                strBED_bending,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    ares = ln_facade.GetResult_Shearing();

                    dataTable.Rows.Add(new object[] {
                strBED_shear,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                    ares = ln_facade.GetResult_Drilling();

                    dataTable.Rows.Add(new object[] {
                strBED_drilling,
                _bool_to_str(ares),
                ares
            });

                    res = (!res) ? false : ares;

                }
            }

            return res;
        }

        /// <summary>
        /// Concrete columns always get exactly two rows, bending then shear, when results are
        /// current; otherwise the table is empty and the result is false.
        /// </summary>
        private bool addCCD_Res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Res_Facade ln_facade =
                CC_facade;

            bool res = false;

            if (ln_facade.ResultsAreCurrent)
            {
                res = true;

                bool ares = ln_facade.GetResult_Bending();

                dataTable.Rows.Add(new object[] {
                strCCD_bendingCheck,
                _bool_to_str(ares),
                ares
            });

                res = (!res) ? false : ares;

                ares = ln_facade.GetResult_Shear();

                dataTable.Rows.Add(new object[] {
                strCCD_shearCheck,
                _bool_to_str(ares),
                ares
            });

                res = (!res) ? false : ares;
            }

            return res;
        }

        /// <summary>
        /// Shear walls follow the same two-row bending-and-shear pattern as concrete columns, read
        /// from the shear wall facade.
        /// </summary>
        private bool addSWD_Res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
            BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesignRes_Facade ln_facade =
                shearWall_facade;

            bool res = false;

            if (ln_facade.ResultsAreCurrent)
            {
                res = true;

                bool ares = ln_facade.GetResult_Bending();

                dataTable.Rows.Add(new object[] {
                strSWD_bendingCheck,
                _bool_to_str(ares),
                ares
            });

                res = (!res) ? false : ares;

                ares = ln_facade.GetResult_Shear();

                dataTable.Rows.Add(new object[] {
                strSWD_shearCheck,
                _bool_to_str(ares),
                ares
            });

                res = (!res) ? false : ares;

            }

            return res;
        }


        /// <summary>
        /// Adds stand-alone member-design rows. First the section class, then eight ratio checks
        /// that pass at a value of 1.0 or less, then informative rows for N, Q and the load
        /// combination. Only the ratio checks affect the returned flag. The name parameter is not
        /// read, and s_facade must have been created by _intialize.
        /// </summary>
        private bool addStdAloneInstantRes_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {
                    
            bool rals = false;
            bool ares = false;

            if(s_facade.ResultsAreCurrent)
            {

                rals = true;

                
                // All rows come from this single result object, so each value belongs to the same
                // run.
                StandAloneMemberDesign.STD_MD_Result res = s_facade.GetCheckResult();

                // The section class is informative only, so its pass flag is fixed at true and it
                // does not change rals.
                dataTable.Rows.Add(new object[] {
                    strMD_Class,
                    res.Section_class,
                    true});

                // Ratios are utilisation values: 1.0 exactly passes, 1.02 fails. One failing ratio
                // makes the method return false, but every later row is still added.
                ares = res.Section_check_tension <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_tension,
                    res.Section_check_tension,
                    ares});

                ares = res.Section_check_N_M_V <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_n_m_v,
                    res.Section_check_N_M_V,
                    ares});

                ares = res.Section_check_shear_y <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_shear_y,
                    res.Section_check_shear_y,
                    ares});

                ares = res.Section_check_shear_z <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_shear_z,
                    res.Section_check_shear_z,
                    ares});

                ares = res.Section_check_bending_compression <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_bending_compression,
                    res.Section_check_bending_compression,
                    ares});

                ares = res.Member_check_result <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check,
                    res.Member_check_result,
                    ares});

                ares = res.Ltb_check_bending_compression <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_ltb_bending_compression,
                    res.Ltb_check_bending_compression,
                    ares});

                ares = res.Ltb_check_bending_tension <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_ltb_bending_tension,
                    res.Ltb_check_bending_tension,
                    ares});

                //this is a results table - we got the data from structural analysis
                ares = true;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_N,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.N),
                    ares});

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Q,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, res.Q),
                    ares});

                // Here the combination is shown by Name, while the linked member-design table uses
                // DisplayName.
                dataTable.Rows.Add(new object[] {
                    strMD_Combination,
                    res.Combination.Name,
                    ares});
                 



            }
            
            return rals;
        }

        /// <summary>
        /// Adds linked member-design rows only when i_facade is current, and otherwise returns
        /// false with the table untouched. The name parameter is not read.
        /// </summary>
        private bool add_linked_instant_res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, string name)
        {            
            if (i_facade.ResultsAreCurrent)
            {
                return _add_linked_instant_res_to_dataTable(dataTable, i_facade);
            }

            return false;
        }

        /// <summary>
        /// Adds the linked member-design rows for the facade given, without checking currency, so
        /// callers must check ResultsAreCurrent first. The layout matches the stand-alone table for
        /// class and the eight ratios. After them come design forces Nsd, Vysd, Vzsd, moments Mysd,
        /// Mzsd and the combination.
        /// </summary>
        private bool _add_linked_instant_res_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, BuildingShell.RunAnalysis.MD.Linked.InstantMDResFacade instant_facade)
        {
            // Starts true because the caller has already confirmed current results; only the ratio
            // checks can turn it false.
            bool rals = true;
            bool ares = false;

                InstantMemberDesign.MD_Result ares_mr = instant_facade.GetCheckResult();

                dataTable.Rows.Add(new object[] {
                    strMD_Class,
                    ares_mr.Section_class,
                    true});

                ares = ares_mr.Section_check_tension <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_tension,
                    ares_mr.Section_check_tension,
                    ares});

                ares = ares_mr.Section_check_N_M_V <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_n_m_v,
                    ares_mr.Section_check_N_M_V,
                    ares});

                ares = ares_mr.Section_check_shear_y <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_shear_y,
                    ares_mr.Section_check_shear_y,
                    ares});

                ares = ares_mr.Section_check_shear_z <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_shear_z,
                    ares_mr.Section_check_shear_z,
                    ares});

                ares = ares_mr.Section_check_bending_compression <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_section_check_bending_compression,
                    ares_mr.Section_check_bending_compression,
                    ares});

                ares = ares_mr.Member_check_result <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check,
                    ares_mr.Member_check_result,
                    ares});

                ares = ares_mr.Ltb_check_bending_compression <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_ltb_bending_compression,
                    ares_mr.Ltb_check_bending_compression,
                    ares});

                ares = ares_mr.Ltb_check_bending_tension <= 1.0;

                rals   = (!rals)  ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_ltb_bending_tension,
                    ares_mr.Ltb_check_bending_tension,
                    ares});

                // The force, moment and combination rows are informational, so they are flagged as
                // passing and left out of rals.
                ares = true;

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Nsd,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, ares_mr.Nsd),
                    ares});

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Vysd,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, ares_mr.Vysd),
                    ares});

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Vzsd,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, ares_mr.Vzsd),
                    ares});

                // Moments are converted with the moment unit and the preceding forces with the
                // force unit, so each shows in the user's current display units.
                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Mysd,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, ares_mr.Mysd),
                    ares});

                dataTable.Rows.Add(new object[] {
                    strMD_member_check_Mzsd,
                    CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, ares_mr.Mzsd),
                    ares});

                dataTable.Rows.Add(new object[] {
                    strMD_Combination,
                    ares_mr.Combination.DisplayName,
                    ares});
                 

            return rals;
        }

        /// <summary>
        /// Shows composite beam results for a primary beam that can run with user extras, adding a
        /// seismic section of linked member-design results when those are current. Otherwise only
        /// the linked member-design results are shown. This relies on _intialize having created
        /// both c_facade and i_facade for primary composite beams.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenPrimaryCompositeBeam(CompositeBeam compositeBeam, out bool res)
        {            
            res = false;
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();

            BuildingShell.Elements.CompositeBeamManager manager = new BuildingShell.Elements.CompositeBeamManager(m_construction, compositeBeam);

            if (manager.CanRunBeam_WithUserXtras(true))
            {

                res = addCBRes_to_dataTable(table, compositeBeam);
                // When member-design results are stale, only the composite section is shown and
                // res depends on it alone. This matches _intialize when ShouldHave is false.
                if (i_facade.ResultsAreCurrent)
                {
                    //here we should add seismic results
                    table.Rows.Add(new object[4] {
                                strCBeam_SeismicRes,
                                "",
                                true,
                                false} );

                    // The combined result passes only if both the composite checks and the seismic
                    // member-design checks pass.
                    bool gc = _add_linked_instant_res_to_dataTable(table, i_facade);
                    res = (res) ? gc : false;
                }

            }
            else
            {

                // Without user extras, the composite checks do not apply and the table holds only
                // linked member-design rows.
                res = add_linked_instant_res_to_dataTable(table, compositeBeam.Name);
                
            }

            return table;
        }


        /// <summary>
        /// Adds composite beam rows in a fixed order, and the result is true only when every check
        /// added passes. The order is: construction deformation and LTB, mixed deformation,
        /// bending-and-shear and LTB, reinforcement, connector resistance, connector counts,
        /// connector geometry, then fire checks if present. Stale results add no rows and return
        /// false.
        /// </summary>
        private bool addCBRes_to_dataTable(PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable dataTable, CompositeBeam compositeBeam)
        {
            bool res = false;
            if (c_facade.ResultsAreCurrent)
            {

                res = true;


                bool ares = false;
                // c_facade is typed as the composite interface; the cast gives access to the
                // beam-specific result getters.
                BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade ln_facade =
                    c_facade as BuildingShell.RunAnalysis.Run.CompBeam.CompositeBeamResFacade;


                // Each result of this kind passes when Result does not exceed its Limit, and the
                // Result value itself is shown.
                EC4CompositeProc.EC4_Result minMaxRes;
                minMaxRes = ln_facade.GetMaxDeformationConstructionResults();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                res = (!res) ? false : ares; ;

                dataTable.Rows.Add(new object[] {
                    strCBeam_DeformationConstr,
                    minMaxRes.Result,
                    ares});

                minMaxRes = ln_facade.GetMaxLTBConstructionResults();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                res = (!res) ? false : ares; ;

                dataTable.Rows.Add(new object[] {
                    strCBeam_LTBConstr,
                    minMaxRes.Result,
                    ares});


                minMaxRes = ln_facade.GetMaxDeformationMixteResults();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                res = (!res) ? false : ares; ;

                dataTable.Rows.Add(new object[] {
                    strCBeam_DeformationMixte,
                    minMaxRes.Result,
                    ares});


                EC4CompositeProc.EC4_BeamBendingAndShearResult maxBSResult;
                Double maxBSRes;
                maxBSResult = ln_facade.GetMaxBendingAndShearResults();
                // The larger of Kappa and Delta is compared with the limit and shown. For example,
                // Kappa 0.7 and Delta 0.9 with limit 1 show 0.9 and pass.
                maxBSRes = Math.Max(maxBSResult.Kappa,
                                    maxBSResult.Delta);
                ares = maxBSRes <= maxBSResult.Limit;
                res = (!res) ? false : ares;

                dataTable.Rows.Add(new object[] {
                    strBendingAndShearMixte,
                    maxBSRes,
                    ares});


                minMaxRes = ln_facade.GetMaxLTBMixteResults();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                res = (!res) ? false : ares; ;

                dataTable.Rows.Add(new object[] {
                    strCBeam_LTBMixte,
                    minMaxRes.Result,
                    ares});


                // The reinforcement ratio is needed divided by existing reinforcement. For
                // example, 3.2 needed over 4.0 existing gives 0.8 and passes.
                EC4CompositeProc.EC4_CrackCheck minMaxMdLongRes;
                minMaxMdLongRes = ln_facade.GetMaxReinforcementsResistanceResults();
                // No existing reinforcement would mean dividing by zero or a negative amount, so
                // the check is recorded as failed with the fail text as its value.
                if (minMaxMdLongRes.Existent_reinf > 0)
                {
                    double mdret = minMaxMdLongRes.Needed_reinf / minMaxMdLongRes.Existent_reinf;
                    ares = mdret <= 1;
                    res = (!res) ? false : ares;

                    // Rows of five values fill two more columns after the pass flag; every
                    // five-value row here uses true and false for them.
                    dataTable.Rows.Add(new object[5] {
                                strCBeam_Reinforcement,
                                mdret ,                                
                                ares,
                                true,
                                false});

                }
                else
                {
                    res = false;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_Reinforcement,
                                strFail ,                                
                                false,
                                true,
                                false});
                }


                EC4CompositeProc.EC4_Result minMaxConResRes;
                minMaxConResRes = ln_facade.GetMaxConnectorsResults();

                bool stop = false;

                // A missing connector result is recorded as a failure rather than dereferenced;
                // stop then skips the row that would read its fields.
                if (minMaxConResRes == null)
                {
                    ares = false;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_AABBConnectors,
                                strFail ,                                
                                false,
                                true,
                                false});
                    stop = true;
                }

                if (!stop)
                {
                    ares = minMaxConResRes.Result <= minMaxConResRes.Limit;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_AABBConnectors,
                                minMaxConResRes.Result ,                                
                                ares,
                                true,
                                false});

                }


                EC4CompositeProc.EC4_ConnectorCheck minMaxConCheckRes;
                minMaxConCheckRes = ln_facade.GetMaxConnectorsCheckResults();

                // Connector counts are compared with the user's number of connectors. A null
                // result or a user count of zero or less gives one failed row instead of two
                // ratios.
                if (minMaxConCheckRes != null && minMaxConCheckRes.User > 0)
                {


                    // For example, 18 needed against 20 user connectors gives 0.9 and passes. The
                    // second ratio repeats this with Needed1.
                    double cncRes = minMaxConCheckRes.Needed / minMaxConCheckRes.User;
                    ares = cncRes <= 1;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_Connectors,
                                cncRes,                                
                                ares,
                                true,
                                false});


                    cncRes = minMaxConCheckRes.Needed1 / minMaxConCheckRes.User;
                    ares = cncRes <= 1;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_Connectors1,
                                cncRes,                                
                                ares,
                                true,
                                false});
                }
                else
                {
                    res = false;

                    dataTable.Rows.Add(new object[5] {
                                strCBeam_Connectors,
                                strFail,                                
                                false,
                                true,
                                false});
                }


                IList<EC4CompositeProc.EC4_GeomConnectorCheck> minMaxGeConCheckRes;
                minMaxGeConCheckRes = ln_facade.GetGeomConnectorChecks();

                bool gebr = true;

                // An empty geometric-check list counts as a failure, so a beam with no geometric
                // connector results cannot pass this row.
                if (minMaxGeConCheckRes.Count == 0)
                {
                    gebr = false;
                    res = false;
                }

                // The first failing geometric check is enough to fail the row and the overall
                // result, so the loop stops there.
                foreach (EC4CompositeProc.EC4_GeomConnectorCheck gec in minMaxGeConCheckRes)
                {
                    if (!gec.Pass)
                    {
                        gebr = false;
                        res = false;
                        break;
                    }
                }

                // Geometric checks collapse to a single row shown as pass or fail text, not as a
                // ratio.
                dataTable.Rows.Add(new object[5] {
                                strCBeam_GeomConnectors,
                                _bool_to_str(gebr),                                
                                gebr,
                                true,
                                false});


                // Fire checks are added only when the facade reports fire results, using the same
                // rules as the normal-temperature checks above.
                if (ln_facade.HasFire())
                {

                    maxBSResult = ln_facade.GetFireMaxBendingAndShearResults();
                    maxBSRes = Math.Max(maxBSResult.Kappa,
                                        maxBSResult.Delta);
                    ares = maxBSRes <= maxBSResult.Limit;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[] {
                    strCBeam_FireBendingAndShear,
                    maxBSRes,
                    ares});

                    minMaxConCheckRes = ln_facade.GetFireMaxConnectorsCheckResults();
                    // Fire connector rows have three values, unlike the five-value connector rows
                    // above; a user count of zero or less gives one failed row.
                    if (minMaxConCheckRes.User > 0)
                    {


                        double cncRes = minMaxConCheckRes.Needed / minMaxConCheckRes.User;
                        ares = cncRes <= 1;
                        res = (!res) ? false : ares;

                        dataTable.Rows.Add(new object[3] {
                                    strCBeam_FireConnectors,
                                    cncRes,                                
                                    ares});


                        cncRes = minMaxConCheckRes.Needed1 / minMaxConCheckRes.User;
                        ares = cncRes <= 1;
                        res = (!res) ? false : ares;

                        dataTable.Rows.Add(new object[3] {
                                    strCBeam_FireConnectors1,
                                    cncRes,                                
                                    ares});
                    }
                    else
                    {
                        res = false;

                        dataTable.Rows.Add(new object[3] {
                                    strCBeam_FireConnectors,
                                    strFail,                                
                                    false});
                    }


                    // Fire LTB uses the usual Result-not-above-Limit rule.
                    minMaxRes = ln_facade.GetFireMaxLTBMixteResults();
                    ares = minMaxRes.Result <= minMaxRes.Limit;
                    res = (!res) ? false : ares;

                    dataTable.Rows.Add(new object[] {
                    strCBeam_FireLTB,
                    minMaxRes.Result,
                    ares});

                }

            }
            

            return res;
        }

        /// <summary>
        /// Builds the composite slab rows when the slab results are current. The order is:
        /// construction bending and deformation, mixed bending-and-shear, deformation and
        /// longitudinal shear, reinforcement checks, then an optional fire check. The result is
        /// true only if every added check passes. Stale results give an empty table and false.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenCompositeSlab(CompositeSlab cs, out bool res)
        {
            // The slab's section is looked up by Section_ID and cast to the composite slab section
            // type. Its flags decide which reinforcement-dimension rows appear.
            BuildingStruct.Section.CompositeSlabSectionType ctyp =
            (BuildingStruct.Section.CompositeSlabSectionType)m_construction.Sections[cs.Section_ID];

            bool hasReinfLong1 = ctyp.HasReinfLong1;
            bool hasReinfLong2 = ctyp.HasReinfLong2;
            bool hasReinfLong3 = ctyp.HasReinfLong3;

            bool hasReinfTrans1 = ctyp.HasReinfTrans1;
            bool hasReinfTrans2 = ctyp.HasReinfTrans2;
            

            res = false;

            bool br = false;

            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
                        
            // br stays false when results are stale, so res is false and the table stays empty.
            if (c_facade.ResultsAreCurrent)
            {
                br = true;
                bool ares = false;
                BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade ln_facade =
                    c_facade as BuildingShell.RunAnalysis.Run.CompSlab.CompositeSlabResFacade;

                EC4CompositeProc.EC4_Result minMaxRes;
                minMaxRes = ln_facade.GetMaxBendingResConstruction();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                br = (!br) ? false : ares; ;

                table.Rows.Add(new object[] {
                    strCSlab_BendingResConstruction,
                    minMaxRes.Result,
                    ares});

                minMaxRes = ln_facade.GetMaxDeformationResConstruction();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                br = (!br) ? false : ares; ;

                table.Rows.Add(new object[] {
                    strCSlab_DeformationResConstruction,
                    minMaxRes.Result,
                    ares});

                EC4CompositeProc.EC4_SlabBendingAndShearResult maxBSResult;
                Double maxBSRes;
                maxBSResult = ln_facade.GetMaxBendingAndShearResMixte();
                maxBSRes = Math.Max(maxBSResult.Kappa,
                                    maxBSResult.Delta);
                ares = maxBSRes <= maxBSResult.Limit;
                br = (!br) ? false : ares;

                table.Rows.Add(new object[] {
                    strBendingAndShearMixte,
                    maxBSRes,
                    ares});

                minMaxRes = ln_facade.GetMaxDeformationResMixte();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                br = (!br) ? false : ares; ;

                table.Rows.Add(new object[] {
                    strCSlab_DeformationResMixte,
                    minMaxRes.Result,
                    ares});

                minMaxRes = ln_facade.GetMaxLongShearResMixte();
                ares = minMaxRes.Result <= minMaxRes.Limit;
                br = (!br) ? false : ares; ;

                table.Rows.Add(new object[] {
                    strCSlab_LonShearResMixte,
                    minMaxRes.Result,
                    ares});

                EC4CompositeProc.EC4_ReinforcementsResult minMaxMdLongRes;
                minMaxMdLongRes = ln_facade.GetWorseReinforcementRes();

                // A dimension row is added only for a reinforcement layer the section actually
                // has, so an absent layer neither shows nor fails.
                if (hasReinfLong1)
                {
                    ares = minMaxMdLongRes.Long1_dimensions_ok;
                    br = (!br) ? false : ares;

                    table.Rows.Add(new object[5] {
                                strCSlab_ReinfLong1,
                                _bool_to_str(minMaxMdLongRes.Long1_dimensions_ok),
                                ares,
                                true,
                                false});
                }

                if (hasReinfLong2)
                {
                    ares = minMaxMdLongRes.Long2_dimensions_ok;
                    br = (!br) ? false : ares;

                    table.Rows.Add(new object[5] {
                                strCSlab_ReinfLong2,
                                _bool_to_str(minMaxMdLongRes.Long2_dimensions_ok),
                                ares,
                                true,
                                false});
                }

                if (hasReinfTrans1)
                {
                    ares = minMaxMdLongRes.Trans1_dimensions_ok;
                    br = (!br) ? false : ares;

                    table.Rows.Add(new object[5] {
                                strCSlab_ReinfTrans1,
                                _bool_to_str(minMaxMdLongRes.Trans1_dimensions_ok),
                                ares,
                                true,
                                false});



                }

                if (hasReinfTrans2)
                {
                    ares = minMaxMdLongRes.Trans2_dimensions_ok ;
                    br = (!br) ? false : ares;

                    table.Rows.Add(new object[5] {
                                strCSlab_ReinfTrans2,
                                _bool_to_str(minMaxMdLongRes.Trans2_dimensions_ok),
                                ares,
                                true,
                                false});


                }

                // The longitudinal and transverse percentage checks are always added, whatever
                // layers the section has.
                ares = minMaxMdLongRes.Long_percentage_ok;
                br = (!br) ? false : ares;

                table.Rows.Add(new object[5] {
                            strCSlab_ReinfLongPercentage,
                            _bool_to_str(minMaxMdLongRes.Long_percentage_ok),
                            ares,
                            true,
                            false});

                ares = minMaxMdLongRes.Trans_percentage_ok;
                br = (!br) ? false : ares;

                table.Rows.Add(new object[5] {
                            strCSlab_ReinfTransPercentage,
                            _bool_to_str(minMaxMdLongRes.Trans_percentage_ok),
                            ares,
                            true,
                            false});


                // The fire row reports only whether the worst fire result's geometry is
                // acceptable, as pass or fail text.
                if (ln_facade.HasFire())
                {
                    EC4CompositeProc.EC4_FireResult minMaxFireRes;
                    minMaxFireRes = ln_facade.GetWorseFireRes();

                    ares = minMaxFireRes.GeometryOk;
                    br = (!br) ? false : ares;

                    table.Rows.Add(new object[3] {
                                strCSlab_FireRes,
                                _bool_to_str(minMaxFireRes.GeometryOk),
                                ares});
                }
            }

            // The table is returned even when the checks fail; res only carries the overall
            // verdict.
            res = br;
            return table;
        }

        /// <summary>
        /// Steel columns and bracing both use the linked member-design table, which is filled only
        /// when i_facade is current.
        /// </summary>
        private DataSetChecksResults.tblCheckResultDataTable regenSteelColumn(BuildingApp.BuildingStruct.Creature.Linear.SteelColumn steelColumn, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table, steelColumn.Name);
            return table;
        }

        private DataSetChecksResults.tblCheckResultDataTable regenBracing(Bracing bracing, out bool res)
        {
            PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable table = new PassiveView.Results.DataSetChecksResults.tblCheckResultDataTable();
            res = add_linked_instant_res_to_dataTable(table, bracing.Name);
            return table;
        }

        /// <summary>
        /// Turns a check outcome into the localized pass or fail label loaded in InitResStrings.
        /// </summary>
        private string _bool_to_str(bool p)
        {
            if (p)
                return strPass;

            return strFail;
        }

        /// <summary>
        /// Raised when the view is disposed, after the unit-change subscription has been removed.
        /// </summary>
        public event EventHandler Disposed;
    }
}
