/*
 * Builds and shows a results table for a list of foundation base elements and keeps it in step
 * with the user's selection and unit settings. When the view raises Loaded, the presenter hands
 * __init to a ThreadedHndlr; __init creates one design-results facade per element id and calls
 * regenerateDataSet. regenerateDataSet turns each element's verification results into a
 * DataSetConcrete_BE_Results, giving one summary row per element and many detail rows, and pushes
 * it to the view. Unit changes rebuild the table, but a change that arrives before the run
 * finishes is held in m_units_change_pending and replayed in hndlr_OnFinished. Selecting an
 * element forwards the request to the request manager and redraws that element's result object in
 * the view's draw area; a flag stops the selection echo from re-entering.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Results;
using PassiveView.Results;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using Orchestrator;
using PassiveView.Sections;
using PassiveView.Workplane;
using BuildingMath;
using PassiveView;
using BuildingShell;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.ConcreteDesign.BaseElements;
using ConcreteDesigner;
using BuildingStruct;
using BuildingStruct.Section;
using ConcreteDesigner.BaseElements;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Presenter behind IBE_ResultsVco. It depends on __init having filled m_run_dic and m_res_dic
    /// before regenerateDataSet or _Redraw run, since both index those dictionaries by element id
    /// without checking.
    /// </summary>
    public class BE_ResultsPresenter : IBE_ResultsPresenter
    {
        #region Private fields


        /// <summary>
        /// Source of the element lookups done through Info, of the successfully run results passed
        /// into the design model, and of the resource access held in m_RM.
        /// </summary>
        private Construction m_construction;
        /// <summary>
        /// Used both to build the design model in __init and to publish selections from the
        /// SelectedItem setter.
        /// </summary>
        private IRequestManager m_reqman;
        private Resourcer m_RM;
        /// <summary>
        /// Runs __init and raises OnFinished, which reopens the view and applies any held unit
        /// change.
        /// </summary>
        private ThreadedHndlr hndlr;
        /// <summary>
        /// Element ids in display order. Every table and dictionary here is keyed by these ids, and
        /// the first one becomes the initial selection.
        /// </summary>
        private List<string> m_elem_list;

        private IBE_ResultsVco m_view;
        /// <summary>
        /// One design-results facade per element id; its ResultsAreCurrent and Get_All_Pass feed
        /// the summary row.
        /// </summary>
        private IDictionary<string, BaseElementsDesignRes_Facade> m_run_dic;
        /// <summary>
        /// Result object per element id, from Get_Res_Data. regenerateDataSet casts it to
        /// BE_Design_Object, and _Redraw draws it only when it implements IVisitorHost.
        /// </summary>
        private IDictionary<string, object> m_res_dic;

        /// <summary>
        /// Replaced by a fresh data set on every regenerateDataSet call; the row helpers below
        /// always write into the current instance.
        /// </summary>
        private DataSetConcrete_BE_Results m_dataSet;
        /// <summary>
        /// True only while the SelectedItem setter runs, so a selection event raised back from the
        /// view during that time is ignored and does not recurse.
        /// </summary>
        private bool i_am_rsponsible;
        private string m_sel_name;
        /// <summary>
        /// False from _initialize until hndlr_OnFinished; while false, unit changes are held back
        /// instead of rebuilding the table.
        /// </summary>
        private bool m_results_ready;
        /// <summary>
        /// Set when units change during a run, so the table is rebuilt once the run finishes.
        /// </summary>
        private bool m_units_change_pending;

        #endregion

        #region Strings

        /// <summary>
        /// The English texts below are only initial values; InitStrings, called from the
        /// constructor, replaces each one with the matching resource string.
        /// </summary>
        private string m_str_GeomEntry = "Geometrical Information";
        private string m_str_BaseCheckEntry = "Base Checks";
        private string m_str_SoilCheckEntry = "Soil Checks";
        private string m_str_DesignCheckEntry = "Design Checks";

        private string m_str_FootingVolume = "Footing Volume";
        private string m_str_SoilVolume = "Soil Volume";
        private string m_str_kmax = "k max";
        private string m_str_lyMin = "ly min";
        private string m_str_lzMin = "lz min";
        private string m_str_hfMin = "hf min";
        private string m_str_hMin = "hpyramid min";
        private string m_str_diamMin = "min diameter";
        private string m_str_diamMax = "max diameter";
        private string m_str_distMin = "min distance";
        private string m_str_distMax = "max distance";
        private string m_str_As_1_Min = "As1 min";
        private string m_str_As_1_Max = "As1 max";
        private string m_str_As_2_Min = "As2 min";
        private string m_str_As_2_Max = "As2 max";

        private string m_str_balance_check_pass = "Balance Check Pass";
        private string m_str_balance_check_eak_pass = "Balance Check EAK Pass";
        private string m_str_balance_check_stability_pass = "Balance Check Stability Pass";

        private string m_str_sliding_pass = "Sliding Pass";

        private string m_str_soil_check_pass = "Soil Check Pass";
        private string m_str_soil_check_contact_area_pass = "Soil Check-Contact Area Pass";
        private string m_str_soil_check_strains_acceptable = "Soil Check-Strains Acceptable";
        private string m_str_soil_check_rnd_pass = "Soil Check-RNd Pass";
        private string m_str_soil_check_eccentricities_pass = "Soil Check-Eccentricities Pass";

        private string m_str_design_pass = "Design Pass";
        private string m_str_sd_check_contact_area_pass = "Soil for Design Check - Contact Area Pass";
        private string m_str_sd_check_eak_eccentricities_pass = "Soil for Design Check - Eccentricities EAK Pass";
        private string m_str_sd_check_max_stress_pass = "Soil for Design Check - Max Stress Criterion Pass";
        private string m_str_sd_check_strains_pass = "Soil for Design Check - Strains Acceptable";

        private string m_str_bending_pass = "Bending Pass";
        private string m_str_shearing_pass = "Shearing Pass";
        private string m_str_drilling_pass = "Drilling Pass";

        private string m_str_bending_As_1 = "Bending As 1";
        private string m_str_bending_Diam_1 = "Bending Diameter 1";
        private string m_str_bending_Dist_1 = "Bending Distance 1";
        private string m_str_bending_NumBars_1 = "Bending Number of Bars 1";
        private string m_str_bending_density_1 = "Bending Density 1";

        private string m_str_bending_As_2 = "Bending As 2";
        private string m_str_bending_Diam_2 = "Bending Diameter 2";
        private string m_str_bending_Dist_2 = "Bending Distance 2";
        private string m_str_bending_NumBars_2 = "Bending Number of Bars 2";
        private string m_str_bending_density_2 = "Bending Density 2";

        private string m_str_shearing_Vrd_1_A_pass = "Shearing Vrd1 1A Pass";
        private string m_str_shearing_Vrd_1_B_pass = "Shearing Vrd1 1B Pass";
        private string m_str_shearing_Vrd_2_A_pass = "Shearing Vrd1 2A Pass";
        private string m_str_shearing_Vrd_2_B_pass = "Shearing Vrd1 2B Pass";

        private string m_str_shearing_Vrd_1_A_pass_EC = "Shearing Vrd,c 1A Pass";
        private string m_str_shearing_Vrd_1_B_pass_EC = "Shearing Vrd,c 1B Pass";
        private string m_str_shearing_Vrd_2_A_pass_EC = "Shearing Vrd,c 2A Pass";
        private string m_str_shearing_Vrd_2_B_pass_EC = "Shearing Vrd,c 2B Pass";

        private string m_str_drilling_design_needed = "Drilling Check Required";
        private string m_str_drilling_vrd1_pass = "Drilling Vrd1 Pass";
        private string m_str_drilling_vrd2_pass = "Drilling Vrd2 Pass";

        private string m_str_drilling_vrd1_pass_EC = "Drilling Vrd,c Pass";
        private string m_str_drilling_vrd2_pass_EC = "Drilling Vrd,max Pass";

        private string m_str_Asw = "Asw";

        /// <summary>
        /// Success and failure label the pass/fail check rows, while True and False label the rows
        /// that report a plain fact, as chosen by _convert.
        /// </summary>
        private string m_str_suc = "Success";
        private string m_str_fail = "Failure";
        private string m_str_true = "True";
        private string m_str_false = "False";

        /// <summary>
        /// Label for the rows that name the load behind a required reinforcement value.
        /// </summary>
        private string m_str_lc = "Load";


        #endregion

        #region Constructor

        /// <summary>
        /// The presenter wires itself to the view at construction, but no results are computed
        /// until the view raises Loaded.
        /// </summary>
        public BE_ResultsPresenter(IBE_ResultsVco view, Construction construction, IRequestManager rman, List<string> _elem_list)
        {
            m_elem_list = _elem_list;
            m_reqman = rman;
            // m_RM must be set before InitStrings, which reads every label from it.
            m_RM = construction.Mediator.ResourcesAccess;

            m_view = view;
            m_construction = construction;

            // InitViewBindings needs m_view already assigned, and InitStrings needs m_RM, so the
            // assignments above must come first.
            InitStrings();
            InitViewBindings();
            InitUnits();

            // The finished handler is attached here, before any Loaded event can start a run
            // through _initialize.
            hndlr = new ThreadedHndlr();
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);

            // Installs the draw-area visitor that _Redraw later relies on when it sets a result
            // object as the draw source.
            m_view.DrawArea.Visitor = VisitorFactory.GenerateConcrete_ResVisitor(m_view.DrawArea, construction.Informer);
        }

        #endregion

        /// <summary>
        /// Subscribes to the global unit-change event; m_view_Disposed removes the same handler
        /// again.
        /// </summary>
        private void InitUnits()
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }

        #region View Bindings

        /// <summary>
        /// Hooks the view's lifecycle, selection and measuring events. The draw-area events drive
        /// the measuring text in m_view.Info.
        /// </summary>
        private void InitViewBindings()
        {            
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);

            m_view.DrawArea.OnDrawLineChanged += new OnDrawLineChangedHandler(DrawArea_OnDrawLineChanged);
            m_view.DrawArea.OnDrawNodeChanged += new OnDrawNodeChangedHandler(DrawArea_OnDrawNodeChanged);

            m_view.DrawArea.OnModeChanged += new EventHandler(DrawArea_OnModeChanged);            
        }

        /// <summary>
        /// Clears the measuring text whenever the draw area switches mode, so a stale measurement
        /// is not left on screen.
        /// </summary>
        void DrawArea_OnModeChanged(object sender, EventArgs e)
        {
            m_view.Info = "";
        }

        /// <summary>
        /// Reports the first point of a measurement. A null point means no start has been chosen
        /// yet, so the prompt asks for one.
        /// </summary>
        void DrawArea_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
        {
            Vector p = args.point;
            int decimals = 2;
            string infostring = "";

            // Each coordinate is converted from internal to display length units and rounded to
            // two places; an internal X that converts to 1.2345 is shown as 1.23.
            if (p != null)
            {
                double x = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.X), decimals);
                double y = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Y), decimals);
                double z = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Z), decimals);

                string pointText = "x = " + x + " , y = " + y + " , z = " + z;
                string configstring = m_RM.GetResourceString("INFO_SELECT_END_POINT");
                // Falls back to built-in English text when the resource lookup yields null; the
                // {0} slot receives the joined coordinate text.
                if (configstring == null) configstring = "Selected point at {0}. Select end point.";
                infostring = String.Format(configstring, pointText);

            }
            else
            {
                // Same null fallback for the prompt that asks for a start point.
                infostring = m_RM.GetResourceString("INFO_SELECT_START_POINT");
                if (infostring == null) infostring = "Select a measurement start point.";
            }
            m_view.Info = infostring;
        }

        /// <summary>
        /// Reports a finished measurement. Without both end points the info text is cleared.
        /// </summary>
        void DrawArea_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
        {
            Vector p1 = args.start;
            Vector p2 = args.end;
            string infostring = "";

            if (p1 != null && p2 != null)
            {
                // The distance is the length of the difference vector, converted to display length
                // units and rounded to two decimals, like the coordinates.
                Vector p3 = p2 - p1;

                int decimals = 2;
                double distance = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p3.Length()), decimals);

                double sx = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p1.X), decimals);
                double sy = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p1.Y), decimals);
                double sz = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p1.Z), decimals);

                double ex = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p2.X), decimals);
                double ey = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p2.Y), decimals);
                double ez = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p2.Z), decimals);


                string start = m_RM.GetResourceString("INFO_START_POINT");
                string end = m_RM.GetResourceString("INFO_END_POINT");

                // The start and end resource strings are formatted with the three rounded
                // coordinates as {0}, {1} and {2}; the measured-distance string then takes the
                // start text, the end text and the distance.
                string start_str = String.Format(start, sx, sy, sz);
                string end_str = String.Format(end, ex, ey, ez);

                string configstring = m_RM.GetResourceString("INFO_MEASURED_DISTANCE");
                infostring = String.Format(configstring, start_str, end_str, distance);
            }
            else
            {
                infostring = "";
            }
            m_view.Info = infostring;
        }


        /// <summary>
        /// Loading the view is what triggers the first computation.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            _initialize();            
        }

        /// <summary>
        /// Removes the handler added in InitUnits, so unit changes made after the view is disposed
        /// no longer rebuild a table for it.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        /// <summary>
        /// Selection coming from the view, such as a click on an element row.
        /// </summary>
        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            // Ignores the echo that the SelectedItem setter itself causes, which prevents an
            // endless loop of selection requests.
            if (i_am_rsponsible)
                return;
            SelectedItem = args.name;
        }

        
        #endregion
        
        public IBE_ResultsVco BE_ResultsVco
        {
            get { return m_view; }
        }

        /// <summary>
        /// Disables the view and clears the ready flag before starting the run. hndlr_OnFinished
        /// reverses both.
        /// </summary>
        private void _initialize()
        {
            m_view.EnableEnvironment = false;
            m_results_ready = false;
            // __init fills the dictionaries and builds the first table, and hndlr_OnFinished
            // follows once it completes.
            hndlr.Run(__init);
        }

        /// <summary>
        /// Marks the results ready first, so a unit change arriving after this point rebuilds at
        /// once rather than being held.
        /// </summary>
        void hndlr_OnFinished(EventArgs args)
        {
            m_results_ready = true;
            // Replays a unit change that arrived during the run, since the table built inside
            // __init used the units in force at that moment.
            if (m_units_change_pending)
            {
                m_units_change_pending = false;
                regenerateDataSet();
            }
            m_view.EnableEnvironment = true;
        }


        /// <summary>
        /// Computes the results. All elements share one design model, built from the construction's
        /// successful instant run, and each element gets its own facade around it.
        /// </summary>
        private void __init()
        {                       
            InstantResultsFacade res_fac = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);
            BaseDesign_Model design_calc_handler = new BaseDesign_Model(m_construction, m_reqman, res_fac);


            // Both dictionaries are recreated here, so a repeated run starts empty. Dictionary.Add
            // throws if m_elem_list holds the same id twice.
            m_run_dic = new Dictionary<string, BaseElementsDesignRes_Facade>();
            m_res_dic = new Dictionary<string, object>();

            BaseElement elem;
            BaseElementsDesignRes_Facade run;
            foreach (string id in m_elem_list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING")+id, MESSAGE_TYPE.INFORMATION);
                // The "as" cast yields null for an item that is not a BaseElement, and that null
                // is passed into the facade unchanged.
                elem = Info.GetConstructionItem(id) as BaseElement;
                run = new BaseElementsDesignRes_Facade(elem, design_calc_handler);
                m_run_dic.Add(id, run);
                // Result data is fetched once here and cached; later table rebuilds and redraws
                // read only this cache.
                m_res_dic.Add(id, run.Get_Res_Data());
            }

            // Builds and shows the first table and selects the first element, all before the
            // finished message is posted.
            regenerateDataSet();

            MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);

        }

        
        /// <summary>
        /// Handler for the global unit-change event. Every shown value is converted at build time,
        /// so the whole table is rebuilt in the new units.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            // Before the run finishes, m_run_dic may be incomplete, so the rebuild is deferred to
            // hndlr_OnFinished.
            if (!m_results_ready)
            {
                m_units_change_pending = true;
                return;
            }
            regenerateDataSet();            
        }
        
        private BuildingApp.Informer Info
        {
            get { return m_construction.Informer; }
        }


        /// <summary>
        /// Rebuilds the complete data set. For each id it adds one row to tbl_BE_TargetItem, then,
        /// when results exist, adds grouped detail rows to tbl_BE_Result linked back by elem_id,
        /// and finally hands the set to the view and selects the first element.
        /// </summary>
        private void regenerateDataSet()
        {
            // A single counter shared by all elements, so detail row ids run on across elements
            // and never restart. If the first element has no balance or sliding check and only its
            // soil check is requested, the soil title gets "1" and its four soil rows get "2" to
            // "5".
            int RESULT_ID = 0;
            CCS_Number u_length = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_dataSet = new DataSetConcrete_BE_Results();
            DataSetConcrete_BE_Results.tbl_BE_TargetItemRow runrow;

            BaseElementsDesignRes_Facade run;
            BE_Design_Object res;
            BEMD_VerificationResults results;

            foreach (string id in m_elem_list)
            {
                runrow = m_dataSet.tbl_BE_TargetItem.Newtbl_BE_TargetItemRow();
                runrow.name = id;
                BaseElement elem = Info.GetConstructionItem(id) as BaseElement;

                run = m_run_dic[id];
                // Elements without current results still get a summary row, but they get no detail
                // rows.
                runrow.hasResults = run.ResultsAreCurrent;
                runrow.allCriteriaPass = run.Get_All_Pass();
                // No results maps to Error; results with a failing criterion map to
                // CriticalWarning; otherwise Information.
                runrow.error_state_enum = _make_error_state(runrow.hasResults, runrow.allCriteriaPass);
                m_dataSet.tbl_BE_TargetItem.Addtbl_BE_TargetItemRow(runrow);

                if (runrow.hasResults)
                {
                    // The cached object is cast directly; if it is of another type the cast
                    // throws, while a null entry is skipped by the check below.
                    res = (BE_Design_Object)m_res_dic[id];
                    if (res != null)
                    {
                        results = res.VerificationResults;

                        // The base-check heading appears only when a balance or sliding check was
                        // requested, so an element with neither has no empty group.
                        if (results.requested_balance_check || results.requested_sliding_check)
                            _addResRow_Title(ref RESULT_ID, m_str_BaseCheckEntry, id);
                        if (results.requested_balance_check)
                        {
                            _addResRowBool(ref RESULT_ID, results.balance_check_pass, m_str_balance_check_pass, id, true, false);
                            _addResRowBool(ref RESULT_ID, results.balance_check_eak_pass, m_str_balance_check_eak_pass, id, true, false);
                            _addResRowBool(ref RESULT_ID, results.balance_check_stability_pass, m_str_balance_check_stability_pass, id, true, false);
                        }

                        if (results.requested_sliding_check)
                        {
                            _addResRowBool(ref RESULT_ID, results.sliding_pass, m_str_sliding_pass, id, true, false);
                        }

                        // The soil and design headings are always added, even when the matching
                        // check was not requested, in which case the group stays empty.
                        _addResRow_Title(ref RESULT_ID, m_str_SoilCheckEntry, id);
                        if (results.requested_soil_check)
                        {
                            _addResRowBool(ref RESULT_ID, results.soil_check_pass, m_str_soil_check_pass, id, true, false);
                            _addResRowBool(ref RESULT_ID, results.soil_check_contact_area_pass, m_str_soil_check_contact_area_pass, id, true, false);
                            _addResRowBool(ref RESULT_ID, results.soil_check_eccentricities_pass, m_str_soil_check_eccentricities_pass, id, true, false);
                            _addResRowBool(ref RESULT_ID, results.soil_check_strains_acceptable, m_str_soil_check_strains_acceptable, id, true, false);
                            // The RNd row appears only when the results carry that value.
                            if (results.has_soil_check_rnd)
                            {
                                _addResRowBool(ref RESULT_ID, results.soil_check_rnd_pass, m_str_soil_check_rnd_pass, id, true, false);
                            }
                        }

                        _addResRow_Title(ref RESULT_ID, m_str_DesignCheckEntry, id);
                        if (results.requested_design_check)
                        {
                            _addResRowBool(ref RESULT_ID, results.design_pass, m_str_design_pass, id, true, false);

                            _addResRowBool(ref RESULT_ID, results.bending_pass, m_str_bending_pass, id, true, false);
                            // Reinforcement details for both bar directions are listed only when
                            // bending passes. Each area is followed by the load that produced it.
                            if (results.bending_pass)
                            {
                                _addResRowDouble_Surface(ref RESULT_ID, results.bending_As_1, m_str_bending_As_1, id);
                                _addResRowString(ref RESULT_ID, results.bending_As_1_lc, m_str_lc, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_Diam_1, m_str_bending_Diam_1, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_Dist_1, m_str_bending_Dist_1, id);
                                _addResRowInt(ref RESULT_ID, results.bending_NumBars_1, m_str_bending_NumBars_1, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_density_1, m_str_bending_density_1, id);
                                _addResRowDouble_Surface(ref RESULT_ID, results.bending_As_2, m_str_bending_As_2, id);
                                _addResRowString(ref RESULT_ID, results.bending_As_2_lc, m_str_lc, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_Diam_2, m_str_bending_Diam_2, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_Dist_2, m_str_bending_Dist_2, id);
                                _addResRowInt(ref RESULT_ID, results.bending_NumBars_2, m_str_bending_NumBars_2, id);
                                _addResRowDouble_Len(ref RESULT_ID, results.bending_density_2, m_str_bending_density_2, id);
                            }

                            _addResRowBool(ref RESULT_ID, results.shearing_pass, m_str_shearing_pass, id, true, false);
                            // Both branches read the same four result flags; the code only chooses
                            // between the Vrd1 labels for EKOS and the Vrd,c labels for other
                            // codes.
                            if (results.Norm == Design_code.EKOS)
                            {
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_1_A_pass, m_str_shearing_Vrd_1_A_pass, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_1_B_pass, m_str_shearing_Vrd_1_B_pass, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_2_A_pass, m_str_shearing_Vrd_2_A_pass, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_2_B_pass, m_str_shearing_Vrd_2_B_pass, id, true, false);
                            }
                            else
                            {
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_1_A_pass, m_str_shearing_Vrd_1_A_pass_EC, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_1_B_pass, m_str_shearing_Vrd_1_B_pass_EC, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_2_A_pass, m_str_shearing_Vrd_2_A_pass_EC, id, true, false);
                                _addResRowBool(ref RESULT_ID, results.shearing_Vrd_2_B_pass, m_str_shearing_Vrd_2_B_pass_EC, id, true, false);
                            }                            
                            

                            // Displayed as True or False with NoError, because whether drilling
                            // must be designed is a fact, not a pass/fail criterion.
                            _addResRowBool(ref RESULT_ID, results.drilling_design_needed, m_str_drilling_design_needed, id, false, true);
                            if (results.drilling_design_needed)
                            {
                                _addResRowBool(ref RESULT_ID, results.drilling_pass, m_str_drilling_pass, id, true, false);
                                // As with shearing, the design code only decides which labels the
                                // two drilling flags receive.
                                if (results.Norm == Design_code.EKOS)
                                {
                                    _addResRowBool(ref RESULT_ID, results.drilling_vrd1_pass, m_str_drilling_vrd1_pass, id, true, false);
                                    _addResRowBool(ref RESULT_ID, results.drilling_vrd2_pass, m_str_drilling_vrd2_pass, id, true, false);
                                }
                                else
                                {
                                    _addResRowBool(ref RESULT_ID, results.drilling_vrd1_pass, m_str_drilling_vrd1_pass_EC, id, true, false);
                                    _addResRowBool(ref RESULT_ID, results.drilling_vrd2_pass, m_str_drilling_vrd2_pass_EC, id, true, false);
                                }
                                // The drilling reinforcement area and its load are shown only when
                                // drilling passes.
                                if (results.drilling_pass)
                                {
                                    _addResRowDouble_Surface(ref RESULT_ID, results.Asw, m_str_Asw, id);
                                    _addResRowString(ref RESULT_ID, results.drilling_Asw_lc, m_str_lc, id);
                                }
                            }
                        }

                        // Geometry and limit values are listed for every element with results,
                        // whichever checks were requested. Each value is converted to display
                        // units by its quantity type.
                        _addResRow_Title(ref RESULT_ID, m_str_GeomEntry, id);
                        _addResRowDouble_Volume(ref RESULT_ID, results.FootingVolume, m_str_FootingVolume, id);
                        _addResRowDouble_Volume(ref RESULT_ID, results.SoilVolume, m_str_SoilVolume, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.kmax, m_str_kmax, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.lyMin, m_str_lyMin, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.lzMin, m_str_lzMin, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.hfMin, m_str_hfMin, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.hMin, m_str_hMin, id);

                        _addResRowDouble_Len(ref RESULT_ID, results.diamMax, m_str_diamMax, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.diamMin, m_str_diamMin, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.distMax, m_str_distMax, id);
                        _addResRowDouble_Len(ref RESULT_ID, results.distMin, m_str_distMin, id);

                        _addResRowDouble_Surface(ref RESULT_ID, results.As_1_Max, m_str_As_1_Max, id);
                        _addResRowDouble_Surface(ref RESULT_ID, results.As_1_Min, m_str_As_1_Min, id);
                        _addResRowDouble_Surface(ref RESULT_ID, results.As_2_Max, m_str_As_2_Max, id);
                        _addResRowDouble_Surface(ref RESULT_ID, results.As_2_Min, m_str_As_2_Min, id);                                                                        
                    }
                }

            }

            // The view receives the new set only after every row has been added.
            m_view.dataTable = m_dataSet;

            // Selects the first element in both the view and the presenter, which also redraws it.
            // An empty or null list leaves the selection unchanged.
            if (m_elem_list != null && m_elem_list.Count > 0)
            {
                m_view.SelectedItem = m_elem_list[0];
                SelectedItem = m_elem_list[0];
            }
        }

        /// <summary>
        /// Returns, for each bar list, the smallest distance along y between the first bar and any
        /// later bar. With bars at y = 0, 0.2 and 0.1, the second bar sets 0.2 and the third lowers
        /// it to 0.1. Fewer than two bars leaves the output at 0.
        /// </summary>
        private void _get_bar_distances(BE_Design_Object data, ref double dist_long, ref double dist_trans)
        {
            dist_long = 0;
            dist_trans = 0;
            // Both casts throw InvalidCastException when the element's section or profile is of
            // another type.
            BaseElementSection sect = (BaseElementSection)Info.GetSection(data.M_base.Section_ID);
            BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau tau = (BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau)sect.Profile;
            double ref_length = Math.Max(tau.Ly, tau.Lz);
            int number = 0;
            double y1 = 0;
            // The start value of twice the larger plan side is replaced as soon as the second bar
            // is seen, so it never reaches the output.
            double minDist = 2 * ref_length;
            foreach (BEMD_BendingBar bar in data.VerificationResults.bar_list_1)
            {
                number++;
                if (number == 1)
                {
                    // Every distance is measured from this first bar, not between neighbouring
                    // bars.
                    y1 = bar.y;
                }
                else if (number == 2)
                {
                    minDist = Math.Abs(y1 - bar.y);
                }
                else if (number != 0)
                {
                    minDist = Math.Min(minDist, Math.Abs(y1 - bar.y));
                }
            }
            if (number > 1)
                dist_long = minDist;

            // Resets the counter, the reference y and the start value, so the second list is
            // measured with no state carried over from the first.
            number = 0;
            y1 = 0;
            minDist = 2 * ref_length;
            foreach (BEMD_BendingBar bar in data.VerificationResults.bar_list_2)
            {
                number++;
                if (number == 1)
                {
                    y1 = bar.y;
                }
                else if (number == 2)
                {
                    minDist = Math.Abs(y1 - bar.y);
                }
                else if (number != 0)
                {
                    minDist = Math.Min(minDist, Math.Abs(y1 - bar.y));
                }
            }
            if (number > 1)
                dist_trans = minDist;
        }

        /// <summary>
        /// Summary state of an element: missing results win over failing criteria.
        /// </summary>
        private int _make_error_state(bool has_res, bool crit_pass)
        {
            if (!has_res)
                return (int)Error_Code_Enum.Error;
            else if (!crit_pass)
                return (int)Error_Code_Enum.CriticalWarning;
            else
                return (int)Error_Code_Enum.Information;
        }

        /// <summary>
        /// Replaces every label with its resource string. It needs m_RM, so it runs in the
        /// constructor only after m_RM is assigned.
        /// </summary>
        private void InitStrings()
        {
            m_str_true = m_RM.GetResourceString("IDS_CD_True");
            m_str_false = m_RM.GetResourceString("IDS_CD_False");
            m_str_suc = m_RM.GetResourceString("IDS_CD_Success");
            m_str_fail = m_RM.GetResourceString("IDS_CD_Failure");

            m_str_GeomEntry = m_RM.GetResourceString("IDS_BEMD_GeomEntry");
            m_str_BaseCheckEntry = m_RM.GetResourceString("IDS_BEMD_BaseCheckEntry");
            m_str_SoilCheckEntry = m_RM.GetResourceString("IDS_BEMD_SoilCheckEntry");
            m_str_DesignCheckEntry = m_RM.GetResourceString("IDS_BEMD_DesignCheckEntry");
            m_str_lc = m_RM.GetResourceString("IDS_ConcreteRes_Load");

            m_str_FootingVolume = m_RM.GetResourceString("IDS_BEMD_FootingVolume");
            m_str_SoilVolume = m_RM.GetResourceString("IDS_BEMD_SoilVolume");
            m_str_kmax = m_RM.GetResourceString("IDS_BEMD_kmax");
            m_str_lyMin = m_RM.GetResourceString("IDS_BEMD_lyMin");
            m_str_lzMin = m_RM.GetResourceString("IDS_BEMD_lzMin");
            m_str_hfMin = m_RM.GetResourceString("IDS_BEMD_hfMin");
            m_str_hMin = m_RM.GetResourceString("IDS_BEMD_hMin");
            m_str_diamMin = m_RM.GetResourceString("IDS_BEMD_diamMin");
            m_str_diamMax = m_RM.GetResourceString("IDS_BEMD_diamMax");
            m_str_distMin = m_RM.GetResourceString("IDS_BEMD_distMin");
            m_str_distMax = m_RM.GetResourceString("IDS_BEMD_distMax");
            m_str_As_1_Min = m_RM.GetResourceString("IDS_BEMD_As_1_Min");
            m_str_As_1_Max = m_RM.GetResourceString("IDS_BEMD_As_1_Max");
            m_str_As_2_Min = m_RM.GetResourceString("IDS_BEMD_As_2_Min");
            m_str_As_2_Max = m_RM.GetResourceString("IDS_BEMD_As_2_Max");

            m_str_balance_check_pass = m_RM.GetResourceString("IDS_BEMD_balance_check_pass");
            m_str_balance_check_eak_pass = m_RM.GetResourceString("IDS_BEMD_balance_check_eak_pass");
            m_str_balance_check_stability_pass = m_RM.GetResourceString("IDS_BEMD_balance_check_stability_pass");

            m_str_sliding_pass = m_RM.GetResourceString("IDS_BEMD_sliding_pass");

            m_str_soil_check_pass = m_RM.GetResourceString("IDS_BEMD_soil_check_pass");
            m_str_soil_check_contact_area_pass = m_RM.GetResourceString("IDS_BEMD_soil_check_contact_area_pass");
            m_str_soil_check_strains_acceptable = m_RM.GetResourceString("IDS_BEMD_check_strains_acceptable");
            m_str_soil_check_rnd_pass = m_RM.GetResourceString("IDS_BEMD_check_rnd_pass");
            m_str_soil_check_eccentricities_pass = m_RM.GetResourceString("IDS_BEMD_soil_check_eccentricities_pass");

            m_str_design_pass = m_RM.GetResourceString("IDS_BEMD_design_pass");
            m_str_sd_check_contact_area_pass = m_RM.GetResourceString("IDS_BEMD_sd_check_contact_area_pass");
            m_str_sd_check_eak_eccentricities_pass = m_RM.GetResourceString("IDS_BEMD_sd_check_eak_eccentricities_pass");
            m_str_sd_check_max_stress_pass = m_RM.GetResourceString("IDS_BEMD_sd_check_max_stress_pass");
            m_str_sd_check_strains_pass = m_RM.GetResourceString("IDS_BEMD_sd_check_strains_pass");

            m_str_bending_pass = m_RM.GetResourceString("IDS_BEMD_bending_pass");
            m_str_shearing_pass = m_RM.GetResourceString("IDS_BEMD_shearing_pass");
            m_str_drilling_pass = m_RM.GetResourceString("IDS_BEMD_drilling_pass");

            m_str_bending_As_1 = m_RM.GetResourceString("IDS_BEMD_bending_As_1");
            m_str_bending_Diam_1 = m_RM.GetResourceString("IDS_BEMD_bending_Diam_1");
            m_str_bending_Dist_1 = m_RM.GetResourceString("IDS_BEMD_bending_Dist_1");
            m_str_bending_NumBars_1 = m_RM.GetResourceString("IDS_BEMD_bending_NumBars_1");
            m_str_bending_density_1 = m_RM.GetResourceString("IDS_BEMD_bending_density_1");

            m_str_bending_As_2 = m_RM.GetResourceString("IDS_BEMD_bending_As_2");
            m_str_bending_Diam_2 = m_RM.GetResourceString("IDS_BEMD_bending_Diam_2");
            m_str_bending_Dist_2 = m_RM.GetResourceString("IDS_BEMD_bending_Dist_2");
            m_str_bending_NumBars_2 = m_RM.GetResourceString("IDS_BEMD_bending_NumBars_2");
            m_str_bending_density_2 = m_RM.GetResourceString("IDS_BEMD_bending_density_2");

            m_str_shearing_Vrd_1_A_pass = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_1_A_pass");
            m_str_shearing_Vrd_1_B_pass = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_1_B_pass");
            m_str_shearing_Vrd_2_A_pass = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_2_A_pass");
            m_str_shearing_Vrd_2_B_pass = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_2_B_pass");

            m_str_shearing_Vrd_1_A_pass_EC = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_1_A_pass_EC");
            m_str_shearing_Vrd_1_B_pass_EC = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_1_B_pass_EC");
            m_str_shearing_Vrd_2_A_pass_EC = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_2_A_pass_EC");
            m_str_shearing_Vrd_2_B_pass_EC = m_RM.GetResourceString("IDS_BEMD_shearing_Vrd_2_B_pass_EC");
            
            m_str_drilling_design_needed = m_RM.GetResourceString("IDS_BEMD_drilling_design_needed");
            m_str_drilling_vrd1_pass = m_RM.GetResourceString("IDS_BEMD_drilling_vrd1_pass");
            m_str_drilling_vrd2_pass = m_RM.GetResourceString("IDS_BEMD_drilling_vrd2_pass");

            m_str_drilling_vrd1_pass_EC = m_RM.GetResourceString("IDS_BEMD_drilling_vrd1_pass_EC");
            m_str_drilling_vrd2_pass_EC = m_RM.GetResourceString("IDS_BEMD_drilling_vrd2_pass_EC");

            m_str_Asw = m_RM.GetResourceString("IDS_BEMD_Asw");
        }

        /// <summary>
        /// Adds one boolean result row. A critical row that is false is flagged CriticalWarning;
        /// otherwise the row is Information. The counter is incremented before use, so row ids
        /// start at "1".
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowBool(ref int res_id, bool val, string description, string b_id, bool critical, bool is_true_false)
        {
            Error_Code_Enum errorCode = Error_Code_Enum.Information;
            if (critical && !val)
                errorCode = Error_Code_Enum.CriticalWarning;
            // True/false rows always end up NoError, which overrides the critical rule above,
            // whatever the value.
            if (is_true_false)
                errorCode = Error_Code_Enum.NoError;
            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = _convert(val, is_true_false);
            newrow.error_state_enum = (int)errorCode;
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// Chooses the label pair: True/False for plain facts, Success/Failure for checks.
        /// </summary>
        string _convert(bool val, bool is_true_false)
        {
            if (is_true_false)
            {
                if (val)
                    return m_str_true;
                else return m_str_false;
            }
            else
            {
                if (val)
                    return m_str_suc;
                else
                    return m_str_fail;
            }
        }


        /// <summary>
        /// Converts an internally stored length to display units through CCS_Number and rounds it
        /// to the decimals configured for lengths; with 2 decimals, 0.12345 becomes 0.12. Numeric
        /// rows like this do not set error_state_enum.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowDouble_Len(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number u_length = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            u_length.InternalValue = val;
            double rounded = Math.Round(u_length.ExternalValue, decimals);

            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = rounded.ToString();
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// Same pattern as the length row, but it uses the surface-area unit and its configured
        /// decimals.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowDouble_Surface(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number u_length = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            u_length.InternalValue = val;
            double rounded = Math.Round(u_length.ExternalValue, decimals);

            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = rounded.ToString();
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// Same pattern, but it uses the volume unit and its configured decimals.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowDouble_Volume(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number u_length = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);
            u_length.InternalValue = val;
            double rounded = Math.Round(u_length.ExternalValue, decimals);

            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = rounded.ToString();
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// Same pattern, but it uses the angle unit and its configured decimals.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowDouble_Angle(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number u_angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            u_angle.InternalValue = val;
            double rounded = Math.Round(u_angle.ExternalValue, decimals);

            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = rounded.ToString();
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// Integer rows, such as bar counts, are written as they are, with no unit conversion.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowInt(ref int res_id, int val, string description, string b_id)
        {
            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = val.ToString();
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }

        /// <summary>
        /// The text value, such as a load name, is stored as given.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRowString(ref int res_id, string val, string description, string b_id)
        {
            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = description;
            newrow.value = val;
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }


        /// <summary>
        /// Group heading rows carry an empty value and the Title state, which sets them apart from
        /// result rows in the same table.
        /// </summary>
        DataSetConcrete_BE_Results.tbl_BE_ResultRow _addResRow_Title(ref int res_id, string title, string b_id)
        {
            DataSetConcrete_BE_Results.tbl_BE_ResultRow newrow;
            newrow = m_dataSet.tbl_BE_Result.Newtbl_BE_ResultRow();
            newrow.id = (++res_id).ToString();
            newrow.elem_id = b_id;
            newrow.description = title;
            newrow.value = "";
            newrow.error_state_enum = (int)Error_Code_Enum.Title;
            m_dataSet.tbl_BE_Result.Addtbl_BE_ResultRow(newrow);
            return newrow;
        }




        /// <summary>
        /// Stored as int in the error_state_enum column of both the element table and the result
        /// table.
        /// </summary>
        private enum Error_Code_Enum : int
        {
            NoError = 0,
            Information = 1,
            CriticalWarning = 2,
            Error = 3,
            Title = 4
        }



        /// <summary>
        /// Changing the selection publishes it through the request manager and redraws the named
        /// element. The name must be one of the ids in m_elem_list, because _Redraw indexes
        /// m_res_dic with it.
        /// </summary>
        string SelectedItem
        {
            get
            {
                return m_sel_name;
            }
            set
            {
                // Raised before RequestSelection, so any selection event the request triggers in
                // the view is dropped by m_view_SelectedItemChange_Requested.
                i_am_rsponsible = true;
                m_reqman.RequestSelection(value);                
                _Redraw(value);
                i_am_rsponsible = false;
                // The stored name is updated last, after the request and the redraw.
                m_sel_name = value;
            }
        }

        /// <summary>
        /// Shows the cached result of the named element in the draw area. The indexer throws
        /// KeyNotFoundException for an unknown name.
        /// </summary>
        private void _Redraw(string value)
        {
            object result = m_res_dic[value];

            // Results that cannot host the draw visitor leave the previous drawing unchanged.
            if (result is IVisitorHost)
            {
                IVisitorHost host = result as IVisitorHost; 
                m_view.DrawArea.Source = host;
                m_view.DrawArea.Redraw();                
                // Redraw comes before Rescale, so the view is fitted to the newly set source.
                m_view.DrawArea.Rescale();
            }
        }


    }


}
