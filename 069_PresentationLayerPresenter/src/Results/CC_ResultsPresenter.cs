/*
 * Presents concrete column design results in a passive view. On view load it computes results for
 * a fixed list of column names on a background handler, then flattens them into a three-level
 * dataset (one target row per column, one block per critical or non-critical zone, and result rows
 * per block) and hands it to the view. The background run disables the view until its finished
 * event re-enables it; a units change that arrives meanwhile is deferred by a pending flag and
 * replayed then. Selecting a name requests selection through the request manager and draws that
 * column's result object. Changing the reinforcement zone pushes the new zone into every result
 * object and redraws, and draw-area events turn picked points and measured lines into info text in
 * external length units.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BasicOperations;
using BuildingMath;
using BuildingKernel;
using BuildingApp;
using BuildingStruct;
using BuildingGrid;



using PassiveView;
using PassiveView.Results;
using PassiveView.Workplane;
using AnalysisManagement;
using PassiveView.Sections;
using Math = System.Math;
using BuildingShell.RunAnalysis;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell;
using SupervisingController.Results;
using BuildingShell.RunAnalysis.ConcreteDesign.CC;

using ConcreteDesigner;
using ConcreteDesigner.ConcreteColumn;


using Orchestrator;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Owns the view's event subscriptions and a static units-change subscription, which is removed
    /// only when the view is disposed, so the static event keeps a reference to the presenter until
    /// then.
    /// </summary>
    public class CC_ResultsPresenter:ICC_ResultsPresenter
    {
        

        #region Fields

        // Basics

        private Construction                        m_construction;
        /// <summary>
        /// Used both to build the design model and to forward item selections.
        /// </summary>
        private IRequestManager                     m_reqman;
        /// <summary>
        /// Resource lookup for every user-facing string; it must be set before InitStrings runs.
        /// </summary>
        private Resourcer                           m_RM;

        /// <summary>
        /// Runs __init and raises OnFinished when done; hndlr_OnFinished is the only place the
        /// ready flag is set back to true.
        /// </summary>
        private ThreadedHndlr                       hndlr;
        /// <summary>
        /// Column names passed in by the caller; they are the keys of both dictionaries and set the
        /// order of the target rows.
        /// </summary>
        private List<string>                        m_elem_list;

        /// <summary>
        /// Zone last read from the view; it holds the enum's default value until the view reports a
        /// change.
        /// </summary>
        private CCMD_ReinfZone                      m_zone;

        // view
        private ICC_ResultsVco                      m_view;
        /// <summary>
        /// Maps each column name to the facade that ran its design; regenerateDataSet reads pass
        /// flags and currency from it.
        /// </summary>
        private IDictionary<string, CC_Res_Facade>  m_run_dic;
        /// <summary>
        /// Maps each column name to the result data object from its facade; regenerateDataSet casts
        /// each one to CC_Design_Object, and _Redraw draws it when it is a visitor host.
        /// </summary>
        private IDictionary<string, Object>         m_res_dic;
        /// <summary>
        /// Rebuilt from scratch by each regenerateDataSet call and then handed to the view.
        /// </summary>
        private DataSetConcrete_CC_Results          m_dataSet;
        /// <summary>
        /// Name last selected; it is set after the redraw in the SelectedItem setter and is used to
        /// redraw on zone changes.
        /// </summary>
        private string                              m_sel_name;

        /// <summary>
        /// False while a background run is in progress; OnUnitsChanged checks it to decide whether
        /// to rebuild now or later.
        /// </summary>
        private bool                                m_results_ready;
        /// <summary>
        /// Set when units change during a run, so the finished handler rebuilds the dataset once
        /// with the new units.
        /// </summary>
        private bool                                m_units_pending;




        #endregion



        #region strings

        /// <summary>
        /// The literals below are initial values only; InitStrings overwrites every one of them
        /// from resources in the constructor.
        /// </summary>
        private string                              m_str_bending               = "Bending Pass";
        private string                              m_str_diams_title           = "Diameters";

        private string                              m_str_Asmin                 = "Min As";
        private string                              m_str_Asmax                 = "Max As";

        private string                              m_str_diamMinLong           = "Min Longitudinal Diameter";
        private string                              m_str_diamMaxLong           = "Max Longitudinal Diameter";
        private string                              m_str_distMinLong           = "Min Longitudinal Distance";
        private string                              m_str_distMaxLong           = "Max Longitudinal Distance";

        private string                              m_str_diamMinTrans          = "Min Transversal Diameter";
        private string                              m_str_diamMaxTrans          = "Max Transversal Diameter";
        private string                              m_str_distMinTrans          = "Min Transversal Distance";
        private string                              m_str_distMaxTrans          = "Max Transversal Distance";

        private string                              m_str_bending_angle         = "Angle";
        private string                              m_str_bending_As            = "As";

        private string                              m_str_shear                 = "Shear Pass";
        private string                              m_str_shear_vrd2_y_pass     = "Shear Vrd2-y Pass";
        private string                              m_str_shear_maxReinf_y_pass = "Shear Maximum Reinforcements Limit-y Pass";
        private string                              m_str_shear_vrd2_z_pass     = "Shear Vrd2-z Pass";
        private string                              m_str_shear_maxReinf_z_pass = "Shear Maximum Reinforcements Limit-z Pass";
        private string                              m_str_shear_tight_maxReinf_pass = "Shear Maximum Reinforcements Tightening Limit Pass";
        private string                              m_str_shear_tight_vd_pass   = "Shear Tightening vd Limit Pass";
        private string                              m_str_shear_tight_vd_worse  = "Shear Tightening max vd";
        private string                              m_str_shear_tight_factor_pass = "Shear Tightening Factor Pass";

        private string                              m_str_has_stirrups          = "Shear - Stirrups Exist";
        private string                              m_str_has_Disdiagonal       = "Shear - Disdiagonal Exist";
        private string                              m_str_stirrups_ratio        = "Stirrups Ratio";
        private string                              m_str_stirrups_dist         = "Stirrups Distance";
        private string                              m_str_stirrups_Asw          = "Stirrups Asw";
        private string                              m_str_stirrups_num          = "Stirrups Number";
        private string                              m_str_stirrups_diam         = "Stirrups Diameter";
        private string                              m_str_disdiag_As_y          = "Disdiagonal As-y";
        private string                              m_str_disdiag_Diam_y        = "Disdiagonal Diameter-y";
        private string                              m_str_disdiag_Num_y         = "Disdiagonal Number-y";
        private string                              m_str_disdiag_As_z          = "Disdiagonal As-z";
        private string                              m_str_disdiag_Diam_z        = "Disdiagonal Diameter-z";
        private string                              m_str_disdiag_Num_z         = "Disdiagonal Number-z";
        
        /// <summary>
        /// Shared label for the load row shown next to the bending, stirrup and both disdiagonal
        /// results.
        /// </summary>
        private string                              m_str_lc                    = "Load";

        /// <summary>
        /// Pass/fail labels are used for check rows and true/false labels for existence rows;
        /// _convert picks between the two pairs.
        /// </summary>
        private string                              m_str_suc                   = "Success";
        private string                              m_str_fail                  = "Failure";
        private string                              m_str_true                  = "True";
        private string                              m_str_false                 = "False";

        #endregion





        #region Init

        /// <summary>
        /// Fields are assigned before InitStrings because it reads resources through m_RM. No
        /// computation happens here; results are only produced once the view raises Loaded.
        /// </summary>
        public CC_ResultsPresenter(ICC_ResultsVco view, Construction construction, IRequestManager rman, List<string> _elem_list)
        {
            m_elem_list = _elem_list;
            m_reqman = rman;
            m_RM = construction.Mediator.ResourcesAccess;

            m_view = view;
            m_construction = construction;
            
            InitStrings();
            InitViewBindings();
            InitUnits();

            // threaded part
            hndlr = new ThreadedHndlr();
            // The finished callback restores the ready flag and re-enables the view, so it must be
            // attached before any run starts.
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);

            // Installs a visitor that draws concrete results; _Redraw later only swaps the Source
            // it visits.
            m_view.DrawArea.Visitor = VisitorFactory.GenerateConcrete_ResVisitor(m_view.DrawArea, construction.Informer);
        }

        private void InitUnits()
        {
            // Static event; the matching unsubscribe is in m_view_Disposed.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }

        private void InitViewBindings()
        {
            // Loaded starts the background run and Disposed drops the static units subscription.
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.ReinfZone_Changed += new EventHandler(m_view_ReinfZone_Changed);

            // Measurement feedback from the draw area is turned into info text by the handlers
            // below.
            m_view.DrawArea.OnDrawLineChanged += new OnDrawLineChangedHandler(DrawArea_OnDrawLineChanged);
            m_view.DrawArea.OnDrawNodeChanged += new OnDrawNodeChangedHandler(DrawArea_OnDrawNodeChanged);
            m_view.DrawArea.OnModeChanged += new EventHandler(DrawArea_OnModeChanged);
        }

        
        void DrawArea_OnModeChanged(object sender, EventArgs e)
        {
            // Switching draw mode clears any leftover measurement text.
            this.m_view.Info = "";
        }
        /// <summary>
        /// A null point means no start point has been picked yet, so the user is prompted for one;
        /// otherwise the picked point is shown and the end point is requested.
        /// </summary>
        void DrawArea_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
        {
            Vector point = args.point;

            int Pdecimals = 2;
            string s = "";

            if (point != null)
            {
                // Coordinates are converted from internal to external length units and rounded to
                // two decimals; for example, a value that converts to 3.14159 shows as 3.14.
                double xx = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.X), Pdecimals);
                double yy = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.Y), Pdecimals);
                double zz = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, point.Z), Pdecimals);

                string Pstring = "x = " + xx + " , y = " + yy + " , z = " + zz;
                s = this.m_RM.GetResourceString("INFO_SELECT_END_POINT");
                // Falls back to built-in English text when the resource lookup yields null; the
                // fallback keeps one placeholder for the coordinate string.
                if (s == null)
                    s = "Selected point at {0}. Select end point.";

                s = String.Format(s, Pstring);
            }
            else
            {
                s = this.m_RM.GetResourceString("INFO_SELECT_START_POINT");
                if (s == null)
                    s = "Select a measurement start point.";
            }

            this.m_view.Info = s;
        }
        /// <summary>
        /// Shows both endpoints and their distance only when both ends exist; a partial line clears
        /// the info text.
        /// </summary>
        void DrawArea_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
        {
            Vector start = args.start;
            Vector end = args.end;

            string s = "";

            if (start != null && end != null)
            {
                // The distance is the length of the difference vector, converted and rounded like
                // the coordinates; for example, start (0,0,0) and end (3,4,0) give a length of 5
                // before conversion.
                Vector Pdistance = end - start;
                int decimals = 2;
                double Plen = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Pdistance.Length()), decimals);

                double Sxx = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.X), decimals);
                double Syy = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Y), decimals);
                double Szz = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Z), decimals);
                double Exx = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.X), decimals);
                double Eyy = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Y), decimals);
                double Ezz = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Z), decimals);

                // Each endpoint template is formatted with three values (x, y, z), and the
                // distance template with the two endpoint strings and the length.
                string Sstring = this.m_RM.GetResourceString("INFO_START_POINT");
                string Estring = this.m_RM.GetResourceString("INFO_END_POINT");

                string PSstring = String.Format(Sstring, Sxx, Syy, Szz);
                string PEstring = String.Format(Estring, Exx, Eyy, Ezz);


                s = this.m_RM.GetResourceString("INFO_MEASURED_DISTANCE");
                s = String.Format(s, PSstring, PEstring, Plen); 
            }
            else
                s = "";

            this.m_view.Info = s;
        }

        /// <summary>
        /// Reads the zone from the view and pushes its translated form into every CC_Design_Object
        /// in the results dictionary, so all columns switch together. It then redraws only the
        /// current selection; entries of any other type are left alone.
        /// </summary>
        private void m_view_ReinfZone_Changed(object sender, EventArgs e)
		{
            this.m_zone = m_view.Zone;

            foreach (object obj in m_res_dic.Values)
            {
                if (obj is CC_Design_Object)
                {
                    (obj as CC_Design_Object).Set_Nouveau_Zone( _trans(m_zone) );
                }
            }
            
            _Redraw(m_sel_name);
		}
        
        /// <summary>
        /// Starts the background run, then writes the stored zone back to the view so the view's
        /// zone control matches the presenter's value.
        /// </summary>
        private void m_view_Loaded( object sender, EventArgs e)
        {
            _initialize();

            m_view.Zone = m_zone;
        }
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a newly built delegate works because delegates for the same method and
            // target compare equal; without this line the static event would keep calling a
            // presenter whose view is gone.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }
        /// <summary>
        /// Routes view-side selection through the SelectedItem setter, so the request manager is
        /// told and the drawing updates.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }
        
        // INTERFACE
        public ICC_ResultsVco CC_ResultsVco
        {
            get { return m_view; }
        }

        #endregion


        #region Initialize - Threaded







        /// <summary>
        /// Disables the view and clears the ready flag before starting __init on the handler;
        /// hndlr_OnFinished reverses both.
        /// </summary>
        private void _initialize()
        {
            m_view.EnableEnvironment = false;
            m_results_ready = false;
            hndlr.Run(__init);
        }

        /// <summary>
        /// Runs when __init completes. If units changed during the run, the dataset built by __init
        /// used the units active at that time, so it is rebuilt once more before the view is
        /// enabled again.
        /// </summary>
        private void hndlr_OnFinished(EventArgs args)
        {
            m_results_ready = true;
            if (m_units_pending)
            {
                m_units_pending = false;
                regenerateDataSet();
            }
            m_view.EnableEnvironment = true;
        }

        /// <summary>
        /// Runs on the handler. It builds one design model over the instant results of the
        /// construction's successful run and shares it across one facade per column name, recording
        /// each facade and its result data under that name. Both dictionaries are replaced rather
        /// than cleared, so each run starts empty; a name repeated in the list makes Dictionary.Add
        /// throw.
        /// </summary>
        private void __init()
        {
            InstantResultsFacade resFacade = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);


            CC_Design_Model calc_handler = new CC_Design_Model(m_construction, m_reqman, resFacade);


            m_run_dic = new Dictionary<string, CC_Res_Facade>();
            m_res_dic = new Dictionary<string, object>();

            ConcreteColumn cc;
            CC_Res_Facade ccres;
            foreach (string s in m_elem_list) {

                // Posts one progress message per column before that column's design is computed.
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + s, MESSAGE_TYPE.INFORMATION);

                cc = Info.GetConstructionItem(s) as ConcreteColumn;

                ccres = new CC_Res_Facade(cc, calc_handler);
                m_run_dic.Add(s, ccres);
                // Result data is fetched once here; later zone changes act on the objects stored
                // at this point.
                m_res_dic.Add(s, ccres.Get_Res_Data());


            }
            
            // Builds the first dataset with the units in effect at this moment.
            regenerateDataSet();

            MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
        }

        /// <summary>
        /// While a run is in progress only the pending flag is set, so the dataset is not rebuilt
        /// against partly filled dictionaries. Otherwise the dataset is rebuilt right away so every
        /// converted value shows in the new units.
        /// </summary>
        public void OnUnitsChanged( Object anObj, EventArgs args)
        {
            if (!m_results_ready)
            {
                m_units_pending = true;
                return;
            }
            regenerateDataSet();
        }

        /// <summary>
        /// Informer of the construction, used to look items up by name.
        /// </summary>
        private Informer Info
        {
            get { return m_construction.Informer; }
        }






        /// <summary>
        /// Severity codes stored as ints in the error_state_enum columns of target and result rows;
        /// Title marks heading rows that carry no value.
        /// </summary>
        private enum Error_Code_Enum
        {
            NoError = 0,
            Information = 1,
            CriticalWarning = 2,
            Error = 3,
            Title = 4,
        }

        /// <summary>
        /// Rebuilds the whole results dataset from the stored facades and result objects. Block and
        /// result ids come from counters that restart at zero on each call, so ids are unique
        /// within one dataset. Result rows point to their block by Block_id, and blocks point to
        /// their column by cc_id. Converted values are stored as text, which is why a units change
        /// requires calling this again.
        /// </summary>
        private void regenerateDataSet()
        {
            int block_id = 0;
            int res_id = 0;

            CCS_Number uShear = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);


            m_dataSet = new DataSetConcrete_CC_Results();

            // generate target table
            foreach (string s in m_elem_list)
            {
                // One target row per column name, in list order, carrying the overall pass flags
                // and the severity from _make_error_state.
                DataSetConcrete_CC_Results.tbl_CC_TargetItemRow r = m_dataSet.tbl_CC_TargetItem.Newtbl_CC_TargetItemRow();
                r.name = s;
                ConcreteColumn cc = Info.GetConstructionItem(s) as ConcreteColumn;

                r.isBase = (cc.ConcreteColumn_type == PLACEMENT_TYPE.BASE);
                


                CC_Res_Facade ccres = m_run_dic[s];

                r.hasResults = ccres.ResultsAreCurrent;
                r.bendingPass = ccres.GetResult_Bending();
                r.shearPass = ccres.GetResult_Shear();
                r.error_state_enum = _make_error_state(r.hasResults, r.bendingPass, r.shearPass);
                m_dataSet.tbl_CC_TargetItem.Addtbl_CC_TargetItemRow(r);




                // The stored object is cast straight to CC_Design_Object; only a non-null result
                // produces block and result rows, while the target row above is added either way.
                CC_Design_Object obj = (CC_Design_Object)m_res_dic[s];
                if (obj != null){





                // length of default zone
                    #region
                    double len_zone = 0;
                    // Sums the lengths of the zone entries, taking the absolute value so a zone
                    // given with x2 < x1 still counts positively.
                    for (int j = 0; j < obj.VerificationResults.zone_list.Count; j++)
                    {
                        len_zone += Math.Abs(obj.VerificationResults.zone_list[j].x2 - obj.VerificationResults.zone_list[j].x1);
                    }


                    
                    // There is a critical block when at least one zone entry exists or the summed
                    // zone length exceeds the geometry tolerance.
                    bool has_critical = (obj.VerificationResults.zone_list.Count > 0 || len_zone > Geometry._Comparison_Len_Tolerance);

                    // The column length left outside the zones decides whether a non-critical
                    // block is shown. For a 3.0 long column with zones 0..0.5 and 2.5..3.0,
                    // len_zone is 1.0 and len_critical is 2.0, so both blocks appear; if the zones
                    // cover all 3.0, the remainder is 0 and only the critical block appears.
                    double len_critical = ((BuildingGeometry.Line)cc.Line).Length() - len_zone;
                    bool has_non_critical = len_critical > Geometry._Comparison_Len_Tolerance;



                    #endregion



                    // Starts with the critical results for pass k = 1; before pass k = 2 the
                    // variable is switched to the non-critical results, either by the skip below
                    // or at the end of the loop body.
                    CCMD_Res ccmdres = obj.VerificationResults.criticalRes;


                    // Pass 1 emits the critical block and pass 2 the non-critical block. Without a
                    // critical zone, pass 1 only switches to the non-critical results and pass 2
                    // emits them; without a non-critical remainder, pass 2 stops the loop.
                    for (int k = 1; k <= 2; k++)
                    {
                        if (k == 1 && !has_critical)
                        {
                            ccmdres = obj.VerificationResults.non_criticalRes;
                            continue;
                        }
                        if (k == 2 && !has_non_critical)
                            break;

                        // create block row
                        string blockid = (++block_id).ToString();
                        DataSetConcrete_CC_Results.tbl_CC_BlockRow blockrow = m_dataSet.tbl_CC_Block.Newtbl_CC_BlockRow();
                        // Block ids are numbered across all columns; two columns with both blocks
                        // get ids 1, 2, 3 and 4.
                        blockrow.id = blockid;
                        blockrow.isCritical = (k == 1);
                        blockrow.cc_id = s;
                        #region creation


                        // Each bending or shear check row is flagged as a critical warning when it
                        // fails and as information when it passes.
                        _addResRowBool( ref res_id, ccmdres.bending_pass, m_str_bending, blockrow.id, true, false);

                        // Reinforcement details are listed only when bending passes; a failed
                        // check shows just its failure row.
                        if (ccmdres.bending_pass)
                        {
                            _addResRowDouble_Surface( ref res_id,ccmdres.Asmin, m_str_Asmin, blockrow.id);
                            _addResRowDouble_Surface( ref res_id,ccmdres.Asmax, m_str_Asmax, blockrow.id);

                            _addResRowDouble_Len( ref res_id,ccmdres.diamMinLong, m_str_diamMinLong, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.diamMaxLong, m_str_diamMaxLong, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.distMinLong, m_str_distMinLong, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.distMaxLong, m_str_distMaxLong, blockrow.id);

                            _addResRowDouble_Len( ref res_id,ccmdres.diamMinTrans, m_str_diamMinTrans, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.diamMaxTrans, m_str_diamMaxTrans, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.distMinTrans, m_str_distMinTrans, blockrow.id);
                            _addResRowDouble_Len( ref res_id,ccmdres.distMaxTrans, m_str_distMaxTrans, blockrow.id);

                            _addResRowDouble_Angle( ref res_id,ccmdres.bending_angle, m_str_bending_angle, blockrow.id);
                            _addResRowDouble_Surface( ref res_id,ccmdres.bending_As, m_str_bending_As, blockrow.id);

                            _addResRowString( ref res_id,ccmdres.bending_lc, m_str_lc, blockrow.id);



                            // Lists each distinct bar diameter once, smallest first, under a title
                            // row and numbered 1), 2) and so on.
                            List<double> list = _get_DifferentDiams(ccmdres.bar_list);
                            int id = 1;
                            _addResRow_Title( ref res_id,m_str_diams_title, blockrow.id);
                            foreach (double d in list)
                            {
                                double Pdia = d;

                                string title = id++ + ")";
                                _addResRowDouble_Len( ref res_id,Pdia, title, blockrow.id);
                            }

                        }





                        // Shear rows are added whether or not bending passed.
                        _addResRowBool( ref res_id,ccmdres.shear_pass, m_str_shear, blockrow.id, true, false);

                        _addResRowBool( ref res_id,ccmdres.shear_vrd2_y_pass, m_str_shear_vrd2_y_pass, blockrow.id, true, false);
                        _addResRowBool( ref res_id,ccmdres.shear_maxReinf_y_pass, m_str_shear_maxReinf_y_pass, blockrow.id, true, false);
                        _addResRowBool( ref res_id,ccmdres.shear_vrd2_z_pass, m_str_shear_vrd2_z_pass, blockrow.id, true, false);
                        _addResRowBool( ref res_id,ccmdres.shear_maxReinf_z_pass, m_str_shear_maxReinf_z_pass, blockrow.id, true, false);

                        // The tightening checks apply only under EC2, or under EKOS with a
                        // quake; otherwise these rows are skipped entirely.
                        if (obj.VerificationResults.Norm == Design_code.EC2
                            || (obj.VerificationResults.Norm == Design_code.EKOS && obj.VerificationResults.HasQuake))
                        {
                            _addResRowBool( ref res_id,ccmdres.shear_tight_maxReinf_pass, m_str_shear_tight_maxReinf_pass, blockrow.id, true, false);
                            _addResRowBool( ref res_id,ccmdres.shear_tight_vd_pass, m_str_shear_tight_vd_pass, blockrow.id, true, false);
                            // The worst vd value is shown only when the vd check fails, as a plain
                            // rounded number with no unit conversion.
                            if (!ccmdres.shear_tight_vd_pass)
                            {
                                _addResRowDouble( ref res_id,ccmdres.shear_tight_vd_worse, m_str_shear_tight_vd_worse, blockrow.id);
                            }
                            _addResRowBool( ref res_id,ccmdres.shear_tight_factor_pass, m_str_shear_tight_factor_pass, blockrow.id, true, false);
                        }



                        // Stirrup and disdiagonal details follow only when shear passes; their
                        // existence rows use true/false text with no severity.
                        if (ccmdres.shear_pass)
                        {
                            _addResRowBool( ref res_id, ccmdres.has_stirrups, m_str_has_stirrups, blockrow.id, false, true);
                            _addResRowBool( ref res_id, ccmdres.has_Disdiagonal, m_str_has_Disdiagonal, blockrow.id, false, true);

                            if (ccmdres.has_stirrups)
                            {
                                _addResRowDouble( ref res_id, ccmdres.stirrups_ratio, m_str_stirrups_ratio, blockrow.id);
                                _addResRowString( ref res_id, ccmdres.stirrups_lc, m_str_lc, blockrow.id);

                                _addResRowDouble_Len( ref res_id, ccmdres.stirrups_dist, m_str_stirrups_dist, blockrow.id);
                                _addResRowDouble_Surface( ref res_id, ccmdres.stirrups_Asw, m_str_stirrups_Asw, blockrow.id);

                                _addResRowInt( ref res_id, ccmdres.stirrups_num, m_str_stirrups_num, blockrow.id);
                                _addResRowDouble_Len( ref res_id, ccmdres.stirrups_diam, m_str_stirrups_diam, blockrow.id);

                            }

                            // When disdiagonals exist, both directions are listed together, each
                            // with its own load label row.
                            if (ccmdres.has_Disdiagonal)
                            {
                                _addResRowDouble_Surface(ref res_id, ccmdres.disdiag_As_y, m_str_disdiag_As_y, blockrow.id);
                                _addResRowString( ref res_id, ccmdres.disdiag_y_lc, m_str_lc, blockrow.id);
                                _addResRowDouble_Len( ref res_id, ccmdres.disdiag_Diam_y, m_str_disdiag_Diam_y, blockrow.id);
                                _addResRowInt( ref res_id, ccmdres.disdiag_Num_y, m_str_disdiag_Num_y, blockrow.id);

                                _addResRowDouble_Surface( ref res_id, ccmdres.disdiag_As_z, m_str_disdiag_As_z, blockrow.id);
                                _addResRowString( ref res_id, ccmdres.disdiag_z_lc, m_str_lc, blockrow.id);
                                _addResRowDouble_Len( ref res_id, ccmdres.disdiag_Diam_z, m_str_disdiag_Diam_z, blockrow.id);
                                _addResRowInt( ref res_id, ccmdres.disdiag_Num_z, m_str_disdiag_Num_z, blockrow.id);

                            }

                        }


                        #endregion
                        // The block row is added after its result rows, which already reference
                        // its id.
                        m_dataSet.tbl_CC_Block.Addtbl_CC_BlockRow( blockrow );






                        // Switches to the non-critical results for pass 2; after a critical pass
                        // 1, this is what makes the second block use them.
                        ccmdres = obj.VerificationResults.non_criticalRes;
                    }


                
                
                }


            }


            // Hands the new dataset to the view, replacing the previous one.
            m_view.dataTable = m_dataSet;


            // After every rebuild the first column is selected both in the view and through
            // SelectedItem, which also requests selection and redraws; a null or empty list leaves
            // the selection as it was.
            if (m_elem_list != null && m_elem_list.Count > 0)
            {
                m_view.SelectedItem = m_elem_list[0];
                SelectedItem = m_elem_list[0];

            }

        }



        /// <summary>
        /// Returns the sorted distinct bar diameters, treating neighbours within 0.001 as equal.
        /// Each value is compared with its immediate neighbour, not with the last kept value, so a
        /// chain of close values collapses to its first: 12, 12.0008, 12.0016 give just 12. The
        /// list 16, 12, 20, 12.0005 sorts to 12, 12.0005, 16, 20 and gives 12, 16, 20. An empty bar
        /// list gives an empty result.
        /// </summary>
        private List<double> _get_DifferentDiams(List<CCMD_BendingBar> list)
        {
            double epsilon = 0.001;
            List<double> temp = new List<double>();
            foreach (CCMD_BendingBar b in list)
            {
                temp.Add(b.diameter);
            }

            temp.Sort();

            List<double> res = new List<double>();
            if (temp.Count == 0)
            {
                return res;
            }
            else
            {
                res.Add(temp[0]);

                for (int k = 0; k <= temp.Count - 2; k++)
                {
                    if (Math.Abs(temp[k] - temp[k + 1]) > epsilon)
                    {
                        res.Add(temp[k + 1]);
                    }
                }
            }

            return res;


        }

        /// <summary>
        /// No current results gives Error; results with a failed bending or shear check give
        /// CriticalWarning; otherwise the result is Information. For example, has_res true, b_p
        /// true and s_p false give CriticalWarning (2).
        /// </summary>
        private int _make_error_state(bool has_res, bool b_p, bool s_p)
        {
            if (!has_res)
            {
                return ((int)CC_ResultsPresenter.Error_Code_Enum.Error);
            }
            else if(!b_p || !s_p)
            {
                return ((int)Error_Code_Enum.CriticalWarning);
            }
            else
            {
                return ((int)Error_Code_Enum.Information);
            }


        }


        #endregion




        #region Setting up results

        /// <summary>
        /// Replaces every default label with its resource text; it is called from the constructor,
        /// so labels stay fixed for the presenter's life.
        /// </summary>
        private void InitStrings()
        {
            m_str_diams_title           = m_RM.GetResourceString("IDS_CD_Diameters");
            m_str_true                  = m_RM.GetResourceString("IDS_CD_True");
            m_str_false                 = m_RM.GetResourceString("IDS_CD_False");
            m_str_suc                   = m_RM.GetResourceString("IDS_CD_Success");
            m_str_fail                  = m_RM.GetResourceString("IDS_CD_Failure");
            m_str_lc                    = m_RM.GetResourceString("IDS_ConcreteRes_Load");

            m_str_bending               = m_RM.GetResourceString("IDS_CCMD_BendingPass");
            m_str_shear                 = m_RM.GetResourceString("IDS_CCMD_ShearPass");

            m_str_Asmin                 = m_RM.GetResourceString("IDS_CCMD_Asmin");                
            m_str_Asmax                 = m_RM.GetResourceString("IDS_CCMD_Asmax");                

            m_str_diamMinLong           = m_RM.GetResourceString("IDS_CCMD_diamMinLong");          
            m_str_diamMaxLong           = m_RM.GetResourceString("IDS_CCMD_diamMaxLong");          
            m_str_distMinLong           = m_RM.GetResourceString("IDS_CCMD_distMinLong");          
            m_str_distMaxLong           = m_RM.GetResourceString("IDS_CCMD_distMaxLong");          

            m_str_diamMinTrans          = m_RM.GetResourceString("IDS_CCMD_diamMinTrans");         
            m_str_diamMaxTrans          = m_RM.GetResourceString("IDS_CCMD_diamMaxTrans");         
            m_str_distMinTrans          = m_RM.GetResourceString("IDS_CCMD_distMinTrans");         
            m_str_distMaxTrans          = m_RM.GetResourceString("IDS_CCMD_distMaxTrans");         

            m_str_bending_angle         = m_RM.GetResourceString("IDS_CCMD_bending_angle");        
            m_str_bending_As            = m_RM.GetResourceString("IDS_CCMD_bending_As");           

            m_str_shear_vrd2_y_pass     = m_RM.GetResourceString("IDS_CCMD_shear_vrd2_y_pass");    
            m_str_shear_maxReinf_y_pass = m_RM.GetResourceString("IDS_CCMD_shear_maxReinf_y_pass");
            m_str_shear_vrd2_z_pass     = m_RM.GetResourceString("IDS_CCMD_shear_vrd2_z_pass");    
            m_str_shear_maxReinf_z_pass = m_RM.GetResourceString("IDS_CCMD_shear_maxReinf_z_pass");
            m_str_shear_tight_maxReinf_pass = m_RM.GetResourceString("IDS_CCMD_shear_tight_maxReinf_pass");
            m_str_shear_tight_vd_pass   = m_RM.GetResourceString("IDS_CCMD_shear_tight_vd_pass");
            m_str_shear_tight_vd_worse  = m_RM.GetResourceString("IDS_CCMD_shear_tight_vd_worse");
            m_str_shear_tight_factor_pass = m_RM.GetResourceString("IDS_CCMD_shear_tight_factor_pass");
                                      
            m_str_has_stirrups          = m_RM.GetResourceString("IDS_CCMD_has_stirrups");         
            m_str_has_Disdiagonal       = m_RM.GetResourceString("IDS_CCMD_has_Disdiagonal");      
            m_str_stirrups_ratio        = m_RM.GetResourceString("IDS_CCMD_stirrups_ratio");       
            m_str_stirrups_dist         = m_RM.GetResourceString("IDS_CCMD_stirrups_dist");        
            m_str_stirrups_Asw          = m_RM.GetResourceString("IDS_CCMD_stirrups_Asw");         
            m_str_stirrups_num          = m_RM.GetResourceString("IDS_CCMD_stirrups_num");         
            m_str_stirrups_diam         = m_RM.GetResourceString("IDS_CCMD_stirrups_diam");        
                                      
            m_str_disdiag_As_y          = m_RM.GetResourceString("IDS_CCMD_disdiag_As_y");         
            m_str_disdiag_Diam_y        = m_RM.GetResourceString("IDS_CCMD_disdiag_Diam_y");       
            m_str_disdiag_Num_y         = m_RM.GetResourceString("IDS_CCMD_disdiag_Num_y");        
            m_str_disdiag_As_z          = m_RM.GetResourceString("IDS_CCMD_disdiag_As_z");         
            m_str_disdiag_Diam_z        = m_RM.GetResourceString("IDS_CCMD_disdiag_Diam_z");       
            m_str_disdiag_Num_z         = m_RM.GetResourceString("IDS_CCMD_disdiag_Num_z");        
        }








        /// <summary>
        /// Severity starts at Information and becomes CriticalWarning when a critical check is
        /// false; true/false rows are forced to NoError whatever the value. For example, a failed
        /// shear check with critical true and is_true_false false becomes CriticalWarning with the
        /// failure label.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowBool(ref int res_id, bool val, string description, string b_id, bool critical, bool is_true_false)
        {
            Error_Code_Enum cod = Error_Code_Enum.Information;
            if (critical && !val)
                cod = Error_Code_Enum.CriticalWarning;
            if (is_true_false)
                cod = Error_Code_Enum.NoError;
            
            
            
            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            // Pre-increments the shared counter, so the first result row of a dataset gets id 1.
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = _convert(val, is_true_false);
            r.error_state_enum = (int)cod;

            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }

        /// <summary>
        /// True/false rows use the True/False labels, and check rows use Success/Failure.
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
        /// Rounds to five decimals without any unit conversion and sets no severity; for example,
        /// 0.1234567 becomes 0.12346.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowDouble(ref int res_id, double val, string description, string b_id)
        {
            int decimals = 5;
            double tVal = Math.Round(val, decimals);


            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = tVal.ToString();
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }



        /// <summary>
        /// Treats val as an internal length, converts it to external units and rounds it to the
        /// number of decimals the units setting gives for length.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowDouble_Len(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number uu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            uu.InternalValue = val;
            double tVal = Math.Round(uu.ExternalValue, decimals);

            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = tVal.ToString();
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;

        }
        /// <summary>
        /// Same conversion and rounding as the length row, but for areas.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowDouble_Surface(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number uu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            uu.InternalValue = val;
            double tVal = Math.Round(uu.ExternalValue, decimals);

            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = tVal.ToString();
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }
        /// <summary>
        /// Same conversion and rounding, but for angles.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowDouble_Angle(ref int res_id, double val, string description, string b_id)
        {
            CCS_Number uu = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            int decimals = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
            uu.InternalValue = val;
            double tVal = Math.Round(uu.ExternalValue, decimals);

            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = tVal.ToString();
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }
        /// <summary>
        /// Integer values are written as they are, without units.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowInt(ref int res_id, int val, string description, string b_id)
        {
            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = val.ToString();
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }
        /// <summary>
        /// Writes the text unchanged; used for the load labels.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRowString(ref int res_id, string val, string description, string b_id)
        {
            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = description;
            r.value = val;
            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }




        /// <summary>
        /// Heading row with an empty value and Title severity; the diameter rows that follow belong
        /// to the same block.
        /// </summary>
        private DataSetConcrete_CC_Results.tbl_CC_ResultRow _addResRow_Title(ref int res_id, string title, string b_id)
        {
            DataSetConcrete_CC_Results.tbl_CC_ResultRow r = m_dataSet.tbl_CC_Result.Newtbl_CC_ResultRow();
            r.id = (++res_id).ToString();
            r.Block_id = b_id;
            r.description = title;
            r.value = "";
            r.error_state_enum = (int)Error_Code_Enum.Title;

            m_dataSet.tbl_CC_Result.Addtbl_CC_ResultRow(r);
            return r;
        }




        #endregion






        #region User Interface



        /// <summary>
        /// The setter first asks the request manager to select the item, then redraws it, and only
        /// then stores the name. _Redraw indexes the results dictionary directly, so the name must
        /// be one of the computed columns.
        /// </summary>
        private string SelectedItem
        {
            set 
            {
                m_reqman.RequestSelection(value);
                _Redraw(value);
                m_sel_name = value;
            }
            get
            {
                return m_sel_name;
            }
        }

        /// <summary>
        /// Draws only result objects that implement IVisitorHost: the object becomes the draw
        /// area's source, which is redrawn and then rescaled to fit. Any other object leaves the
        /// drawing as it was.
        /// </summary>
        private void _Redraw(string value)
        {
            object obj = m_res_dic[value];
            if (obj is IVisitorHost)
            {

                IVisitorHost visitorHost = obj as IVisitorHost;
                m_view.DrawArea.Source = visitorHost;


                m_view.DrawArea.Redraw();
                m_view.DrawArea.Rescale();
            }
        }




        /// <summary>
        /// Maps the view's zone enum onto the design object's zone enum; Critical maps to CRITICAL,
        /// and every other value, including Non_Critical, maps to NON_CRITICAL.
        /// </summary>
        private CCMD_Selected_Zone _trans(CCMD_ReinfZone i)
        {
            if (i == CCMD_ReinfZone.Non_Critical)
            {
                return CCMD_Selected_Zone.NON_CRITICAL;
            }
            else if (i == CCMD_ReinfZone.Critical)
            {
                return CCMD_Selected_Zone.CRITICAL;
            }
            else
            {
                return CCMD_Selected_Zone.NON_CRITICAL;
            }
        }



        #endregion
        
    

    }
}
