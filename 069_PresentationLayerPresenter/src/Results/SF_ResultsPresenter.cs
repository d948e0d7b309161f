/*
 * Shows strip-foundation design results. Each element key gets a result facade during a background
 * run, and each element's verification results are then flattened into two dataset tables. One
 * table holds a status row per element; the other holds labelled result rows tagged with the
 * element key. The view's Loaded event starts the run through hndlr. When the run finishes, the
 * view is re-enabled and any unit change that arrived meanwhile is applied. Every table build goes
 * through regenerateDataSet, which runs again on unit changes and web-shear display switches and
 * converts stored internal values to display units each time. Selecting an element requests
 * selection through the request manager and points the draw area at that element's result object.
 */
#region

using System;
using System.Collections.Generic;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter;
using BuildingKernel;
using BuildingMath;
using BuildingShell.RunAnalysis;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.ConcreteDesign.Strips;
using BuildingStruct;
using BuildingStruct.Section;
using ConcreteDesigner.StripFoundations;
using PassiveView;
using PassiveView.Results;
using PassiveView.Sections;
using PassiveView.Workplane;
using SupervisingController.Results;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

#endregion

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// State lives in fields shared between view event handlers and the background run. m_run_dic
    /// and m_res_dic stay null until __init starts, so any handler that indexes them depends on the
    /// view having loaded first.
    /// </summary>
    public class SF_ResultsPresenter : ISF_ResultsPresenter
    {
        #region Fields

        /// <summary>
        /// Source of construction items, sections, the informer and the instant-run state that
        /// __init wraps in a results facade.
        /// </summary>
        private Construction m_construction;
        /// <summary>
        /// Receives RequestSelection calls from the SelectedItem setter and is passed into the
        /// strip design model built in __init.
        /// </summary>
        private IRequestManager m_reqman;
        /// <summary>
        /// Resource lookup for every label and info message. It is set from the construction's
        /// mediator in the constructor, before InitStrings reads through it.
        /// </summary>
        private readonly Resourcer m_RM;
        /// <summary>
        /// Runs __init through Run and raises OnFinished afterwards; one handler per presenter,
        /// reused by every _initialize call.
        /// </summary>
        private ThreadedHndlr hndlr;
        /// <summary>
        /// Keys of the strip elements to show. Their order sets the row order in both tables and
        /// decides which element is selected after each rebuild. Keys must be unique, because
        /// __init adds each one to two dictionaries with Add.
        /// </summary>
        private List<string> m_elem_list;
        /// <summary>
        /// Current web-shear display mode; regenerateDataSet branches on it to pick plain or
        /// _concom shear fields. It holds the enum's default until the view reports a change, and
        /// m_view_Loaded pushes it back to the view.
        /// </summary>
        private SF_WebShear_Display m_display;
        private ISF_ResultsVco m_view;

        /// <summary>
        /// Key to result facade, rebuilt by __init; regenerateDataSet reads whether results are
        /// current and whether all criteria pass from it.
        /// </summary>
        private IDictionary<string, StripDesignRes_Facade> m_run_dic;
        /// <summary>
        /// Key to the facade's result data, fetched once per run. Entries are cast to
        /// SF_Design_Object for detail rows and tested for IVisitorHost for drawing; indexing a key
        /// that was never added throws.
        /// </summary>
        private IDictionary<string, Object> m_res_dic;
        /// <summary>
        /// Replaced by a new instance on every rebuild, so rows from an earlier unit setting or
        /// display mode never carry over.
        /// </summary>
        private DataSetConcrete_SF_Results m_dataSet;
        /// <summary>
        /// Last name given to SelectedItem; recorded only after the selection request and redraw
        /// have both run.
        /// </summary>
        private string m_sel_name;
        /// <summary>
        /// False from _initialize until hndlr_OnFinished; while false, OnUnitsChanged only sets the
        /// pending flag.
        /// </summary>
        private bool m_results_ready;
        /// <summary>
        /// Set by a unit change that arrives during the run; hndlr_OnFinished clears it and
        /// rebuilds once.
        /// </summary>
        private bool m_units_change_pending;

        #region Strings

        //____________________________________________STRINGS___________________________________________________

        //INFO2 General Entries
        private string m_str_GeomEntry = "Geometrical Information";
        /// <summary>
        /// The initializers hold English defaults. InitStrings, called from the constructor,
        /// overwrites the fields it lists with resource lookups and assigns each result without a
        /// null check.
        /// </summary>
        private string m_str_StripCheckEntry = "Strip Checks";
        private string m_str_SoilCheckEntry = "Soil Checks";
        private string m_str_DesignCheckEntry = "Design Checks";

        //Geometrical Infos
        private string m_str_NumLayers = "Number of Layers of Web Longitudinal Reinforcements";
        private string m_str_LayersDist = "Layers Distance";
        private string m_str_bPlaceLeftFlangeReinforcement = "Has Left Flange Reinforcements";
        private string m_str_bPlaceRightFlangeReinforcement = "Has Right Flange Reinforcements";

        /// <summary>
        /// Geometry-limit labels, used in the geometry section that regenerateDataSet writes after
        /// the design checks.
        /// </summary>
        private string m_str_AsMinLongWeb = "As Min Longitudinal Web";
        private string m_str_AsMaxLongWeb = "As Max Longitudinal Web";
        private string m_str_diamMinLongWeb = "Min Diameter Longitudinal Web";
        private string m_str_diamMaxLongWeb = "Max Diameter Longitudinal Web";

        //minimum dist longitudinal web
        private string m_str_distMinLongWeb = "Min Distance Longitudinal Web";
        private string m_str_distMaxLongWeb = "Max Distance Longitudinal Web";

        private string m_str_AsMinCrack = "As Min for Cracking";
        private string m_str_AsmaxCrack = "As Max for Cracking";
        private string m_str_diamMinCrack = "Min Diameter for Cracking";
        private string m_str_diamMaxCrack = "Max Diameter for Cracking";

        //minimum dist for cracking
        private string m_str_distMinCrack = "Min Distance for Cracking";
        private string m_str_distMaxCrack = "Max Distance for Cracking";

        private string m_str_AsMinLongFlangeLeft = "As Min Longitudinal Flange Left";
        private string m_str_AsMaxLongFlangeLeft = "As Max Longitudinal Flange Left";
        private string m_str_AsMinLongFlangeRight = "As Min Longitudinal Flange Right";
        private string m_str_AsMaxLongFlangeRight = "As Max Longitudinal Flange Right";
        private string m_str_diamMinLongFlange = "Min Diameter Longitudinal Flange";
        private string m_str_diamMaxLongFlange = "Max Diameter Longitudinal Flange";

        //minimum dist for flange
        private string m_str_distMinLongFlange = "Min Distance Longitudinal Flange";
        private string m_str_distMaxLongFlange = "Max Distance Longitudinal Flange";

        private string m_str_diamMinTransWeb = "Min Diameter Transversal Web";
        private string m_str_diamMaxTransWeb = "Max Diameter Transversal Web";

        //minimum dist trans web
        private string m_str_distMinTransWeb = "Min Distance Transversal Web";
        private string m_str_distMaxTransWeb = "Max Distance Transversal Web";

        private string m_str_AsMinTransFlange = "As Min Transversal Flange";
        private string m_str_AsMaxTransFlange = "As Max Transversal Flange";
        private string m_str_diamMinTransFlange = "Min Diameter Transversal Flange";
        private string m_str_diamMaxTransFlange = "Max Diameter Transversal Flange";
        private string m_str_distMinTransFlange = "Min Distance Transversal Flange";
        private string m_str_distMaxTransFlange = "Max Distance Transversal Flange";

        private string m_str_diamMinDisd = "Min Diameter Disdiagonal Reinforcement";
        private string m_str_diamMaxDisd = "Max Diameter Disdiagonal Reinforcement";

        //Checks
        private string m_str_balance_check_pass = "Balance Check Pass";
        private string m_str_balance_check_eak_pass = "Balance Check EAK Pass";
        private string m_str_balance_check_stability_pass = "Balance Check Stability Pass";
        private string m_str_soil_check_pass = "Soil Check Pass";
        private string m_str_soil_check_contact_area_pass = "Soil Check-Contact Area Pass";
        private string m_str_soil_check_strains_acceptable = "Soil Check-Strains Acceptable";
        private string m_str_soil_check_eccentricities_pass = "Soil Check-Eccentricities Pass";
        private string m_str_soil_check_rnd_pass = "Soil Check-RNd Pass";
        private string m_str_design_pass = "Design Pass";
        private string m_str_sd_check_contact_area_pass = "Soil for Design Check - Contact Area Pass";
        private string m_str_sd_check_eak_eccentricities_pass = "Soil for Design Check - Eccentricities EAK Pass";
        private string m_str_sd_check_max_stress_pass = "Soil for Design Check - Max Stress Criterion Pass";
        private string m_str_sd_check_strains_pass = "Soil for Design Check - Strains Acceptable";
        /// <summary>
        /// Labels for the pass/fail and needed rows in the design section; each one pairs with a
        /// verification flag of the same stem.
        /// </summary>
        private string m_str_bending_web_pass = "Bending Web Pass";
        private string m_str_bending_flange_pass = "Bending Flange Pass";
        private string m_str_bending_flange_needed = "Bending Flange Needed";
        private string m_str_shearing_web_pass = "Shearing Web Pass";
        private string m_str_shearing_web_max_reinf_pass = "Shearing Web Max Reinforcements Pass";
        private string m_str_shearing_web_vrd2_pass = "Shearing Web Vrd2 Pass";
        private string m_str_shearing_flange_pass = "Shearing Flange Pass";
        private string m_str_shearing_flange_vrd1_pass = "Shearing Flange Vrd1 Pass";

        private string m_str_bending_web_As = "Bending Web As";
        private string m_str_bending_web_Angle = "Bending Web Neutral Axis Angle";
        private string m_str_shearing_web_has_stirrups = "Shearing Web Has Stirrups";
        private string m_str_shearing_web_stirrups_ratio = "Shearing Web Stirrups Ratio";
        private string m_str_shearing_web_stirrups_num = "Shearing Web Number of Stirrups";
        private string m_str_shearing_web_stirrups_diam = "Shearing Web Stirrups Diameter";
        private string m_str_shearing_web_stirrups_dist = "Shearing Web Stirrups Distance";
        private string m_str_shearing_web_stirrups_Asw = "Shearing Web Stirrups Asw";
        private string m_str_shearing_web_stirrups_Angle = "Shearing Web Stirrups Neutral Axis Angle";
        private string m_str_shearing_web_has_Disdiagonal = "Shearing Web Has Disdiagonal Reinforcement";
        private string m_str_shearing_web_Disdiagonal_As = "Shearing Web Disdiagonal As";
        private string m_str_shearing_web_Disdiagonal_Diam = "Shearing Web Disdiagonal Diameter";
        private string m_str_shearing_web_Disdiagonal_Num = "Shearing Web Number of Disdiagonal Bars";
        private string m_str_bending_flange_As = "Bending Flange As";
        private string m_str_bending_flange_Angle = "Bending Flange Neutral Axis Angle";

        //end of Checks

        //Generics
        private string m_str_suc = "Success";
        private string m_str_fail = "Failure";
        private string m_str_true = "True";
        private string m_str_false = "False";
        /// <summary>
        /// Shared label for the load rows written under web bending, regular-mode stirrups and
        /// disdiagonals, and flange bending.
        /// </summary>
        private string m_str_lc = "Load";
        /// <summary>
        /// Heading written before each numbered list of distinct bar diameters.
        /// </summary>
        private string m_str_diams_title = "Diameters";
        private string m_str_dist_flange_left = "Dist. Left Flange";
        private string m_str_dist_flange_right = "Dist. Right Flange";
        private string m_str_dist_web = "Dist. Web";
        /// <summary>
        /// Label for dist_extras, the vertical bar spacing measured last in
        /// _locate_strip_bar_coordinates.
        /// </summary>
        private string m_str_dist_xtra = "Dist. Cracking";
        private string m_str_dist_trans = "Dist. Transversal";

        #endregion Strings

        #endregion Fields

        #region SetUp

        /// <summary>
        /// The order of steps matters. m_RM must be assigned before InitStrings reads labels
        /// through it, and m_view must be stored before InitViewBindings subscribes to its events.
        /// </summary>
        public SF_ResultsPresenter(ISF_ResultsVco view, Construction construction, IRequestManager rman,
                                   List<string> _elem_list)
        {
            m_elem_list = _elem_list;

            m_reqman = rman;
            // Resources come from the construction's mediator; InitStrings, called next, depends
            // on this field being set.
            m_RM = construction.Mediator.ResourcesAccess;

            m_view = view;
            m_construction = construction;
            //Init the strings
            InitStrings();
            // Subscribes to view and draw-area events; from here on a Loaded event starts the
            // background run.
            InitViewBindings();
            // Subscribes to the units event reached through CCS_UNITS; the only removal is in
            // m_view_Disposed.
            InitUnits();

            hndlr = new ThreadedHndlr();
            // The finished handler lets every run re-enable the view and apply a pending unit
            // change. After this, the draw area receives a result visitor built by the
            // orchestrator's factory from the draw area and the construction's informer.
            hndlr.OnFinished += hndlr_OnFinished;

            ((IObjectDrawArea) m_view.DrawArea).Visitor =
                Orchestrator.VisitorFactory.GenerateConcrete_ResVisitor((IObjectDrawArea) m_view.DrawArea,
                                                                        construction.Informer);
        }

        #region Units

        /// <summary>
        /// Paired with the unsubscription in m_view_Disposed, the only place this handler is
        /// removed.
        /// </summary>
        private void InitUnits()
        {
            CCS_UNITS.OnUnitsChanged += OnUnitsChanged;
        }

        #endregion

        /// <summary>
        /// Hooks the view's lifecycle, selection and display-mode events, plus the draw area's
        /// measurement and mode events; each handler writes its outcome back through m_view.
        /// </summary>
        private void InitViewBindings()
        {
            //event handlers
            m_view.Loaded += m_view_Loaded;
            m_view.Disposed += m_view_Disposed;
            m_view.SelectedItemChange_Requested += m_view_SelectedItemChange_Requested;
            m_view.SelectedSensitiveItem_Changed += m_view_SelectedSensitiveItem_Changed;
            m_view.WebShearDisplay_Changed += m_view_WebShearDisplay_Changed;

            m_view.DrawArea.OnDrawLineChanged += DrawArea_OnDrawLineChanged;
            m_view.DrawArea.OnDrawNodeChanged += DrawArea_OnDrawNodeChanged;

            m_view.DrawArea.OnModeChanged += DrawArea_OnModeChanged;
        }

        /// <summary>
        /// Clears the info line, so a measurement message from the previous mode does not stay on
        /// screen.
        /// </summary>
        private void DrawArea_OnModeChanged(object sender, EventArgs e)
        {
            m_view.Info = "";
        }

        /// <summary>
        /// Reports the first point of a measurement. With no point it prompts for a start point;
        /// otherwise it shows the picked point converted to display length units.
        /// </summary>
        private void DrawArea_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
        {
            Vector point = args.point;
            // Coordinates are rounded to two decimals after conversion; for example, an external x
            // of 3.14159 shows as 3.14.
            int format = 2;
            string str = "";

            if (point != null)
            {
                double x = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.X), format);
                double y = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.Y), format);
                double z = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.Z), format);

                string point_string = "x = " + x + " , y = " + y + " , z = " + z;

                // The template receives the coordinate text as {0}. If the resource lookup gives
                // null, a built-in English template is used instead.
                string format_str = m_RM.GetResourceString("INFO_SELECT_END_POINT");
                if (format_str == null)
                    format_str = "Selected point at {0}. Select end point.";

                str = String.Format(format_str, point_string);
            }
            else
            {
                str = m_RM.GetResourceString("INFO_SELECT_START_POINT");
                if (str == null)
                    str = "Select a measurement start point.";
            }

            m_view.Info = str;
        }

        /// <summary>
        /// Once both ends exist, shows both ends and the distance between them; an incomplete line
        /// clears the info text.
        /// </summary>
        private void DrawArea_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
        {
            Vector start = args.start;
            Vector end = args.end;

            string str = "";
            if (start != null && end != null)
            {
                // The length is taken from the internal difference vector and converted once. For
                // example, ends (0,0,0) and (3,4,0) give 5 internal units before conversion and
                // rounding.
                Vector diff = end - start;
                int format = 2;
                double length = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, diff.Length()),
                                                  format);
                double x1 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.X), format);
                double y1 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Y), format);
                double z1 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Z), format);

                double x2 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.X), format);
                double y2 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Y), format);
                double z2 = System.Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Z), format);

                // The start and end templates take the three rounded coordinates as {0}, {1}, {2};
                // the distance template takes the two point texts and the length.
                string format_str = m_RM.GetResourceString("INFO_START_POINT");
                string format_str2 = m_RM.GetResourceString("INFO_END_POINT");

                string p1 = String.Format(format_str, x1, y1, z1);
                string p2 = String.Format(format_str2, x2, y2, z2);

                string format_str3 = m_RM.GetResourceString("INFO_MEASURED_DISTANCE");

                str = String.Format(format_str3, p1, p2, length);
            }
            else
                str = "";

            m_view.Info = str;
        }

        /// <summary>
        /// Receives a value in display length units and converts it to internal units, the reverse
        /// of what _addResRowDouble_Len does. It then asks the draw area to select elements by that
        /// number in text form.
        /// </summary>
        private void m_view_SelectedSensitiveItem_Changed(object obj, SelectionByDoubleEventArgs args)
        {
            CCS_Number num_one = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            double double_val = args.data;
            num_one.ExternalValue = args.data;
            // For example, if the display unit maps 16 to 0.016 internally, SelectElements
            // receives the text of 0.016.
            double coordinate_x_value = num_one.InternalValue;

            ((IObjectDrawArea) m_view.DrawArea).SelectElements(coordinate_x_value.ToString());
        }

        /// <summary>
        /// Switches the web-shear display. Every SF_Design_Object result is told the translated
        /// mode, then all rows are rebuilt so that regenerateDataSet reads the matching shear
        /// fields. m_res_dic is created in __init, so this handler relies on the run having
        /// started.
        /// </summary>
        private void m_view_WebShearDisplay_Changed(object sender, EventArgs e)
        {
            // m_display must be updated before the rebuild, which branches on it.
            m_display = m_view.WebShearDisplay;

            // Entries of any other type are skipped and keep their previous display setting.
            foreach (Object res_object in m_res_dic.Values)
            {
                if (res_object is SF_Design_Object)
                {
                    (res_object as SF_Design_Object).Set_Nouveau_Display(_trans(m_display));
                }
            }

            regenerateDataSet();
        }

        /// <summary>
        /// Maps the view's enum to the design model's enum: REGULAR to Normal, CONCOM to CONCOM,
        /// and any other value to Normal. The parameter hides the field of the same name.
        /// </summary>
        private SFMD_WebShearDisplay _trans(SF_WebShear_Display m_display)
        {
            if (m_display == SF_WebShear_Display.REGULAR)
            {
                return SFMD_WebShearDisplay.Normal;
            }
            if (m_display == SF_WebShear_Display.CONCOM)
            {
                return SFMD_WebShearDisplay.CONCOM;
            }

            return SFMD_WebShearDisplay.Normal;
        }

        /// <summary>
        /// Starts the background run, then sets the view's display control from m_display so that
        /// the control and the presenter agree.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            _initialize();
            m_view.WebShearDisplay = m_display;
        }

        /// <summary>
        /// Removes only the units subscription made in InitUnits; the view and draw-area
        /// subscriptions are left in place.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= OnUnitsChanged;
        }

        /// <summary>
        /// Routes a name picked in the view through SelectedItem, which requests selection and
        /// redraws that element.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }

        public ISF_ResultsVco SF_ResultsVco
        {
            get { return m_view; }
        }

        #endregion SetUp

        #region Initialization

        /// <summary>
        /// Disables the view and clears the ready flag before handing __init to hndlr. Unit changes
        /// during the run are then deferred instead of rebuilding from half-filled dictionaries.
        /// </summary>
        private void _initialize()
        {
            m_view.EnableEnvironment = false;
            m_results_ready = false;
            hndlr.Run(__init);
        }

        /// <summary>
        /// Runs after __init. The ready flag is set first, so later unit changes rebuild directly.
        /// A change that arrived during the run is applied now with a second rebuild, because
        /// __init's own rebuild may have used the old units. The view is enabled last.
        /// </summary>
        private void hndlr_OnFinished(EventArgs args)
        {
            m_results_ready = true;
            if (m_units_change_pending)
            {
                m_units_change_pending = false;
                regenerateDataSet();
            }
            m_view.EnableEnvironment = true;
        }


        /// <summary>
        /// Builds one result facade per key and stores both the facade and its result data. It then
        /// builds the first dataset and posts progress messages around the work. This runs through
        /// hndlr.Run rather than directly from the view event.
        /// </summary>
        private void __init()
        {
            //Instant Results Facade for data
            InstantResultsFacade _ifacade = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);

            // One model, wrapping the construction, the request manager and the instant-run
            // results, is shared by all facades of this run.
            StripDesign_Model model = new StripDesign_Model(m_construction, m_reqman, _ifacade);

            // Fresh dictionaries on each run. A key listed twice in m_elem_list makes Add throw,
            // which ends the loop at that key.
            m_run_dic = new Dictionary<string, StripDesignRes_Facade>();
            m_res_dic = new Dictionary<string, Object>();

            foreach (string item_key in m_elem_list)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + item_key,
                                              MESSAGE_TYPE.INFORMATION);

                // An item that is not a StripFoundation becomes null here and is passed to the
                // facade as null.
                StripFoundation item = Info.GetConstructionItem(item_key) as StripFoundation;
                StripDesignRes_Facade res_facade = new StripDesignRes_Facade(item, model);
                m_run_dic.Add(item_key, res_facade);
                // Result data is fetched once per run; later rebuilds and redraws reuse this same
                // object.
                m_res_dic.Add(item_key, res_facade.Get_Res_Data());
            }

            // First rebuild; it also selects and redraws the first element.
            regenerateDataSet();

            MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_RUN_FINISHED")
                , MESSAGE_TYPE.INFORMATION);
        }

        /// <summary>
        /// Public handler attached to the units event. During a run it only records the change;
        /// afterwards it rebuilds every row so that all converted values use the new units.
        /// </summary>
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            if (!m_results_ready)
            {
                m_units_change_pending = true;
                return;
            }
            //reinterpret all values
            regenerateDataSet();
        }

        #endregion

        #region Data Helper routines

        /// <summary>
        /// Informer of the construction, used to look up strip items in __init and sections in the
        /// spacing measurement.
        /// </summary>
        private Informer Info
        {
            get { return m_construction.Informer; }
        }

        /// <summary>
        /// Rebuilds both tables from scratch: one status row per key, plus result rows tagged with
        /// the key for elements with current results. Rows follow a fixed order of soil, design and
        /// geometry, and many rows appear only when a parent check passed. The method ends by
        /// binding the dataset to the view and selecting the first element.
        /// </summary>
        private void regenerateDataSet()
        {
            // One counter shared by all keys. Each row helper pre-increments it, so ids run 1, 2,
            // 3 and so on across elements. For example, element A with only a soil check gets ids
            // 1 and 2, and element B continues at 3.
            int res_index = 0;
            CCS_Number scalar_value = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            m_dataSet = new DataSetConcrete_SF_Results();

            foreach (string item_key in m_elem_list)
            {
                Info.GetConstructionItem(item_key);

                //Fix first table
                DataSetConcrete_SF_Results.tbl_SF_TargetItemRow item_row = m_dataSet.tbl_SF_TargetItem.
                                                                               Newtbl_SF_TargetItemRow();

                item_row.name = item_key;
                // Throws if m_run_dic was not filled by __init for this key; a units change before
                // the run has finished waits for it in OnUnitsChanged.
                StripDesignRes_Facade res_facade = m_run_dic[item_key];

                // hasResults drives both the status row's state and whether any result rows are
                // written for this key.
                item_row.hasResults = res_facade.ResultsAreCurrent;
                item_row.allCriteriaPass = res_facade.Get_All_Pass();
                // For example, current results that fail a criterion give CriticalWarning (2); no
                // current results give Error (3) whatever allCriteriaPass holds.
                item_row.error_state_enum = _make_error_state(item_row.hasResults, item_row.allCriteriaPass);

                m_dataSet.tbl_SF_TargetItem.Addtbl_SF_TargetItemRow(item_row);


                //Fix second table
                if (item_row.hasResults)
                {


                    // Explicit cast: a null entry passes through and is skipped below, while a
                    // non-null object of another type would throw here.
                    SF_Design_Object data = (SF_Design_Object) m_res_dic[item_key];

                    if (data != null)
                    {
                        SFMD_VerificationResults vr = data.VerificationResults;

                        // Soil section: a title and one critical pass/fail row, written only when
                        // a soil check was requested.
                        if (vr.requested_soil_check)
                        {
                            _addResRowTitle(ref (res_index), m_str_SoilCheckEntry,
                                            item_key);
                            _addResRowBool(ref (res_index), vr.soil_check_pass, m_str_soil_check_pass,
                                           item_key, true, false);
                        }


                        if (vr.requested_design_check)
                        {
                            // Spacings start at 0, and a zero spacing hides its row below. A
                            // spacing stays 0 when fewer than two bars share the measured row.
                            double dist_flange_left = 0;
                            double dist_flange_right = 0;
                            double dist_web = 0;
                            double dist_extras = 0;
                            double dist_trans = 0;
                            // Spacings are measured before any design row is written. The bar
                            // coordinates are shifted during the measurement and restored before
                            // the call returns.
                            _get_long_bar_distances(data, ref dist_flange_left, ref dist_flange_right, ref dist_web,
                                                    ref dist_extras, ref dist_trans);


                            _addResRowTitle(ref (res_index), m_str_DesignCheckEntry,
                                            item_key);
                            // Critical rows show Success or Failure and are flagged
                            // CriticalWarning when the check fails.
                            _addResRowBool(ref (res_index), vr.design_pass, m_str_design_pass,
                                           item_key, true, false);


                            _addResRowBool(ref (res_index), vr.bending_web_pass, m_str_bending_web_pass,
                                           item_key, true, false);
                            // Web bending details (area, load, diameters, spacings, angle) appear
                            // only when web bending passed.
                            if (vr.bending_web_pass)
                            {
                                _addResRowDouble_Surface(ref (res_index), vr.bending_web_As, m_str_bending_web_As,
                                                         item_key);
                                _addResRowString(ref (res_index), vr.bending_web_load, m_str_lc,
                                                 item_key);
                                // Distinct longitudinal diameters, ascending, each titled 1), 2)
                                // and so on. These rows are the only ones that set
                                // triggers_selection_by_value.
                                List<double> diams = _get_DifferentDiams(vr.bar_list_long);
                                int diam_count = 1;
                                _addResRowTitle(ref (res_index), m_str_diams_title,
                                                item_key);
                                foreach (double diam in diams)
                                {
                                    double this_diam = diam;
                                    int idx = diam_count++;
                                    // For example, the third distinct diameter is titled "3)".
                                    string diam_title = idx.ToString() + ")";
                                    _addResRowDouble_Len_Trigg(ref (res_index), this_diam, diam_title,
                                                               item_key);
                                }

                                // Each spacing row is written only when a spacing was found. No
                                // bars, a single bar, or two bars at the same y in the measured
                                // row all leave 0.
                                if (dist_flange_left != 0)
                                {
                                    _addResRowDouble_Len(ref (res_index), dist_flange_left, m_str_dist_flange_left,
                                                         item_key);
                                }
                                if (dist_flange_right != 0)
                                {
                                    _addResRowDouble_Len(ref (res_index), dist_flange_right, m_str_dist_flange_right,
                                                         item_key);
                                }
                                if (dist_web != 0)
                                {
                                    _addResRowDouble_Len(ref (res_index), dist_web, m_str_dist_web,
                                                         item_key);
                                }
                                if (dist_extras != 0)
                                {
                                    _addResRowDouble_Len(ref (res_index), dist_extras, m_str_dist_xtra,
                                                         item_key);
                                }


                                _addResRowDouble_Angle(ref (res_index), vr.bending_web_Angle, m_str_bending_web_Angle,
                                                       item_key);
                            }

                            // REGULAR reads the plain shear fields; any other mode, including
                            // CONCOM, reads the _concom fields. The CONCOM branch writes no load
                            // rows and no stirrup angle row.
                            if (m_display == SF_WebShear_Display.REGULAR)
                            {
                                _addResRowBool(ref (res_index), vr.shearing_web_pass, m_str_shearing_web_pass,
                                               item_key, true, false);
                                _addResRowBool(ref (res_index), vr.shearing_web_max_reinf_pass,
                                               m_str_shearing_web_max_reinf_pass, item_key, true, false);
                                _addResRowBool(ref (res_index), vr.shearing_web_vrd2_pass, m_str_shearing_web_vrd2_pass,
                                               item_key, true, false);

                                // Reinforcement details appear only when the shear check passed.
                                // The presence rows are True/False rows with the NoError state.
                                if (vr.shearing_web_pass)
                                {
                                    _addResRowBool(ref (res_index), vr.shearing_web_has_stirrups,
                                                   m_str_shearing_web_has_stirrups, item_key, false, true);
                                    // Stirrup ratio is a plain number rounded to five decimals;
                                    // diameter and spacing are length rows, and Asw is an area
                                    // row.
                                    if (vr.shearing_web_has_stirrups)
                                    {
                                        _addResRowDouble(ref (res_index), vr.shearing_web_stirrups_ratio,
                                                         m_str_shearing_web_stirrups_ratio, item_key);
                                        _addResRowString(ref (res_index), vr.shearing_web_stirrups_load,
                                                         m_str_lc, item_key);
                                        _addResRowInt(ref (res_index), vr.shearing_web_stirrups_num,
                                                      m_str_shearing_web_stirrups_num, item_key);
                                        _addResRowDouble_Len(ref (res_index), vr.shearing_web_stirrups_diam,
                                                             m_str_shearing_web_stirrups_diam, item_key);
                                        _addResRowDouble_Len(ref (res_index), vr.shearing_web_stirrups_dist,
                                                             m_str_shearing_web_stirrups_dist, item_key);
                                        _addResRowDouble_Surface(ref (res_index), vr.shearing_web_stirrups_Asw,
                                                                 m_str_shearing_web_stirrups_Asw, item_key);
                                        _addResRowDouble_Angle(ref (res_index), vr.shearing_web_stirrups_Angle,
                                                               m_str_shearing_web_stirrups_Angle, item_key);
                                    }

                                    // The disdiagonal presence row is written even without
                                    // stirrups; its details follow only when the flag is true.
                                    _addResRowBool(ref (res_index), vr.shearing_web_has_Disdiagonal,
                                                   m_str_shearing_web_has_Disdiagonal, item_key, false, true);
                                    if (vr.shearing_web_has_Disdiagonal)
                                    {
                                        _addResRowDouble_Surface(ref (res_index), vr.shearing_web_Disdiagonal_As,
                                                                 m_str_shearing_web_Disdiagonal_As, item_key);
                                        _addResRowString(ref (res_index), vr.shearing_web_Disdiagonal_load, m_str_lc,
                                                         item_key);
                                        _addResRowDouble_Len(ref (res_index), vr.shearing_web_Disdiagonal_Diam,
                                                             m_str_shearing_web_Disdiagonal_Diam, item_key);
                                        _addResRowInt(ref (res_index), vr.shearing_web_Disdiagonal_Num,
                                                      m_str_shearing_web_Disdiagonal_Num, item_key);
                                    }
                                }
                            }
                            else
                            {
                                // Same labels as the regular branch, so only the values tell the
                                // two modes apart in the table.
                                _addResRowBool(ref (res_index), vr.shearing_web_pass_concom, m_str_shearing_web_pass,
                                               item_key, true, false);
                                _addResRowBool(ref (res_index), vr.shearing_web_max_reinf_pass_concom,
                                               m_str_shearing_web_max_reinf_pass, item_key, true, false);
                                _addResRowBool(ref (res_index), vr.shearing_web_vrd2_pass_concom,
                                               m_str_shearing_web_vrd2_pass, item_key, true, false);

                                if (vr.shearing_web_pass_concom)
                                {
                                    _addResRowBool(ref (res_index), vr.shearing_web_has_stirrups_concom,
                                                   m_str_shearing_web_has_stirrups, item_key, false, true);
                                    if (vr.shearing_web_has_stirrups_concom)
                                    {
                                        _addResRowDouble(ref (res_index), vr.shearing_web_stirrups_ratio_concom,
                                                         m_str_shearing_web_stirrups_ratio, item_key);
                                        _addResRowInt(ref (res_index), vr.shearing_web_stirrups_num_concom,
                                                      m_str_shearing_web_stirrups_num, item_key);
                                        _addResRowDouble_Len(ref (res_index), vr.shearing_web_stirrups_diam_concom,
                                                             m_str_shearing_web_stirrups_diam, item_key);
                                        _addResRowDouble_Len(ref (res_index), vr.shearing_web_stirrups_dist_concom,
                                                             m_str_shearing_web_stirrups_dist, item_key);
                                        _addResRowDouble_Surface(ref (res_index),
                                                                 vr.shearing_web_stirrups_Asw_concom,
                                                                 m_str_shearing_web_stirrups_Asw, item_key);
                                    }

                                    _addResRowBool(ref (res_index),
                                                   vr.shearing_web_has_Disdiagonal_concom,
                                                   m_str_shearing_web_has_Disdiagonal, item_key, false, true);
                                    if (vr.shearing_web_has_Disdiagonal_concom)
                                    {
                                        _addResRowDouble_Surface(ref (res_index),
                                                                 vr.shearing_web_Disdiagonal_As_concom,
                                                                 m_str_shearing_web_Disdiagonal_As, item_key);
                                        _addResRowDouble_Len(ref (res_index),
                                                             vr.shearing_web_Disdiagonal_Diam_concom,
                                                             m_str_shearing_web_Disdiagonal_Diam, item_key);
                                        _addResRowInt(ref (res_index), vr.shearing_web_Disdiagonal_Num_concom,
                                                      m_str_shearing_web_Disdiagonal_Num, item_key);
                                    }
                                }
                            }


                            // True/False row; flange bending pass and its details follow only when
                            // flange bending is needed.
                            _addResRowBool(ref (res_index), vr.bending_flange_needed, m_str_bending_flange_needed,
                                           item_key, false, true);
                            if (vr.bending_flange_needed)
                            {
                                _addResRowBool(ref (res_index), vr.bending_flange_pass, m_str_bending_flange_pass,
                                               item_key, true, false);
                                // Flange details require both the need flag and a pass, mirroring
                                // the web bending condition.
                                if (vr.bending_flange_pass)
                                {
                                    _addResRowDouble_Surface(ref (res_index), vr.bending_flange_As,
                                                             m_str_bending_flange_As, item_key);
                                    _addResRowString(ref (res_index), vr.bending_flange_load, m_str_lc,
                                                     item_key);
                                    // Transverse bar diameters; unlike the web list, these rows do
                                    // not set triggers_selection_by_value.
                                    List<double> diams = _get_DifferentDiams(vr.bar_list_trans);
                                    int diam_count = 1;
                                    _addResRowTitle(ref (res_index), m_str_diams_title,
                                                    item_key);
                                    foreach (double diam in diams)
                                    {
                                        double this_diam = diam;
                                        int idx = diam_count++;
                                        string diam_title = idx.ToString() + ")";
                                        _addResRowDouble_Len(ref (res_index), this_diam, diam_title,
                                                             item_key);
                                    }

                                    // dist_trans is the smallest x gap between the first
                                    // transverse bar and any later one; 0 leaves the row out.
                                    if (dist_trans != 0)
                                    {
                                        _addResRowDouble_Len(ref (res_index), dist_trans, m_str_dist_trans,
                                                             item_key);
                                    }


                                    _addResRowDouble_Angle(ref (res_index), vr.bending_flange_Angle,
                                                           m_str_bending_flange_Angle, item_key);
                                }
                            }

                            // Flange shear rows are written whenever a design check was requested,
                            // independent of flange bending.
                            _addResRowBool(ref (res_index), vr.shearing_flange_pass, m_str_shearing_flange_pass,
                                           item_key, true, false);
                            _addResRowBool(ref (res_index), vr.shearing_flange_vrd1_pass,
                                           m_str_shearing_flange_vrd1_pass, item_key, true, false);
                        }


                        // Geometry limits are listed only when the design check ran and web
                        // bending passed, so a failed web bending hides all of them.
                        if (vr.requested_design_check && vr.bending_web_pass)
                        {
                            _addResRowTitle(ref (res_index), m_str_GeomEntry,
                                            item_key);
                            _addResRowInt(ref (res_index), vr.NumLayers, m_str_NumLayers, item_key);
                            // Layer distance is written only for exactly two layers; any other
                            // count omits the row.
                            if (vr.NumLayers == 2)
                                _addResRowDouble_Len(ref (res_index), vr.LayersDist, m_str_LayersDist, item_key);
                            _addResRowBool(ref (res_index), vr.bPlaceLeftFlangeReinforcement,
                                           m_str_bPlaceLeftFlangeReinforcement, item_key, false, true);
                            _addResRowBool(ref (res_index), vr.bPlaceRightFlangeReinforcement,
                                           m_str_bPlaceRightFlangeReinforcement, item_key, false, true);

                            // Web and cracking limits are always listed in this section; the
                            // flange groups below depend on per-side flags.
                            _addResRowDouble_Surface(ref (res_index), vr.AsMinLongWeb, m_str_AsMinLongWeb, item_key);
                            _addResRowDouble_Surface(ref (res_index), vr.AsMaxLongWeb, m_str_AsMaxLongWeb, item_key);
                            _addResRowDouble_Len(ref (res_index), vr.diamMinLongWeb, m_str_diamMinLongWeb,
                                                 item_key);
                            _addResRowDouble_Len(ref (res_index), vr.diamMaxLongWeb, m_str_diamMaxLongWeb,
                                                 item_key);
                            _addResRowDouble_Len(ref (res_index), vr.distMinLongWeb, m_str_distMinLongWeb,
                                                 item_key);
                            _addResRowDouble_Len(ref (res_index), vr.distMaxLongWeb, m_str_distMaxLongWeb,
                                                 item_key);


                            _addResRowDouble_Surface(ref (res_index), vr.AsMinCrack, m_str_AsMinCrack, item_key);
                            _addResRowDouble_Surface(ref (res_index), vr.AsmaxCrack, m_str_AsmaxCrack, item_key);
                            _addResRowDouble_Len(ref (res_index), vr.diamMinCrack, m_str_diamMinCrack, item_key);
                            _addResRowDouble_Len(ref (res_index), vr.diamMaxCrack, m_str_diamMaxCrack, item_key);
                            _addResRowDouble_Len(ref (res_index), vr.distMinCrack, m_str_distMinCrack, item_key);
                            _addResRowDouble_Len(ref (res_index), vr.distMaxCrack, m_str_distMaxCrack, item_key);

                            // Minimum and maximum flange areas follow each side's placement flag.
                            // The shared flange diameter and spacing limits appear when either
                            // side has reinforcement.
                            if (vr.bPlaceLeftFlangeReinforcement)
                            {
                                _addResRowDouble_Surface(ref (res_index), vr.AsMinLongFlangeLeft,
                                                         m_str_AsMinLongFlangeLeft, item_key);
                                _addResRowDouble_Surface(ref (res_index), vr.AsMaxLongFlangeLeft,
                                                         m_str_AsMaxLongFlangeLeft, item_key);
                            }
                            if (vr.bPlaceRightFlangeReinforcement)
                            {
                                _addResRowDouble_Surface(ref (res_index), vr.AsMinLongFlangeRight,
                                                         m_str_AsMinLongFlangeRight, item_key);
                                _addResRowDouble_Surface(ref (res_index), vr.AsMaxLongFlangeRight,
                                                         m_str_AsMaxLongFlangeRight, item_key);
                            }
                            if (vr.bPlaceLeftFlangeReinforcement || vr.bPlaceRightFlangeReinforcement)
                            {
                                _addResRowDouble_Len(ref (res_index), vr.diamMinLongFlange, m_str_diamMinLongFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.diamMaxLongFlange, m_str_diamMaxLongFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMinLongFlange, m_str_distMinLongFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMaxLongFlange, m_str_distMaxLongFlange,
                                                     item_key);
                            }

                            // These groups key off the regular-mode stirrup and disdiagonal flags
                            // and off flange need, whichever display mode is active.
                            if (vr.shearing_web_has_stirrups)
                            {
                                _addResRowDouble_Len(ref (res_index), vr.diamMinTransWeb, m_str_diamMinTransWeb,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.diamMaxTransWeb, m_str_diamMaxTransWeb,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMinTransWeb, m_str_distMinTransWeb,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMaxTransWeb, m_str_distMaxTransWeb,
                                                     item_key);
                            }

                            if (vr.bending_flange_needed)
                            {
                                _addResRowDouble_Surface(ref (res_index), vr.AsMinTransFlange,
                                                         m_str_AsMinTransFlange,
                                                         item_key);
                                _addResRowDouble_Surface(ref (res_index), vr.AsMaxTransFlange,
                                                         m_str_AsMaxTransFlange, item_key);
                                _addResRowDouble_Len(ref (res_index), vr.diamMinTransFlange, m_str_diamMinTransFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.diamMaxTransFlange, m_str_diamMaxTransFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMinTransFlange, m_str_distMinTransFlange,
                                                     item_key);
                                _addResRowDouble_Len(ref (res_index), vr.distMaxTransFlange, m_str_distMaxTransFlange,
                                                     item_key);
                            }

                            if (vr.shearing_web_has_Disdiagonal)
                            {
                                _addResRowDouble_Len(ref (res_index), vr.diamMinDisd, m_str_diamMinDisd, item_key);
                                _addResRowDouble_Len(ref (res_index), vr.diamMaxDisd, m_str_diamMaxDisd, item_key);
                            }
                        }
                    }
                }
            }


            // After every key is processed, the dataset goes to the view, then both the view's
            // selection and the presenter's are set to the first key. Every rebuild, including
            // those for unit or display changes, therefore moves the selection back to the first
            // element.
            m_view.dataTable = m_dataSet;
            if (m_elem_list != null && m_elem_list.Count > 0)
            {
                m_view.SelectedItem = m_elem_list[0];
                SelectedItem = m_elem_list[0];
            }
        }

        /// <summary>
        /// Distinct transverse bar diameters, ascending, merging values within 0.001 of their
        /// sorted neighbour. For example, 0.012, 0.016, 0.0125, 0.012 sort to 0.012, 0.012, 0.0125,
        /// 0.016 and give 0.012 and 0.016.
        /// </summary>
        private List<double> _get_DifferentDiams(List<SFMD_BendingBarTrans> list)
        {
            double tol = 0.001;
            List<double> https = new List<double>();

            foreach (SFMD_BendingBarTrans bar in list)
            {
                https.Add(bar.diam);
            }

            https.Sort();
            List<double> ret = new List<double>();

            // An empty bar list gives an empty result, and regenerateDataSet then writes only the
            // Diameters heading.
            if (https.Count == 0)
                return ret;

            ret.Add(https[0]);

            // Each value is compared with the one just before it, not with the last one kept. So
            // 0.010, 0.0109, 0.0118 collapse to 0.010 alone, although the ends differ by 0.0018.
            for (int i = 0; i <= https.Count - 2; i++)
            {
                if (System.Math.Abs(https[i] - https[i + 1]) > tol)
                {
                    ret.Add(https[i + 1]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Replaces out_list with a new list of new bars that carry only diam, y and z; the input
        /// bars are left untouched. Used to snapshot and restore coordinates around the spacing
        /// measurement.
        /// </summary>
        private void _copy_list(List<SFMD_BendingBarLong> in_list, ref List<SFMD_BendingBarLong> out_list)
        {
            out_list = new List<SFMD_BendingBarLong>();
            foreach (SFMD_BendingBarLong in_bar in in_list)
            {
                SFMD_BendingBarLong out_bar = new SFMD_BendingBarLong();

                out_bar.diam = in_bar.diam;
                out_bar.y = in_bar.y;
                out_bar.z = in_bar.z;

                out_list.Add(out_bar);
            }
        }

        /// <summary>
        /// Measures five spacings for one strip: web, left flange, right flange, transverse, and a
        /// vertical spacing. It first shifts every longitudinal bar's y and z in place by the
        /// profile's centre of gravity plus a shape-dependent offset, and works on the shifted
        /// values. Any output stays 0 when the section is not a concrete beam section or the group
        /// has fewer than two bars. The caller has to restore the bars afterwards.
        /// </summary>
        private void _locate_strip_bar_coordinates(SF_Design_Object element, ref double dist_flange_left,
                                                   ref double dist_flange_right, ref double dist_web,
                                                   ref double dist_extras, ref double dist_trans)
        {
            // Tolerance for band edges and for treating two bar bottoms as the same row.
            double tol = 0.0001;
            dist_flange_left = dist_flange_right = dist_web = dist_extras = dist_trans = 0;
            StripFoundation item = element.Strip;
            string sec_id = item.Section_ID;
            SectionTypeBase sec = Info.GetSection(sec_id);
            double width_web = 0.0;
            double width = 0.0;
            double height = 0.0;

            // For a section that is not a concrete beam section, every output stays 0 and the bars
            // are left unshifted.
            if (!(sec is ConcreteBeamSectionTypeBase))
                return;

            ConcreteBeamSectionTypeBase ccs_sec = sec as ConcreteBeamSectionTypeBase;


            ConcreteProfile prof = ccs_sec.Profile;
            ConcreteProfileAdapter prof_adaptor = new ConcreteProfileAdapter(prof);

            // The profile's centre of gravity, read through the adapter, is added to every bar
            // coordinate below.
            double profh_COG_Y = 0.0;
            double profh_COG_Z = 0.0;
            prof_adaptor.GetProfileCOG(ref profh_COG_Y, ref profh_COG_Z);
            double profh_add_Y = 0.0;
            double profh_add_Z = 0.0;
            double middle = item.Length() / 2.0;
            double lenghtt = item.Length();

            // Rectangular profile: offsets of minus half the width and minus the height. Web width
            // and overall width are both Width, so the web band and the two flange bands cover
            // every y between them.
            if (prof is ConcreteProfileORTH)
            {
                ConcreteProfileORTH pp = prof as ConcreteProfileORTH;
                profh_add_Y = -pp.Width / 2.0;
                profh_add_Z = -pp.Height;
                double hw = pp.Height / 2.0;
                width_web = width = pp.Width;
            }
            else if (prof is ConcreteProfileTAU)
            {
                // T profile: y offset of −B1 − Bw/2 and z offset of −H; the web band uses Bw, the
                // flange bands Bf. Other profile types keep zero offsets and zero widths, which
                // leaves the web band empty.
                ConcreteProfileTAU pp = prof as ConcreteProfileTAU;
                profh_add_Y = -pp.B1 - pp.Bw / 2.0;
                profh_add_Z = -pp.H;
                double hw = pp.H / 2.0;
                double hf = pp.Hf / 2.0;

                width_web = pp.Bw;
                width = pp.Bf;
            }
            // Profile height sets the starting value of the vertical-spacing search in the last
            // block.
            height = prof.ProfileHeight();

            //recalculate local strip geometry
            foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
            {
                // In-place shift, y' = y + COG_Y + add_Y. For example, COG_Y 0.6 on a rectangle
                // 1.0 wide gives y' = y + 0.1. A second run would shift again, which is why
                // _get_long_bar_distances restores the list.
                bar.y = profh_COG_Y + profh_add_Y + bar.y;
                bar.z = profh_COG_Z + profh_add_Z + bar.z;
            }


            //locate bar distances: flanges
            double min_y = -width_web / 2.0 + tol;
            // The web band is |y| ≤ width_web/2 − tol; for example, width_web 0.4 gives −0.1999 ≤
            // y ≤ 0.1999.
            double max_y = -min_y;
            double obj_z = 0;
            if (true)
            {
                bool found_one = false;
                // The first pass finds the lowest bar bottom (z − diam/2) in the band; spacing is
                // measured on that row only.
                foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                {
                    if (((bar.y) >= min_y) && ((bar.y) <= max_y))
                    {
                        if (!found_one)
                        {
                            found_one = true;
                            obj_z = bar.z - bar.diam / 2.0;
                        }
                        else
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (cur < obj_z)
                            {
                                obj_z = cur;
                            }
                        }
                    }
                }
                if (found_one)
                {
                    int num = 0;
                    // The second pass counts bars whose bottom matches that row within tol. It
                    // keeps the smallest |y − first_y|, measured from the first matching bar
                    // rather than between neighbours. For example, bars at y 0.2, −0.2, 0 give 0.4
                    // and then 0.2, so dist_web is 0.2.
                    double dist = 2.0 * width_web, first_y = 0;
                    foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                    {
                        if (((bar.y) >= min_y) && ((bar.y) <= max_y))
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (System.Math.Abs(cur - obj_z) < tol)
                            {
                                num++;
                                if (num == 1)
                                {
                                    first_y = bar.y;
                                }
                                else if (num == 2)
                                {
                                    // The starting value of 2·width_web is replaced at the second
                                    // bar, so it never reaches the output.
                                    dist = System.Math.Abs(first_y - (bar.y));
                                }
                                else
                                {
                                    dist = System.Math.Min(dist, System.Math.Abs(first_y - (bar.y)));
                                }
                            }
                        }
                    }

                    // A single bar in the row gives no spacing, so dist_web stays 0.
                    if (num > 1)
                    {
                        dist_web = dist;
                    }
                }
            }


            // Left flange band is y < −width/2 + tol; for example, width 1.2 puts the cut at
            // −0.5999. The same two passes as the web produce dist_flange_left.
            min_y = -width / 2.0 + tol;
            obj_z = 0;
            if (true)
            {
                bool found_one = false;
                // max_y still holds the web limit here but this band tests only the lower edge.
                foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                {
                    if (((bar.y) < min_y))
                    {
                        if (!found_one)
                        {
                            found_one = true;
                            obj_z = bar.z - bar.diam / 2.0;
                        }
                        else
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (cur < obj_z)
                            {
                                obj_z = cur;
                            }
                        }
                    }
                }
                // Same row-matching and first-bar minimum as the web, limited to bars left of the
                // cut.
                if (found_one)
                {
                    int num = 0;
                    double dist = 2.0 * width, first_y = 0;
                    foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                    {
                        if (((bar.y) < min_y))
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (System.Math.Abs(cur - obj_z) < tol)
                            {
                                num++;
                                if (num == 1)
                                {
                                    first_y = bar.y;
                                }
                                else if (num == 2)
                                {
                                    dist = System.Math.Abs(first_y - (bar.y));
                                }
                                else
                                {
                                    dist = System.Math.Min(dist, System.Math.Abs(first_y - (bar.y)));
                                }
                            }
                        }
                    }

                    if (num > 1)
                    {
                        dist_flange_left = dist;
                    }
                }
            }

            // The right flange band mirrors the left: y > width/2 − tol. After this block obj_z
            // holds this band's lowest bottom, or 0 if the band had no bars, and the last block
            // reads it.
            max_y = width / 2.0 - tol;
            obj_z = 0;
            if (true)
            {
                bool found_one = false;
                foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                {
                    if (((bar.y) > max_y))
                    {
                        if (!found_one)
                        {
                            found_one = true;
                            obj_z = bar.z - bar.diam / 2.0;
                        }
                        else
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (cur < obj_z)
                            {
                                obj_z = cur;
                            }
                        }
                    }
                }
                if (found_one)
                {
                    // Initial 2·width is overwritten at the second matching bar, as in the other
                    // bands.
                    int num = 0;
                    double dist = 2.0 * width, first_y = 0;
                    foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                    {
                        if (((bar.y) > max_y))
                        {
                            double cur = bar.z - bar.diam / 2.0;
                            if (System.Math.Abs(cur - obj_z) < tol)
                            {
                                num++;
                                if (num == 1)
                                {
                                    first_y = bar.y;
                                }
                                else if (num == 2)
                                {
                                    dist = System.Math.Abs(first_y - (bar.y));
                                }
                                else
                                {
                                    dist = System.Math.Min(dist, System.Math.Abs(first_y - (bar.y)));
                                }
                            }
                        }
                    }

                    if (num > 1)
                    {
                        dist_flange_right = dist;
                    }
                }
            }


            // Transverse bars have no band filter, so every bar's x counts, again with the
            // first-bar minimum. For example, x 0, 0.15, 0.30 give 0.15 and 0.30, so dist_trans is
            // 0.15.
            if (true)
            {
                int num = 0;
                double dist = 2.0 * lenghtt, first_x = 0;
                foreach (SFMD_BendingBarTrans bar in element.VerificationResults.bar_list_trans)
                {
                    // Counting starts at the first bar in list order, so which bar is "first"
                    // depends on how the results list was filled.
                    num++;
                    if (num == 1)
                    {
                        first_x = bar.x;
                    }
                    else if (num == 2)
                    {
                        dist = System.Math.Abs(first_x - (bar.x));
                    }
                    else
                    {
                        dist = System.Math.Min(dist, System.Math.Abs(first_x - (bar.x)));
                    }
                }

                if (num > 1)
                {
                    dist_trans = dist;
                }
            }


            // Vertical spacing of bars in the band left by the previous steps. min_y is still the
            // left-flange limit and max_y the right-flange limit, so this band is the full width.
            // obj_z still holds the right flange's bottom row. Bars whose z matches first_z within
            // tol are not counted in num and add no distance.
            if (true)
            {
                int num = 0;
                double first_z = 0;
                double max_z = height;
                // The starting value 2·height is replaced at the second distinct z, so it never
                // reaches dist_extras.
                double dist = 2.0 * max_z;
                foreach (SFMD_BendingBarLong bar in element.VerificationResults.bar_list_long)
                {
                    double cur = bar.z - bar.diam / 2.0;
                    // The filters compare bottom edges by exact inequality, while the spacing uses
                    // centre z. For example, qualifying bars with centres 0.05, 0.05, 0.30, 0.55
                    // give gaps of 0.25 and 0.50 from the first, so dist_extras is 0.25.
                    if (((bar.y) >= min_y) && ((bar.y) <= max_y) && cur != obj_z && cur != min_y)
                    {
                        num++;
                        if (num == 1)
                        {
                            first_z = bar.z;
                        }
                        else if (System.Math.Abs(first_z - (bar.z)) < tol)
                        {
                            num--;
                        }
                        else if (num == 2)
                        {
                            dist = System.Math.Abs(first_z - (bar.z));
                        }
                        else
                        {
                            dist = System.Math.Min(dist, System.Math.Abs(first_z - (bar.z)));
                        }
                    }
                }

                if (num > 1)
                {
                    dist_extras = dist;
                }
            }
        }

        /// <summary>
        /// Zeroes the outputs, snapshots the longitudinal bars, and lets
        /// _locate_strip_bar_coordinates shift them while measuring. It then puts copies of the
        /// snapshot back into the results. Without the restore, each rebuild for a unit or display
        /// change would offset the bars once more.
        /// </summary>
        private void _get_long_bar_distances(SF_Design_Object data, ref double dist_flange_left,
                                             ref double dist_flange_right, ref double dist_web, ref double dist_extras,
                                             ref double dist_trans)
        {
            dist_flange_left = 0.0;
            dist_flange_right = 0.0;
            dist_web = 0.0;
            dist_extras = 0.0;
            dist_trans = 0.0;

            List<SFMD_BendingBarLong> backup = new List<SFMD_BendingBarLong>();
            // The snapshot must be taken before the shift; _copy_list builds new bar objects, so
            // the shift below cannot reach it.
            _copy_list(data.VerificationResults.bar_list_long, ref backup);
            _locate_strip_bar_coordinates(data, ref dist_flange_left, ref dist_flange_right, ref dist_web, ref dist_extras, ref dist_trans);
            // The results now hold a new list of new bar objects with the original diam, y and z;
            // references to the old list see the shifted values.
            _copy_list(backup, ref data.VerificationResults.bar_list_long);
        }

        /// <summary>
        /// Same de-duplication as the transverse overload, applied to longitudinal bars: sorted,
        /// and merged within 0.001 of the sorted predecessor.
        /// </summary>
        private List<double> _get_DifferentDiams(List<SFMD_BendingBarLong> list)
        {
            double tol = 0.001;
            List<double> https = new List<double>();

            foreach (SFMD_BendingBarLong bar in list)
            {
                https.Add(bar.diam);
            }

            https.Sort();
            List<double> ret = new List<double>();

            if (https.Count == 0)
                return ret;


            ret.Add(https[0]);

            for (int i = 0; i <= https.Count - 2; i++)
            {
                if (System.Math.Abs(https[i] - https[i + 1]) > tol)
                {
                    ret.Add(https[i + 1]);
                }
            }


            return ret;
        }


        /// <summary>
        /// Status for an element row: no current results is Error regardless of crit_pass, then
        /// failing criteria is CriticalWarning, otherwise Information.
        /// </summary>
        private int _make_error_state(bool has_res, bool crit_pass)
        {
            if (!has_res)
                return (int) Error_Code_Enum.Error;
            else if (!crit_pass)
                return (int) Error_Code_Enum.CriticalWarning;
            else
                return (int) Error_Code_Enum.Information;
        }

        /// <summary>
        /// Replaces the default labels with resource strings; called from the constructor after
        /// m_RM is set. Only the fields assigned here change, and each takes the lookup result as
        /// it is.
        /// </summary>
        private void InitStrings()
        {
            //Generics 
            m_str_diams_title = m_RM.GetResourceString("IDS_CD_Diameters");
            m_str_dist_flange_left = m_RM.GetResourceString("IDS_CD_Dist_flange_left");
            m_str_dist_flange_right = m_RM.GetResourceString("IDS_CD_Dist_flange_right");
            m_str_dist_web = m_RM.GetResourceString("IDS_CD_Dist_web");
            m_str_dist_xtra = m_RM.GetResourceString("IDS_CD_Dist_xtra");
            m_str_dist_trans = m_RM.GetResourceString("IDS_CD_Dist_trans");
            m_str_true = m_RM.GetResourceString("IDS_CD_True");
            m_str_false = m_RM.GetResourceString("IDS_CD_False");
            m_str_suc = m_RM.GetResourceString("IDS_CD_Success");
            m_str_fail = m_RM.GetResourceString("IDS_CD_Failure");

            //INFO2 General Entries
            m_str_GeomEntry = m_RM.GetResourceString("IDS_SFMD_GeomEntry");
            m_str_StripCheckEntry = m_RM.GetResourceString("IDS_SFMD_StripCheckEntry");
            m_str_SoilCheckEntry = m_RM.GetResourceString("IDS_SFMD_SoilCheckEntry");
            m_str_DesignCheckEntry = m_RM.GetResourceString("IDS_SFMD_DesignCheckEntry");
            m_str_lc = m_RM.GetResourceString("IDS_ConcreteRes_Load");


            //Geometrical Infos
            m_str_NumLayers = m_RM.GetResourceString("IDS_SFMD_NumLayers");
            m_str_LayersDist = m_RM.GetResourceString("IDS_SFMD_LayersDist");
            m_str_bPlaceLeftFlangeReinforcement = m_RM.GetResourceString("IDS_SFMD_bPlaceLeftFlangeReinforcement");
            m_str_bPlaceRightFlangeReinforcement = m_RM.GetResourceString("IDS_SFMD_bPlaceRightFlangeReinforcement");

            m_str_AsMinLongWeb = m_RM.GetResourceString("IDS_SFMD_AsMinLongWeb");
            m_str_AsMaxLongWeb = m_RM.GetResourceString("IDS_SFMD_AsMaxLongWeb");
            m_str_diamMinLongWeb = m_RM.GetResourceString("IDS_SFMD_diamMinLongWeb");
            m_str_diamMaxLongWeb = m_RM.GetResourceString("IDS_SFMD_diamMaxLongWeb");

            m_str_distMinLongWeb = m_RM.GetResourceString("IDS_SFMD_distMinLongWeb");
            m_str_distMaxLongWeb = m_RM.GetResourceString("IDS_SFMD_distMaxLongWeb");

            m_str_AsMinCrack = m_RM.GetResourceString("IDS_SFMD_AsMinCrack");
            m_str_AsmaxCrack = m_RM.GetResourceString("IDS_SFMD_AsmaxCrack");
            m_str_diamMinCrack = m_RM.GetResourceString("IDS_SFMD_diamMinCrack");
            m_str_diamMaxCrack = m_RM.GetResourceString("IDS_SFMD_diamMaxCrack");

            m_str_distMinCrack = m_RM.GetResourceString("IDS_SFMD_distMinCrack");
            m_str_distMaxCrack = m_RM.GetResourceString("IDS_SFMD_distMaxCrack");

            m_str_AsMinLongFlangeLeft = m_RM.GetResourceString("IDS_SFMD_AsMinLongFlangeLeft");
            m_str_AsMaxLongFlangeLeft = m_RM.GetResourceString("IDS_SFMD_AsMaxLongFlangeLeft");
            m_str_AsMinLongFlangeRight = m_RM.GetResourceString("IDS_SFMD_AsMinLongFlangeRight");
            m_str_AsMaxLongFlangeRight = m_RM.GetResourceString("IDS_SFMD_AsMaxLongFlangeRight");
            m_str_diamMinLongFlange = m_RM.GetResourceString("IDS_SFMD_diamMinLongFlange");
            m_str_diamMaxLongFlange = m_RM.GetResourceString("IDS_SFMD_diamMaxLongFlange");

            m_str_distMinLongFlange = m_RM.GetResourceString("IDS_SFMD_distMinLongFlange");
            m_str_distMaxLongFlange = m_RM.GetResourceString("IDS_SFMD_distMaxLongFlange");

            m_str_diamMinTransWeb = m_RM.GetResourceString("IDS_SFMD_diamMinTransWeb");
            m_str_diamMaxTransWeb = m_RM.GetResourceString("IDS_SFMD_diamMaxTransWeb");

            m_str_distMinTransWeb = m_RM.GetResourceString("IDS_SFMD_distMinTransWeb");
            m_str_distMaxTransWeb = m_RM.GetResourceString("IDS_SFMD_distMaxTransWeb");

            m_str_AsMinTransFlange = m_RM.GetResourceString("IDS_SFMD_AsMinTransFlange");
            m_str_AsMaxTransFlange = m_RM.GetResourceString("IDS_SFMD_AsMaxTransFlange");
            m_str_diamMinTransFlange = m_RM.GetResourceString("IDS_SFMD_diamMinTransFlange");
            m_str_diamMaxTransFlange = m_RM.GetResourceString("IDS_SFMD_diamMaxTransFlange");
            m_str_distMinTransFlange = m_RM.GetResourceString("IDS_SFMD_distMinTransFlange");
            m_str_distMaxTransFlange = m_RM.GetResourceString("IDS_SFMD_distMaxTransFlange");

            m_str_diamMinDisd = m_RM.GetResourceString("IDS_SFMD_diamMinDisd");
            m_str_diamMaxDisd = m_RM.GetResourceString("IDS_SFMD_diamMaxDisd");

            //Checks
            m_str_balance_check_pass = m_RM.GetResourceString("IDS_SFMD_balance_check_pass");
            m_str_balance_check_eak_pass = m_RM.GetResourceString("IDS_SFMD_balance_check_eak_pass");
            m_str_balance_check_stability_pass = m_RM.GetResourceString("IDS_SFMD_balance_check_stability_pass");
            m_str_soil_check_pass = m_RM.GetResourceString("IDS_SFMD_soil_check_pass");
            m_str_soil_check_contact_area_pass = m_RM.GetResourceString("IDS_SFMD_soil_check_contact_area_pass");
            m_str_soil_check_strains_acceptable = m_RM.GetResourceString("IDS_SFMD_soil_check_strains_acceptable");
            m_str_soil_check_eccentricities_pass = m_RM.GetResourceString("IDS_SFMD_check_eccentricities_pass");
            m_str_soil_check_rnd_pass = m_RM.GetResourceString("IDS_SFMD_check_rnd_pass");
            m_str_design_pass = m_RM.GetResourceString("IDS_SFMD_design_pass");
            m_str_sd_check_contact_area_pass = m_RM.GetResourceString("IDS_SFMD_sd_check_contact_area_pass");
            m_str_sd_check_eak_eccentricities_pass =
                m_RM.GetResourceString("IDS_SFMD_sd_check_eak_eccentricities_pass");
            m_str_sd_check_max_stress_pass = m_RM.GetResourceString("IDS_SFMD_sd_check_max_stress_pass");
            m_str_sd_check_strains_pass = m_RM.GetResourceString("IDS_SFMD_sd_check_strains_pass");
            m_str_bending_web_pass = m_RM.GetResourceString("IDS_SFMD_bending_web_pass");
            m_str_bending_flange_pass = m_RM.GetResourceString("IDS_SFMD_bending_flange_pass");
            m_str_bending_flange_needed = m_RM.GetResourceString("IDS_SFMD_bending_flange_needed");
            m_str_shearing_web_pass = m_RM.GetResourceString("IDS_SFMD_shearing_web_pass");
            m_str_shearing_web_max_reinf_pass = m_RM.GetResourceString("IDS_SFMD_shearing_web_max_reinf_pass");
            m_str_shearing_web_vrd2_pass = m_RM.GetResourceString("IDS_SFMD_shearing_web_vrd2_pass");
            m_str_shearing_flange_pass = m_RM.GetResourceString("IDS_SFMD_shearing_flange_pass");
            m_str_shearing_flange_vrd1_pass = m_RM.GetResourceString("IDS_SFMD_shearing_flange_vrd1_pass");

            m_str_bending_web_As = m_RM.GetResourceString("IDS_SFMD_bending_web_As");
            m_str_bending_web_Angle = m_RM.GetResourceString("IDS_SFMD_bending_web_Angle");
            m_str_shearing_web_has_stirrups = m_RM.GetResourceString("IDS_SFMD_shearing_web_has_stirrups");
            m_str_shearing_web_stirrups_ratio = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_ratio");
            m_str_shearing_web_stirrups_num = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_num");
            m_str_shearing_web_stirrups_diam = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_diam");
            m_str_shearing_web_stirrups_dist = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_dist");
            m_str_shearing_web_stirrups_Asw = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_Asw");
            m_str_shearing_web_stirrups_Angle = m_RM.GetResourceString("IDS_SFMD_shearing_web_stirrups_Angle");
            m_str_shearing_web_has_Disdiagonal = m_RM.GetResourceString("IDS_SFMD_shearing_web_has_Disdiagonal");
            m_str_shearing_web_Disdiagonal_As = m_RM.GetResourceString("IDS_SFMD_shearing_web_Disdiagonal_As");
            m_str_shearing_web_Disdiagonal_Diam = m_RM.GetResourceString("IDS_SFMD_shearing_web_Disdiagonal_Diam");
            m_str_shearing_web_Disdiagonal_Num = m_RM.GetResourceString("IDS_SFMD_shearing_web_Disdiagonal_Num");
            m_str_bending_flange_As = m_RM.GetResourceString("IDS_SFMD_bending_flange_As");
            m_str_bending_flange_Angle = m_RM.GetResourceString("IDS_SFMD_bending_flange_Angle");
        }

        /// <summary>
        /// Adds a boolean row. critical marks a false value as CriticalWarning, otherwise the state
        /// is Information; is_true_false overrides this with NoError and True/False wording. For
        /// example, critical with a false value gives Failure and CriticalWarning (2);
        /// is_true_false with any value gives True or False and NoError (0).
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowBool(ref int res_id
                                                                           , bool val
                                                                           , string description
                                                                           , string b_id
                                                                           , bool critical
                                                                           , bool is_true_false
            )
        {
            Error_Code_Enum error_code = Error_Code_Enum.Information;
            // This test runs before the is_true_false test, so the NoError override below always
            // wins when both flags are set.
            if (critical && !val)
                error_code = Error_Code_Enum.CriticalWarning;
            if (is_true_false)
                error_code = Error_Code_Enum.NoError;


            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            // Pre-increment through ref, so the caller's counter advances and ids stay unique
            // across the whole result table.
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = _convert(val, is_true_false);

            row.error_state_enum = (int) error_code;


            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// True/False wording for presence flags, Success/Failure for checks; both pairs come from
        /// InitStrings.
        /// </summary>
        private string _convert(bool val, bool is_true_false)
        {
            if (is_true_false)
            {
                if (val)
                    return m_str_true;
                else
                    return m_str_false;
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
        /// Unitless number rounded to five decimals, e.g. 0.1234567 gives 0.12346. error_state_enum
        /// is not assigned here.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble(ref int res_id
                                                                             , double val
                                                                             , string description
                                                                             , string b_id)
        {
            int num_decimals = 5;

            // No unit conversion is applied, so a unit change does not alter these values.
            double val_reduced = System.Math.Round(val, num_decimals);

            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val_reduced.ToString();
            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Stores the text as given, such as a load-case name.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowString(ref int res_id
                                                                             , string val
                                                                             , string description
                                                                             , string b_id)
        {
            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val;
            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Section heading with an empty value, marked with the Title state (4).
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowTitle(ref int res_id
                                                                            , string description
                                                                            , string b_id)
        {
            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = "";
            row.error_state_enum = (int) Error_Code_Enum.Title;
            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Length row that does not set triggers_selection_by_value.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Len
            (ref int res_id, double val, string description, string b_id)
        {
            return _addResRowDouble_Len(ref res_id, val, description, b_id, false);
        }

        /// <summary>
        /// Length row that sets triggers_selection_by_value; used for the web bending diameter
        /// list.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Len_Trigg
            (ref int res_id, double val, string description, string b_id)
        {
            return _addResRowDouble_Len(ref res_id, val, description, b_id, true);
        }

        /// <summary>
        /// Converts an internal length to display units and rounds it to the decimals U_Format
        /// reports for length. For example, an external 15.98765 with 2 decimals shows as 15.99.
        /// Values are converted only at rebuild time, which is why unit changes trigger
        /// regenerateDataSet.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Len
            (ref int res_id, double val, string description, string b_id, bool triggers)
        {
            CCS_Number num_two = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            int num_decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            num_two.InternalValue = val;
            // Rounding happens after conversion, so the decimals apply to the displayed unit, not
            // the internal one.
            double val_reduced = System.Math.Round(num_two.ExternalValue, num_decimals);

            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val_reduced.ToString();
            row.triggers_selection_by_value = triggers;
            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Same conversion and rounding pattern as length rows, using the surface unit's conversion
        /// and decimals, for areas such as As and Asw.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Surface
            (ref int res_id, double val, string description, string b_id)
        {
            CCS_Number num_two = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            int num_decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.USURFACE);

            num_two.InternalValue = val;
            double val_reduced = System.Math.Round(num_two.ExternalValue, num_decimals);

            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val_reduced.ToString();

            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Volume
            (ref int res_id, double val, string description, string b_id)
        {
            CCS_Number num_two = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);
            int num_decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UVOLUME);

            num_two.InternalValue = val;
            double val_reduced = System.Math.Round(num_two.ExternalValue, num_decimals);

            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val_reduced.ToString();

            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Angle rows use the angle unit's conversion and decimals, in the same pattern.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowDouble_Angle
            (ref int res_id, double val, string description, string b_id)
        {
            CCS_Number num_two = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            int num_decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UANGLE);

            num_two.InternalValue = val;
            double val_reduced = System.Math.Round(num_two.ExternalValue, num_decimals);

            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val_reduced.ToString();

            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Whole numbers such as layer and bar counts, written without conversion.
        /// </summary>
        private DataSetConcrete_SF_Results.tbl_SF_ResultRow _addResRowInt(ref int res_id
                                                                          , int val
                                                                          , string description
                                                                          , string b_id)
        {
            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = m_dataSet.tbl_SF_Result.Newtbl_SF_ResultRow();
            row.id = (++res_id).ToString();
            row.elem_id = b_id;
            row.description = description;
            row.value = val.ToString();
            m_dataSet.tbl_SF_Result.Addtbl_SF_ResultRow(row);
            return row;
        }

        /// <summary>
        /// Setting the name requests selection through the request manager, redraws that element's
        /// result, and only then records the name; the getter returns the last recorded name.
        /// </summary>
        private String SelectedItem
        {
            get { return m_sel_name; }
            set
            {
                // The selection request goes out before the redraw; if _Redraw then throws for a
                // name missing from m_res_dic, m_sel_name keeps the previous name.
                m_reqman.RequestSelection(value);

                _Redraw(value);

                m_sel_name = value;
            }
        }

        private void _Redraw(String value)
        {
            // Indexing throws for a name that __init did not add.
            Object obj = m_res_dic[value];

            // Only results implementing IVisitorHost are drawn: the draw area gets the result as
            // its source, redraws, then rescales. Other results leave the previous drawing in
            // place.
            if (obj is IVisitorHost)
            {
                IVisitorHost host = obj as IVisitorHost;
                ((IObjectDrawArea) m_view.DrawArea).Source = host;
                ((IObjectDrawArea) m_view.DrawArea).Redraw();
                ((IObjectDrawArea) m_view.DrawArea).Rescale();
            }
        }

        #endregion

        #region Helper ENUMS

        /// <summary>
        /// Integer states written into error_state_enum of both tables. NoError marks plain
        /// True/False rows, Information marks passed or informational rows, CriticalWarning marks
        /// failures, Error marks elements without current results, and Title marks headings.
        /// </summary>
        private enum Error_Code_Enum : int
        {
            NoError = 0,
            Information = 1,
            CriticalWarning = 2,
            Error = 3,
            Title = 4
        }

        #endregion
    }
}
