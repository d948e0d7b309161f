/*
 * Presents shear-wall concrete design results. For each wall name it builds a design run facade,
 * then flattens each wall's per-floor verification results into a typed DataSet of wall, floor and
 * result rows that the view binds to. It also draws the selected wall in the view's draw area. The
 * run starts when the view loads, through a ThreadedHndlr whose finish callback marks results
 * ready and re-enables the view. Unit changes rebuild the whole DataSet from the stored results
 * and are deferred while a run is in progress. Changing the display priority pushes a new
 * reinforcement priority into every result object and redraws the current wall.
 */
using PassiveView.Results;
using System;
using System.Collections.Generic;
using BasicOperations;
using BuildingMath;
using BuildingStruct;
using BuildingKernel;
using BuildingApp;
using PassiveView;
using PassiveView.Workplane;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.ConcreteDesign.Walls;
using BuildingShell.RunAnalysis.ConcreteDesign;
using ConcreteDesigner;
using ConcreteDesigner.ShearWalls;
using PassiveView.Sections;
using Orchestrator;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;


namespace PresentationLayer.Presenter.Results
{
	/// <summary>
	/// The presenter is driven by the view, draw-area and units events subscribed in the
	/// constructor; apart from the view property and OnUnitsChanged it exposes nothing public.
	/// </summary>
	public class SW_ResultsPresenter : SupervisingController.Results.ISW_ResultsPresenter 
	{


	#region Fields

	
		/// <summary>
		/// Supplies the resource access, the Informer used to look up walls, the
		/// InstantSuccessfullyRun data for the results facade, and the design model's construction
		/// argument.
		/// </summary>
		private Construction m_construction;


		/// <summary>
		/// Passed to the design model, and asked to select a wall each time SelectedItem is set.
		/// </summary>
		private IRequestManager m_reqman;
		/// <summary>
		/// Resource lookup for localized labels and messages, taken from the construction's
		/// mediator in the constructor.
		/// </summary>
		private Resourcer m_RM;


		/// <summary>
		/// Runs __init and raises OnFinished afterwards; created once in the constructor and run
		/// again on every view load.
		/// </summary>
		ThreadedHndlr hndlr;

		/// <summary>
		/// Wall names. Each name is a key into m_run_dic and m_res_dic and fixes the order of the
		/// wall rows, and the first name is selected after every rebuild.
		/// </summary>
		List<string> m_elem_list;

		/// <summary>
		/// Keeps the enum's default value until the view reports a change, and is written back to
		/// the view on each load.
		/// </summary>
		private SWMD_WebShearReinforcement_DisplayPriority m_priority;
		/// <summary>
		/// False from the start of a run until OnFinished; while it is false, a unit change only
		/// sets m_units_change_pending.
		/// </summary>
		private bool m_results_ready;
		/// <summary>
		/// Records that units changed during a run, so that OnFinished rebuilds the DataSet once
		/// the run ends.
		/// </summary>
		private bool m_units_change_pending;

		#endregion


		#region Definitions

		private IShearWall_ResultsVco m_view;
		/// <summary>
		/// Design run facade per wall name, filled by __init; regenerateDataSet reads
		/// ResultsAreCurrent and the bending and shear pass flags from it.
		/// </summary>
		private IDictionary<string, ShearWallDesignRes_Facade> m_run_dic;
		/// <summary>
		/// Result data per wall name from Get_Res_Data. regenerateDataSet casts each value to
		/// SW_Design_Object, _Redraw uses it as the draw source when it is an IVisitorHost, and the
		/// priority handler updates it.
		/// </summary>
		private IDictionary<string, object> m_res_dic;


		#endregion

		/// <summary>
		/// Replaced by every regenerateDataSet and then handed to the view; the row helpers add
		/// rows to whichever instance is current.
		/// </summary>
		DataSetConcrete_SW_Results m_dataSet;

		/// <summary>
		/// Name last stored by the SelectedItem setter; it stays null until the first selection.
		/// </summary>
		string m_sel_name;


		#region Prepare Strings


		/// <summary>
		/// These defaults label result rows only until InitStrings, called in the constructor,
		/// overwrites each of them with a resource string.
		/// </summary>
		string m_str_bending = "Bending Pass";

		string m_str_bending_Web_Angle = "Web Angle";
		string m_str_bending_Web_As = "Web As";
		string m_str_Web_AsMin = "Web Min Longitudinal Area";
		string m_str_Web_distance_bars = "Distance";
		string m_str_Web_AsMax = "Web Max Longitudinal Area";
		string m_str_Web_diamMinLong = "Web Min Longitudinal Diameter";
		string m_str_Web_diamMaxLong = "Web Max Longitudinal Diameter";
		string m_str_Web_distMinLong = "Web Min Longitudinal Distance";
		string m_str_Web_distMaxLong = "Web Max Longitudinal Distance";
		string m_str_Web_diamMinTrans = "Web Min Transversal Diameter";
		string m_str_Web_diamMaxTrans = "Web Max Transversal Diameter";
		string m_str_Web_distMinTrans = "Web Min Transversal Distance";
		string m_str_Web_distMaxTrans = "Web Max Transversal Distance";


		string m_str_bending_LC_Angle = "Left Column Angle";
		string m_str_bending_LC_As = "Left Column As";
		string m_str_LC_AsMin = "Left Column Min Longitudinal Area";
		string m_str_LC_AsMax = "Left Column Max Longitudinal Area";
		string m_str_LC_diamMinLong = "Left Column Min Longitudinal Diameter";
		string m_str_LC_diamMaxLong = "Left Column Max Longitudinal Diameter";
		string m_str_LC_distMinLong = "Left Column Min Longitudinal Distance";
		string m_str_LC_distMaxLong = "Left Column Max Longitudinal Distance";
		string m_str_LC_diamMinTrans = "Left Column Min Transversal Diameter";
		string m_str_LC_diamMaxTrans = "Left Column Max Transversal Diameter";
		string m_str_LC_distMinTrans = "Left Column Min Transversal Distance";
		string m_str_LC_distMaxTrans = "Right Column Max Transversal Distance";


		string m_str_bending_RC_Angle = "Right Column Angle";
		string m_str_bending_RC_As = "Right Column As";
		string m_str_RC_AsMin = "Right Column Min Longitudinal Area";
		string m_str_RC_AsMax = "Right Column Max Longitudinal Area";

		string m_str_RC_diamMinLong = "Right Column Min Longitudinal Diameter";
		string m_str_RC_diamMaxLong = "Right Column Max Longitudinal Diameter";
		string m_str_RC_distMinLong = "Right Column Min Longitudinal Distance";
		string m_str_RC_distMaxLong = "Right Column Max Longitudinal Distance";
		string m_str_RC_diamMinTrans = "Right Column Min Transversal Diameter";
		string m_str_RC_diamMaxTrans = "Right Column Max Transversal Diameter";
		string m_str_RC_distMinTrans = "Right Column Min Transversal Distance";
		string m_str_RC_distMaxTrans = "Right Column Max Transversal Distance";





		/// <summary>
		/// The shear labels follow the same pattern as the bending ones: pass rows first, then rows
		/// for the reinforcement the design chose.
		/// </summary>
		string m_str_shear = "Shear Pass";

		string m_str_shear_pass_vd = "Web Shear Vd Pass";
		string m_str_shear_vd_max = "Web Shear Vd max";
		string m_str_shear_pass_vrd2 = "Web Shear Vrd2 Pass";
		string m_str_shear_pass_maxReinf = "Web Shear Maximum Reinforcements Limit Pass";

		string m_str_shear_pass_lc_maxReinf = "Left Column Shear Maximum Reinforcements Limit Pass";
		string m_str_shear_pass_lc_vd = "Left Column Shear Vd Pass";
		string m_str_shear_lc_vd_max = "Left Column Shear Vd max";
		string m_str_shear_pass_lc_factor = "Left Column Shear Tightening factor Acceptable";

		string m_str_shear_pass_rc_maxReinf = "Right Column Shear Maximum Reinforcements Limit Pass";
		string m_str_shear_pass_rc_vd = "Right Column Shear Vd Pass";
		string m_str_shear_rc_vd_max = "Right Column Shear Vd max";
		string m_str_shear_pass_rc_factor = "Right Column Shear Tightening factor Acceptable";


		/// <summary>
		/// Labels of the existence rows, which are written with True/False text.
		/// </summary>
		string m_str_shear_has_web_Grid = "Web Shear - Grid Exists";
		string m_str_shear_has_web_Stirrups = "Web Shear - Stirrups Exist";
		string m_str_shear_has_web_Tsiggelakia = "Web Shear - Grid Connectors Exist";
		string m_str_shear_has_web_Disdiag = "Web Shear - Disdiagonal Reinforcements Exist";

		string m_str_shear_web_As_Trans = "Web Shear - Transversal As";
		string m_str_shear_web_As_Trans_Diam = "Web Shear - Transversal Diameter";
		string m_str_shear_web_As_Trans_Dist = "Web Shear - Transversal Distance";


		string m_str_shear_web_ratio_Stirrups = "Web Shear - Stirrups Ratio [Asw/distance]";
		string m_str_shear_web_ratio_Stirrups_Asw = "Web Shear - Stirrups Asw";
		string m_str_shear_web_ratio_Stirrups_Diam = "Web Shear - Stirrups Diameter";
		string m_str_shear_web_ratio_Stirrups_Dist = "Web Shear - Stirrups Distance";
		string m_str_shear_web_ratio_Stirrups_Num = "Web Shear - Stirrups Number";


		string m_str_shear_web_tsiggelakia_Num = "Web Shear - Connectors Number";
		string m_str_shear_web_tsiggelakia_Diam = "Web Shear - Connectors Diameter";
		string m_str_shear_web_tsiggelakia_Dist = "Web Shear - Connectors Distance";


		string m_str_shear_web_As_Disdiag = "Web Shear - Disdiagonal As";
		string m_str_shear_web_As_Disdiag_Diam = "Web Shear - Disdiagonal Diameter";
		string m_str_shear_web_As_Disdiag_Num = "Web Shear - Disdiagonal Number";




		/// <summary>
		/// Column stirrup labels, used only in the column shear blocks of regenerateDataSet.
		/// </summary>
		string m_str_shear_LC_ratio_Stirrups = "Left Column Shear - Stirrups Ratio [Asw/distance]";
		string m_str_shear_LC_ratio_Stirrups_Asw = "Left Column Shear - Stirrups Asw";
		string m_str_shear_LC_ratio_Stirrups_Diam = "Left Column Shear - Stirrups Diameter";
		string m_str_shear_LC_ratio_Stirrups_Dist = "Left Column Shear - Stirrups Distance";
		string m_str_shear_LC_ratio_Stirrups_Num = "Left Column Shear - Stirrups Number";


		string m_str_shear_RC_ratio_Stirrups = "Right Column Shear - Stirrups Ratio [Asw/distance]";
		string m_str_shear_RC_ratio_Stirrups_Asw = "Right Column Shear - Stirrups Asw";
		string m_str_shear_RC_ratio_Stirrups_Diam = "Right Column Shear - Stirrups Diameter";
		string m_str_shear_RC_ratio_Stirrups_Dist = "Right Column Shear - Stirrups Distance";
		string m_str_shear_RC_ratio_Stirrups_Num = "Right Column Shear - Stirrups Number";


		/// <summary>
		/// Value text for bool rows, chosen by _convert: Success/Failure for pass checks and
		/// True/False for existence flags.
		/// </summary>
		string m_str_suc = "Success";
		string m_str_fail = "Failure";
		string m_str_true = "True";
		string m_str_false = "False";

		/// <summary>
		/// Label of the load rows written after an As or reinforcement value.
		/// </summary>
		string m_str_lc = "Load";


		/// <summary>
		/// Heading row written before each numbered list of distinct bar diameters.
		/// </summary>
		string m_str_diams_title = "Diameters";
		#endregion

		#region Constructor

		/// <summary>
		/// Stores the dependencies, loads the labels, subscribes to view, draw-area and global
		/// units events, creates the run handler and sets the draw-area visitor. m_RM has to be
		/// assigned before InitStrings, which reads every label from it. No design runs here; the
		/// run starts when the view raises Loaded.
		/// </summary>
		public SW_ResultsPresenter(IShearWall_ResultsVco view, Construction construction, IRequestManager rman, List<string> _elem_list)
		{
			m_elem_list = _elem_list;
			m_reqman = rman;
			m_RM = construction.Mediator.ResourcesAccess;

			m_view = view;
			m_construction = construction;

			InitStrings();
			InitViewBindings();
			InitUnits();

			hndlr = new ThreadedHndlr();
			// OnFinished is the only place that sets m_results_ready, so this subscription is what
			// lets deferred unit changes and the view's re-enabling happen after a run.
			hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);

			// The visitor is built once from the draw area and the construction's Informer;
			// _Redraw later only changes the draw source.
			m_view.DrawArea.Visitor = VisitorFactory.GenerateConcrete_ResVisitor(m_view.DrawArea, construction.Informer);
		}


		/// <summary>
		/// Subscribes to the static CCS_UNITS event. The matching removal is in m_view_Disposed;
		/// without it the static event would keep this presenter reachable and keep calling it.
		/// </summary>
		void InitUnits()
		{
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
		}


		/// <summary>
		/// Wires the view's lifecycle, selection and priority events and the draw area's measuring
		/// events to the handlers below.
		/// </summary>
		void InitViewBindings()
		{

			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
			m_view.DisplayPriority_Changed += new EventHandler(m_view_DisplayPriority_Changed);

			m_view.DrawArea.OnDrawLineChanged += new OnDrawLineChangedHandler(DrawArea_OnDrawLineChanged);
			m_view.DrawArea.OnDrawNodeChanged += new OnDrawNodeChangedHandler(DrawArea_OnDrawNodeChanged);
			m_view.DrawArea.OnModeChanged += new EventHandler(DrawArea_OnModeChanged);
		}

		private void DrawArea_OnModeChanged(object sender, EventArgs e)
		{
			// A mode change clears the text left by the node and line handlers.
			m_view.Info = "";
		}

		/// <summary>
		/// With a picked point, shows its coordinates after CCS_UNITS.U_I2E for ULENGTH, rounded to
		/// two decimals; without one, shows the start-point prompt. Both resource strings have an
		/// English fallback through ??.
		/// </summary>
		private void DrawArea_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
		{
			Vector aPnt = args.point;
			int iDecimals = 2;
			string strInfo = "";
			if (aPnt != null)
			{
				// Each coordinate is converted before rounding, so the two decimals apply to the
				// displayed unit.
				double x = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPnt.X), iDecimals);
				double y = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPnt.Y), iDecimals);
				double z = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPnt.Z), iDecimals);

				String sPointInfo = "x = " + x + " , y = " + y + " , z = " + z;
				strInfo = String.Format(m_RM.GetResourceString("INFO_SELECT_END_POINT") ?? "Selected point at {0}. Select end point.",
					sPointInfo);

			}
			else
			{
				strInfo = m_RM.GetResourceString("INFO_SELECT_START_POINT") ?? "Select a measurement start point.";
			}
			m_view.Info = strInfo;
		}


		/// <summary>
		/// Shows a finished measurement: start point, end point and distance, converted and rounded
		/// in the same way as in the node handler. Unlike that handler, these resource strings have
		/// no fallback. If either point is null, the info text is cleared.
		/// </summary>
		private void DrawArea_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
		{
			Vector aPntStart = args.start;
			Vector aPntEnd = args.end;

			string strInfo = "";
			if (aPntStart != null && aPntEnd != null)
			{
				// The difference vector is taken on internal values and only its length is
				// converted. For example, start (0,0,0) and end (3,4,0) give an internal length of
				// 5 before conversion.
				Vector aDiff = aPntEnd - aPntStart;
				int iDecimals = 2;
				double dLen = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aDiff.Length()), iDecimals);
				double x0 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntStart.X), iDecimals);
				double y0 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntStart.Y), iDecimals);
				double z0 = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntStart.Z), iDecimals);
				double xE = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntEnd.X), iDecimals);
				double yE = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntEnd.Y), iDecimals);
				double zE = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, aPntEnd.Z), iDecimals);

				string strStart = m_RM.GetResourceString("INFO_START_POINT");
				string strEnd = m_RM.GetResourceString("INFO_END_POINT");
				// The start and end format strings each receive x, y and z as arguments, and the
				// distance format receives the two point texts and the length.
				String sStartPointInfo = String.Format(strStart, x0, y0, z0);
				String sEndPointInfo = String.Format(strEnd, xE, yE, zE);



				strInfo = String.Format(m_RM.GetResourceString("INFO_MEASURED_DISTANCE"),
					sStartPointInfo, sEndPointInfo, dLen);


			}
			else
			{
				strInfo = "";

			}
			m_view.Info = strInfo;
		}

		/// <summary>
		/// Every load starts a fresh run through _initialize and then restores the stored display
		/// priority on the view.
		/// </summary>
		void m_view_Loaded(object sender, EventArgs e)
		{
			_initialize();
			m_view.DisplayPriority = m_priority;
		}



		void m_view_Disposed(object sender, EventArgs e)
		{
			// Removes the units subscription. A new delegate for the same method and target
			// compares equal to the subscribed one, so the removal matches it.
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
		}

		void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
		{
			// Routes the view's request through SelectedItem so that the request manager and the
			// draw area follow the selection.
			SelectedItem = args.name;
		}

	#endregion


	#region Properties



		public IShearWall_ResultsVco ShearWall_ResultsVco
		{
			get { return m_view; }
		}



	#endregion



		#region Private Methods

		private void _initialize()
		{
			// Disables the view and clears the ready flag before the run starts, so unit changes
			// that arrive during the run are deferred; OnFinished reverses both.
			m_view.EnableEnvironment = false;
			m_results_ready = false;

			hndlr.Run(new callbackDelegate(__init));
		}

		/// <summary>
		/// Marks results ready and runs a deferred rebuild if units changed during the run. The
		/// view is re-enabled only after that, so it comes back with tables in the current units.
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
		/// Builds one design model shared by all walls. For each wall name it posts a progress
		/// message, creates the run facade and stores it and its result data under that name. The
		/// dictionaries are replaced rather than cleared, so a new load drops earlier results;
		/// Dictionary.Add throws if a name repeats in m_elem_list.
		/// </summary>
		private void __init()
		{
			InstantResultsFacade resFacade = new InstantResultsFacade(m_construction.InstantSuccessfullyRun);

			ShearWallDesign_Model design_manager = new ShearWallDesign_Model(m_construction, m_reqman, resFacade);
			m_run_dic = new Dictionary<string, ShearWallDesignRes_Facade>();
			m_res_dic = new Dictionary<string, object>();
			foreach (string _elem in m_elem_list)
			{
				MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_PROCESSING") + _elem, MESSAGE_TYPE.INFORMATION);
				// The as cast yields null for an item that is not a ShearWall, and that null is
				// passed on to the facade.
				ShearWall _concrete_element = Info.GetConstructionItem(_elem) as ShearWall;
				ShearWallDesignRes_Facade _shearWallRun = new ShearWallDesignRes_Facade(_concrete_element, design_manager);


				m_run_dic.Add(_elem, _shearWallRun);
				m_res_dic.Add(_elem, _shearWallRun.Get_Res_Data());

			}
			// The tables are built here, inside the run, while m_results_ready is still false; it
			// becomes true only in OnFinished.
			regenerateDataSet();
			MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
		}


		/// <summary>
		/// Handler for the global units event. regenerateDataSet reads the dictionaries that __init
		/// fills, so before a run has finished the rebuild is only flagged and OnFinished carries
		/// it out.
		/// </summary>
		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			if (!m_results_ready)
			{
				m_units_change_pending = true;
				return;
			}
			regenerateDataSet();
		}

		/// <summary>
		/// Looks walls up by name in regenerateDataSet and __init.
		/// </summary>
		Informer Info
		{
			get
			{
				return m_construction.Informer;
			}
		}



		/// <summary>
		/// Rebuilds the DataSet from the stored run data in the current units. It writes one wall
		/// row per name, one floor row per floor, and a flat list of result rows tied to floors
		/// through Floor_id. Floor and result ids come from counters shared across all walls, so
		/// they are unique within one rebuild and restart at 1 on the next. It ends by binding the
		/// view and selecting the first wall.
		/// </summary>
		void regenerateDataSet()
		{
			int w_count = 0;
			int r_count = 0;
			// One length number is reused for every floor height: setting InternalValue and
			// reading ExternalValue gives the value in the current external units.
			CCS_Number uNum = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			// A new DataSet each time, so rows built under earlier units never mix with new ones.
			m_dataSet = new DataSetConcrete_SW_Results();

			foreach (string _elem_guid in m_elem_list)
			{
				DataSetConcrete_SW_Results.tbl_SW_TargetItemRow tbl_elem_row = m_dataSet.tbl_SW_TargetItem.Newtbl_SW_TargetItemRow();

				tbl_elem_row.name = _elem_guid;
				ShearWall _target = Info.GetConstructionItem(_elem_guid) as ShearWall;

				// Marks the wall as base when its placement type is BASE.
				tbl_elem_row.isBase = (_target.GetType() == PLACEMENT_TYPE.BASE);
				// The indexer throws KeyNotFoundException for a name that __init did not store.
				ShearWallDesignRes_Facade _res = m_run_dic[_elem_guid];
				tbl_elem_row.hasResults = _res.ResultsAreCurrent;
				tbl_elem_row.bendingPass = _res.GetResult_Bending();
				tbl_elem_row.shearPass = _res.GetResult_Shear();

				// Wall severity: Error without current results, CriticalWarning if bending or
				// shear fails, otherwise Information.
				tbl_elem_row.error_state_enum = _make_wall_error_state(tbl_elem_row.hasResults, tbl_elem_row.bendingPass, tbl_elem_row.shearPass);

				m_dataSet.tbl_SW_TargetItem.Addtbl_SW_TargetItemRow(tbl_elem_row);



				// An explicit cast passes null through, and the check below then leaves that wall
				// with no floor rows.
				SW_Design_Object _obj = (SW_Design_Object)m_res_dic[_elem_guid];


				if (_obj != null)
				{

					// Web width is the length of the wall's bottom line; twice this value is the
					// starting point of the minimum bar distance search.
					double web_width = _obj.Wall.GetBottomLine().Length();

					var ver_res = _obj.VerificationResults;

					foreach (SWMD_Floor _fl in ver_res.floor_list)
					{
						DataSetConcrete_SW_Results.tbl_SW_FloorRow tbl_fl_row = m_dataSet.tbl_SW_Floor.Newtbl_SW_FloorRow();
						// Pre-increment gives the first floor of the first wall id "1", and the
						// ids keep rising into the next wall.
						tbl_fl_row.id = (++w_count).ToString();
						tbl_fl_row.SW_id = _elem_guid;
						uNum.InternalValue = _fl.height;
						tbl_fl_row.height = uNum.ExternalValue;

						tbl_fl_row.ordinal = _fl.ordinal;
						tbl_fl_row.Critical = _fl.is_Critical;
						m_dataSet.tbl_SW_Floor.Addtbl_SW_FloorRow(tbl_fl_row);

						// Pass rows use critical = true, so a failed check is stored as
						// CriticalWarning and a passed one as Information.
						_addResRowBool(ref r_count, _fl.bending_pass, m_str_bending, tbl_fl_row.id, true, false);
						// Bending detail rows appear only when the floor passes bending.
						if (_fl.bending_pass)
						{


							double minDistWeb = _calculate_min_distance_web(web_width, _fl.bar_list_WEB);
							_addResRowDouble_Angle(ref r_count, _fl.bending_Web_Angle, m_str_bending_Web_Angle, tbl_fl_row.id);
							_addResRowDouble_Surface(ref r_count, _fl.bending_Web_As, m_str_bending_Web_As, tbl_fl_row.id);
							_addResRowString(ref r_count, _fl.bending_Web_load, m_str_lc, tbl_fl_row.id);
							// The distinct web bar diameters are sorted ascending and written
							// under a Diameters title as numbered rows. i++ yields the number
							// before incrementing, so diameters 12 and 16 give rows "1)" 12 and
							// "2)" 16 after length conversion.
							List<double> _list = _get_DifferentDiams(_fl.bar_list_WEB);
							int i = 1;
							_addResRow_Title(ref r_count, m_str_diams_title, tbl_fl_row.id);
							foreach (double _curr_d in _list)
							{
								_addResRowDouble_Len(ref r_count, _curr_d, i++ + ")", tbl_fl_row.id);
							}
							// Written only when at least two bars were found; with one bar or
							// none, _calculate_min_distance_web returns 0.0.
							if (minDistWeb != 0.0) _addResRowDouble_Len(ref r_count, minDistWeb, m_str_Web_distance_bars, tbl_fl_row.id);
							_addResRowDouble_Surface(ref r_count, _fl.Web_AsMin, m_str_Web_AsMin, tbl_fl_row.id);
							_addResRowDouble_Surface(ref r_count, _fl.Web_AsMax, m_str_Web_AsMax, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_diamMinLong, m_str_Web_diamMinLong, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_diamMaxLong, m_str_Web_diamMaxLong, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_distMinLong, m_str_Web_distMinLong, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_distMaxLong, m_str_Web_distMaxLong, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_diamMinTrans, m_str_Web_diamMinTrans, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_diamMaxTrans, m_str_Web_diamMaxTrans, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_distMinTrans, m_str_Web_distMinTrans, tbl_fl_row.id);
							_addResRowDouble_Len(ref r_count, _fl.Web_distMaxTrans, m_str_Web_distMaxTrans, tbl_fl_row.id);


							// The left-column rows mirror the web block without a bar distance
							// row, and only walls reporting a left column get them.
							if (_target.HasLeftColumn)
							{
								_addResRowDouble_Angle(ref r_count, _fl.bending_LC_Angle, m_str_bending_LC_Angle, tbl_fl_row.id);
								_addResRowDouble_Surface(ref r_count, _fl.bending_LC_As, m_str_bending_LC_As, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.bending_LC_load, m_str_lc, tbl_fl_row.id);


								List<double> _list_l = _get_DifferentDiams(_fl.bar_list_LC);
								int i_l = 1;
								_addResRow_Title(ref r_count, m_str_diams_title, tbl_fl_row.id);


								foreach (double _curr_d in _list_l)
								{
									_addResRowDouble_Len(ref r_count, _curr_d, i_l++ + ")", tbl_fl_row.id);

								}


								_addResRowDouble_Surface(ref r_count, _fl.LC_AsMin, m_str_LC_AsMin, tbl_fl_row.id);
								_addResRowDouble_Surface(ref r_count, _fl.LC_AsMax, m_str_LC_AsMax, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_diamMinLong, m_str_LC_diamMinLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_diamMaxLong, m_str_LC_diamMaxLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_distMinLong, m_str_LC_distMinLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_distMaxLong, m_str_LC_distMaxLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_diamMinTrans, m_str_LC_diamMinTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_diamMaxTrans, m_str_LC_diamMaxTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_distMinTrans, m_str_LC_distMinTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.LC_distMaxTrans, m_str_LC_distMaxTrans, tbl_fl_row.id);
							}
							// Same block for the right column, shown only for walls reporting one.
							if (_target.HasRightColumn)
							{
								_addResRowDouble_Angle(ref r_count, _fl.bending_RC_Angle, m_str_bending_RC_Angle, tbl_fl_row.id);
								_addResRowDouble_Surface(ref r_count, _fl.bending_RC_As, m_str_bending_RC_As, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.bending_RC_load, m_str_lc, tbl_fl_row.id);

								List<double> _list_r = _get_DifferentDiams(_fl.bar_list_RC);
								int i_r = 1;
								_addResRow_Title(ref r_count, m_str_diams_title, tbl_fl_row.id);
								foreach (double _curr_d in _list_r)
								{
									_addResRowDouble_Len(ref r_count, _curr_d, i_r++ + ")", tbl_fl_row.id);
								}



								_addResRowDouble_Surface(ref r_count, _fl.RC_AsMin, m_str_RC_AsMin, tbl_fl_row.id);
								_addResRowDouble_Surface(ref r_count, _fl.RC_AsMax, m_str_RC_AsMax, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_diamMinLong, m_str_RC_diamMinLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_diamMaxLong, m_str_RC_diamMaxLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_distMinLong, m_str_RC_distMinLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_distMaxLong, m_str_RC_distMaxLong, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_diamMinTrans, m_str_RC_diamMinTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_diamMaxTrans, m_str_RC_diamMaxTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_distMinTrans, m_str_RC_distMinTrans, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.RC_distMaxTrans, m_str_RC_distMaxTrans, tbl_fl_row.id);

							}
						}

						// The shear pass row is written for every floor, whatever the bending
						// result.
						_addResRowBool(ref r_count, _fl.shear_pass, m_str_shear, tbl_fl_row.id, true, false);
						// The web Vd check is shown only under EC2, or under EKOS when the results
						// include seismic action. The column shear blocks below use the same
						// condition.
						if (_obj.VerificationResults.Norm == Design_code.EC2 || (_obj.VerificationResults.Norm == Design_code.EKOS && _obj.VerificationResults.HasQuake))
						{
							_addResRowBool(ref r_count, _fl.shear_pass_vd, m_str_shear_pass_vd, tbl_fl_row.id, true, false);

							if (!_fl.shear_pass_vd)
							{
								_addResRowDouble(ref r_count, _fl.shear_vd_max, m_str_shear_vd_max, tbl_fl_row.id);
							}
						}

						// The Vrd2 and maximum reinforcement rows are written for every floor and
						// every design code.
						_addResRowBool(ref r_count, _fl.shear_pass_vrd2, m_str_shear_pass_vrd2, tbl_fl_row.id, true, false);
						_addResRowBool(ref r_count, _fl.shear_pass_maxReinf, m_str_shear_pass_maxReinf, tbl_fl_row.id, true, false);


						// Web shear details appear only when all three web checks pass.
						// shear_pass_vd is tested here even under codes whose Vd row is not shown
						// above.
						if (_fl.shear_pass_vd && _fl.shear_pass_vrd2 && _fl.shear_pass_maxReinf)
						{
							// Existence rows pass is_true_false = true, so they read True/False
							// and carry NoError instead of a warning.
							_addResRowBool(ref r_count, _fl.shear_has_web_Grid, m_str_shear_has_web_Grid, tbl_fl_row.id, false, true);
							_addResRowBool(ref r_count, _fl.shear_has_web_Tsiggelakia, m_str_shear_has_web_Tsiggelakia, tbl_fl_row.id, false, true);
							_addResRowBool(ref r_count, _fl.shear_has_web_Stirrups, m_str_shear_has_web_Stirrups, tbl_fl_row.id, false, true);
							_addResRowBool(ref r_count, _fl.shear_has_web_Disdiag, m_str_shear_has_web_Disdiag, tbl_fl_row.id, false, true);

							// Each reinforcement kind that exists adds its own block, so one floor
							// can show several blocks.
							if (_fl.shear_has_web_Grid)
							{
								_addResRowDouble_Surface(ref r_count, _fl.shear_web_As_Trans, m_str_shear_web_As_Trans, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.shear_web_As_Trans_load, m_str_lc, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_As_Trans_Diam, m_str_shear_web_As_Trans_Diam, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_As_Trans_Dist, m_str_shear_web_As_Trans_Dist, tbl_fl_row.id);
							}

							if (_fl.shear_has_web_Stirrups)
							{
								_addResRowDouble(ref r_count, _fl.shear_web_ratio_Stirrups, m_str_shear_web_ratio_Stirrups, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.shear_web_stirrup_load, m_str_lc, tbl_fl_row.id);
								_addResRowDouble_Surface(ref r_count, _fl.shear_web_ratio_Stirrups_Asw, m_str_shear_web_ratio_Stirrups_Asw, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_ratio_Stirrups_Diam, m_str_shear_web_ratio_Stirrups_Diam, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_ratio_Stirrups_Dist, m_str_shear_web_ratio_Stirrups_Dist, tbl_fl_row.id);
								_addResRowInt(ref r_count, _fl.shear_web_ratio_Stirrups_Num, m_str_shear_web_ratio_Stirrups_Num, tbl_fl_row.id);
							}

							if (_fl.shear_has_web_Tsiggelakia)
							{
								_addResRowInt(ref r_count, _fl.shear_web_tsiggelakia_Num, m_str_shear_web_tsiggelakia_Num, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_tsiggelakia_Diam, m_str_shear_web_tsiggelakia_Diam, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_tsiggelakia_Dist, m_str_shear_web_tsiggelakia_Dist, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.shear_web_tsiggelakia_load, m_str_lc, tbl_fl_row.id);
							}

							if (_fl.shear_has_web_Disdiag)
							{
								_addResRowDouble_Surface(ref r_count, _fl.shear_web_As_Disdiag, m_str_shear_web_As_Disdiag, tbl_fl_row.id);
								_addResRowString(ref r_count, _fl.shear_web_Disdiag_load, m_str_lc, tbl_fl_row.id);
								_addResRowDouble_Len(ref r_count, _fl.shear_web_As_Disdiag_Diam, m_str_shear_web_As_Disdiag_Diam, tbl_fl_row.id);
								_addResRowInt(ref r_count, _fl.shear_web_As_Disdiag_Num, m_str_shear_web_As_Disdiag_Num, tbl_fl_row.id);
							}
						}




						// Column shear rows are written per existing column under the same code
						// condition as the web Vd check. Stirrup details follow only when factor,
						// maximum reinforcement and Vd all pass.
						if (_target.HasLeftColumn)
						{
							if (_obj.VerificationResults.Norm == Design_code.EC2 || (_obj.VerificationResults.Norm == Design_code.EKOS && _obj.VerificationResults.HasQuake))
							{
								_addResRowBool(ref r_count, _fl.shear_pass_lc_maxReinf, m_str_shear_pass_lc_maxReinf, tbl_fl_row.id, true, false);
								_addResRowBool(ref r_count, _fl.shear_pass_lc_vd, m_str_shear_pass_lc_vd, tbl_fl_row.id, true, false);

								if (!_fl.shear_pass_lc_vd)
								{
									_addResRowDouble(ref r_count, _fl.shear_lc_vd_max, m_str_shear_lc_vd_max, tbl_fl_row.id);
								}

								_addResRowBool(ref r_count, _fl.shear_pass_lc_factor, m_str_shear_pass_lc_factor, tbl_fl_row.id, true, false);


								if (_fl.shear_pass_lc_factor && _fl.shear_pass_lc_maxReinf && _fl.shear_pass_lc_vd)
								{

									_addResRowDouble(ref r_count, _fl.shear_LC_ratio_Stirrups, m_str_shear_LC_ratio_Stirrups, tbl_fl_row.id);
									_addResRowString(ref r_count, _fl.shear_LC_load, m_str_lc, tbl_fl_row.id);
									_addResRowDouble_Surface(ref r_count, _fl.shear_LC_ratio_Stirrups_Asw, m_str_shear_LC_ratio_Stirrups_Asw, tbl_fl_row.id);
									_addResRowDouble_Len(ref r_count, _fl.shear_LC_ratio_Stirrups_Diam, m_str_shear_LC_ratio_Stirrups_Diam, tbl_fl_row.id);
									_addResRowDouble_Len(ref r_count, _fl.shear_LC_ratio_Stirrups_Dist, m_str_shear_LC_ratio_Stirrups_Dist, tbl_fl_row.id);
									_addResRowInt(ref r_count, _fl.shear_LC_ratio_Stirrups_Num, m_str_shear_LC_ratio_Stirrups_Num, tbl_fl_row.id);
								}
							}
						}
						if (_target.HasRightColumn)
						{
							if (_obj.VerificationResults.Norm == Design_code.EC2 || (_obj.VerificationResults.Norm == Design_code.EKOS && _obj.VerificationResults.HasQuake))
							{
								_addResRowBool(ref r_count, _fl.shear_pass_rc_maxReinf, m_str_shear_pass_rc_maxReinf, tbl_fl_row.id, true, false);
								_addResRowBool(ref r_count, _fl.shear_pass_rc_vd, m_str_shear_pass_rc_vd, tbl_fl_row.id, true, false);

								if (!_fl.shear_pass_rc_vd)
								{
									_addResRowDouble(ref r_count, _fl.shear_rc_vd_max, m_str_shear_rc_vd_max, tbl_fl_row.id);
								}

								_addResRowBool(ref r_count, _fl.shear_pass_rc_factor, m_str_shear_pass_rc_factor, tbl_fl_row.id, true, false);

								if (_fl.shear_pass_rc_factor && _fl.shear_pass_rc_maxReinf && _fl.shear_pass_rc_vd)
								{
									_addResRowDouble(ref r_count, _fl.shear_RC_ratio_Stirrups, m_str_shear_RC_ratio_Stirrups, tbl_fl_row.id);
									_addResRowString(ref r_count, _fl.shear_RC_load, m_str_lc, tbl_fl_row.id);
									_addResRowDouble_Surface(ref r_count, _fl.shear_RC_ratio_Stirrups_Asw, m_str_shear_RC_ratio_Stirrups_Asw, tbl_fl_row.id);
									_addResRowDouble_Len(ref r_count, _fl.shear_RC_ratio_Stirrups_Diam, m_str_shear_RC_ratio_Stirrups_Diam, tbl_fl_row.id);
									_addResRowDouble_Len(ref r_count, _fl.shear_RC_ratio_Stirrups_Dist, m_str_shear_RC_ratio_Stirrups_Dist, tbl_fl_row.id);
									_addResRowInt(ref r_count, _fl.shear_RC_ratio_Stirrups_Num, m_str_shear_RC_ratio_Stirrups_Num, tbl_fl_row.id);
								}
							}
						}


					}
				}

			}


			// Hands the finished DataSet to the view. With a non-empty list the first wall is
			// selected both in the view and through SelectedItem, which requests the selection and
			// redraws that wall.
			m_view.dataTable = m_dataSet;
			if (m_elem_list != null && m_elem_list.Count > 0)
			{
				m_view.SelectedItem = m_elem_list[0];
				SelectedItem = m_elem_list[0];
			}



		}


		/// <summary>
		/// Walks the bars in list order and keeps the first bar's y as the reference. Each later
		/// bar whose y differs from it by at least eps contributes its distance from that first
		/// bar, and the smallest distance is returned. With width 1.0 and y values 0, 0.2, 0.5,
		/// min_d starts at 2.0, the second bar sets 0.2, and the third gives min(0.2, 0.5) = 0.2.
		/// Fewer than two bars return 0.0, and if every later bar matches the first within eps the
		/// result is 2 × tot_width.
		/// </summary>
		private double _calculate_min_distance_web(double tot_width, List<SWMD_BendingBar> list)
		{
			int num = 0;
			double before = 0;
			double min_d = 2.0 * tot_width;
			double eps = 0.0001;

			foreach (var b in list)
			{
				num++;
				if (num == 1)
					before = b.y;
				else
				{
					if (Math.Abs(before - b.y) < eps)
						continue;

					if (num == 2)
						min_d = Math.Abs(before - b.y);
					else if (num > 0)
					{
						min_d = Math.Min(min_d, Math.Abs(before - b.y));
					}
				}
			}
			if (num > 1)
				return min_d;
			else
				return 0.0;
		}


		/// <summary>
		/// Collects every bar diameter and sorts them. It keeps the first value plus each value
		/// that differs from its sorted predecessor by more than eps = 0.001. For example, 16, 12,
		/// 12.0005, 16 sorts to 12, 12.0005, 16, 16 and yields 12, 16. Each value is compared with
		/// its neighbour, not with the last kept value, so a chain of close values collapses to its
		/// smallest. An empty list gives an empty result.
		/// </summary>
		private List<double> _get_DifferentDiams(List<SWMD_BendingBar> list)
		{
			double eps = 0.001;
			List<double> d_list = new List<double>();
			foreach (var b in list)
			{
				d_list.Add(b.diameter);
			}
			d_list.Sort();
			List<double> res = new List<double>();
			if (d_list.Count == 0)
				return res;

			res.Add(d_list[0]);
			for (int i = 0; i <= d_list.Count - 2; i++)
			{
				if (Math.Abs(d_list[i] - d_list[i + 1]) > eps)
				{
					res.Add(d_list[i + 1]);
				}
			}
			return res;
		}



		/// <summary>
		/// Checked in order, so missing results outrank failed checks. For example, results present
		/// with bending passing and shear failing give CriticalWarning.
		/// </summary>
		private int _make_wall_error_state(bool has_res, bool b_p, bool s_p)
		{
			if (!has_res) return (int)Error_Code_Enum.Error;
			if (!b_p || !s_p) return (int)Error_Code_Enum.CriticalWarning;

			return (int)Error_Code_Enum.Information;

		}

		/// <summary>
		/// Overwrites the default labels with resource strings. It runs in the constructor before
		/// any rows exist, so every rebuild uses these values.
		/// </summary>
		private void InitStrings()
		{

			m_str_diams_title = m_RM.GetResourceString("IDS_CD_Diameters");
			m_str_true = m_RM.GetResourceString("IDS_CD_True");
			m_str_false = m_RM.GetResourceString("IDS_CD_False");
			m_str_suc = m_RM.GetResourceString("IDS_CD_Success");
			m_str_fail = m_RM.GetResourceString("IDS_CD_Failure");
			m_str_lc = m_RM.GetResourceString("IDS_ConcreteRes_Load");
			m_str_bending = m_RM.GetResourceString("IDS_SWMD_BendingPass");
			m_str_bending_Web_Angle = m_RM.GetResourceString("IDS_SWMD_bending_Web_Angle");
			m_str_bending_Web_As = m_RM.GetResourceString("IDS_SWMD_bending_Web_As");
			m_str_Web_AsMin = m_RM.GetResourceString("IDS_SWMD_Web_AsMin");
			m_str_Web_distance_bars = m_RM.GetResourceString("IDS_SWMD_Web_distanceBars");
			m_str_Web_AsMax = m_RM.GetResourceString("IDS_SWMD_Web_AsMax");
			m_str_Web_diamMinLong = m_RM.GetResourceString("IDS_SWMD_Web_diamMinLong");
			m_str_Web_diamMaxLong = m_RM.GetResourceString("IDS_SWMD_Web_diamMaxLong");
			m_str_Web_distMinLong = m_RM.GetResourceString("IDS_SWMD_Web_distMinLong");
			m_str_Web_distMaxLong = m_RM.GetResourceString("IDS_SWMD_Web_distMaxLong");
			m_str_Web_diamMinTrans = m_RM.GetResourceString("IDS_SWMD_Web_diamMinTrans");
			m_str_Web_diamMaxTrans = m_RM.GetResourceString("IDS_SWMD_Web_diamMaxTrans");
			m_str_Web_distMinTrans = m_RM.GetResourceString("IDS_SWMD_Web_distMinTrans");
			m_str_Web_distMaxTrans = m_RM.GetResourceString("IDS_SWMD_Web_distMaxTrans");
			m_str_bending_LC_Angle = m_RM.GetResourceString("IDS_SWMD_bending_LC_Angle");
			m_str_bending_LC_As = m_RM.GetResourceString("IDS_SWMD_bending_LC_As");
			m_str_LC_AsMin = m_RM.GetResourceString("IDS_SWMD_LC_AsMin");
			m_str_LC_AsMax = m_RM.GetResourceString("IDS_SWMD_LC_AsMax");
			m_str_LC_diamMinLong = m_RM.GetResourceString("IDS_SWMD_LC_diamMinLong");
			m_str_LC_diamMaxLong = m_RM.GetResourceString("IDS_SWMD_LC_diamMaxLong");
			m_str_LC_distMinLong = m_RM.GetResourceString("IDS_SWMD_LC_distMinLong");
			m_str_LC_distMaxLong = m_RM.GetResourceString("IDS_SWMD_LC_distMaxLong");
			m_str_LC_diamMinTrans = m_RM.GetResourceString("IDS_SWMD_LC_diamMinTrans");
			m_str_LC_diamMaxTrans = m_RM.GetResourceString("IDS_SWMD_LC_diamMaxTrans");
			m_str_LC_distMinTrans = m_RM.GetResourceString("IDS_SWMD_LC_distMinTrans");
			m_str_LC_distMaxTrans = m_RM.GetResourceString("IDS_SWMD_LC_distMaxTrans");
			m_str_bending_RC_Angle = m_RM.GetResourceString("IDS_SWMD_bending_RC_Angle");
			m_str_bending_RC_As = m_RM.GetResourceString("IDS_SWMD_bending_RC_As");
			m_str_RC_AsMin = m_RM.GetResourceString("IDS_SWMD_RC_AsMin");
			m_str_RC_AsMax = m_RM.GetResourceString("IDS_SWMD_RC_AsMax");
			m_str_RC_diamMinLong = m_RM.GetResourceString("IDS_SWMD_RC_diamMinLong");
			m_str_RC_diamMaxLong = m_RM.GetResourceString("IDS_SWMD_RC_diamMaxLong");
			m_str_RC_distMinLong = m_RM.GetResourceString("IDS_SWMD_RC_distMinLong");
			m_str_RC_distMaxLong = m_RM.GetResourceString("IDS_SWMD_RC_distMaxLong");
			m_str_RC_diamMinTrans = m_RM.GetResourceString("IDS_SWMD_RC_diamMinTrans");
			m_str_RC_diamMaxTrans = m_RM.GetResourceString("IDS_SWMD_RC_diamMaxTrans");
			m_str_RC_distMinTrans = m_RM.GetResourceString("IDS_SWMD_RC_distMinTrans");
			m_str_RC_distMaxTrans = m_RM.GetResourceString("IDS_SWMD_RC_distMaxTrans");
			m_str_shear = m_RM.GetResourceString("IDS_SWMD_shear_pass");
			m_str_shear_pass_vd = m_RM.GetResourceString("IDS_SWMD_shear_pass_vd");
			m_str_shear_vd_max = m_RM.GetResourceString("IDS_SWMD_shear_vd_max");
			m_str_shear_pass_vrd2 = m_RM.GetResourceString("IDS_SWMD_shear_pass_vrd2");
			m_str_shear_pass_maxReinf = m_RM.GetResourceString("IDS_SWMD_shear_pass_maxReinf");
			m_str_shear_pass_lc_maxReinf = m_RM.GetResourceString("IDS_SWMD_shear_pass_lc_maxReinf");
			m_str_shear_pass_lc_vd = m_RM.GetResourceString("IDS_SWMD_shear_pass_lc_vd");
			m_str_shear_lc_vd_max = m_RM.GetResourceString("IDS_SWMD_shear_lc_vd_max");
			m_str_shear_pass_lc_factor = m_RM.GetResourceString("IDS_SWMD_shear_pass_lc_factor");
			m_str_shear_pass_rc_maxReinf = m_RM.GetResourceString("IDS_SWMD_shear_pass_rc_maxReinf");
			m_str_shear_pass_rc_vd = m_RM.GetResourceString("IDS_SWMD_shear_pass_rc_vd");
			m_str_shear_rc_vd_max = m_RM.GetResourceString("IDS_SWMD_shear_rc_vd_max");
			m_str_shear_pass_rc_factor = m_RM.GetResourceString("IDS_SWMD_shear_pass_rc_factor");
			m_str_shear_has_web_Grid = m_RM.GetResourceString("IDS_SWMD_shear_has_web_Grid");
			m_str_shear_has_web_Stirrups = m_RM.GetResourceString("IDS_SWMD_shear_has_web_Stirrups");
			m_str_shear_has_web_Tsiggelakia = m_RM.GetResourceString("IDS_SWMD_shear_has_web_Tsiggelakia");
			m_str_shear_has_web_Disdiag = m_RM.GetResourceString("IDS_SWMD_shear_has_web_Disdiag");
			m_str_shear_web_As_Trans = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Trans");
			m_str_shear_web_As_Trans_Diam = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Trans_Diam");
			m_str_shear_web_As_Trans_Dist = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Trans_Dist");
			m_str_shear_web_ratio_Stirrups = m_RM.GetResourceString("IDS_SWMD_shear_web_ratio_Stirrups");
			m_str_shear_web_ratio_Stirrups_Asw = m_RM.GetResourceString("IDS_SWMD_shear_web_ratio_Stirrups_Asw");
			m_str_shear_web_ratio_Stirrups_Diam = m_RM.GetResourceString("IDS_SWMD_shear_web_ratio_Stirrups_Diam");
			m_str_shear_web_ratio_Stirrups_Dist = m_RM.GetResourceString("IDS_SWMD_shear_web_ratio_Stirrups_Dist");
			m_str_shear_web_ratio_Stirrups_Num = m_RM.GetResourceString("IDS_SWMD_shear_web_ratio_Stirrups_Num");
			m_str_shear_web_tsiggelakia_Num = m_RM.GetResourceString("IDS_SWMD_shear_web_tsiggelakia_Num");
			m_str_shear_web_tsiggelakia_Diam = m_RM.GetResourceString("IDS_SWMD_shear_web_tsiggelakia_Diam");
			m_str_shear_web_tsiggelakia_Dist = m_RM.GetResourceString("IDS_SWMD_shear_web_tsiggelakia_Dist");
			m_str_shear_web_As_Disdiag = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Disdiag");
			m_str_shear_web_As_Disdiag_Diam = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Disdiag_Diam");
			m_str_shear_web_As_Disdiag_Num = m_RM.GetResourceString("IDS_SWMD_shear_web_As_Disdiag_Num");
			m_str_shear_LC_ratio_Stirrups = m_RM.GetResourceString("IDS_SWMD_shear_LC_ratio_Stirrups");
			m_str_shear_LC_ratio_Stirrups_Asw = m_RM.GetResourceString("IDS_SWMD_shear_LC_ratio_Stirrups_Asw");
			m_str_shear_LC_ratio_Stirrups_Diam = m_RM.GetResourceString("IDS_SWMD_shear_LC_ratio_Stirrups_Diam");
			m_str_shear_LC_ratio_Stirrups_Dist = m_RM.GetResourceString("IDS_SWMD_shear_LC_ratio_Stirrups_Dist");
			m_str_shear_LC_ratio_Stirrups_Num = m_RM.GetResourceString("IDS_SWMD_shear_LC_ratio_Stirrups_Num");
			m_str_shear_RC_ratio_Stirrups = m_RM.GetResourceString("IDS_SWMD_shear_RC_ratio_Stirrups");
			m_str_shear_RC_ratio_Stirrups_Asw = m_RM.GetResourceString("IDS_SWMD_shear_RC_ratio_Stirrups_Asw");
			m_str_shear_RC_ratio_Stirrups_Diam = m_RM.GetResourceString("IDS_SWMD_shear_RC_ratio_Stirrups_Diam");
			m_str_shear_RC_ratio_Stirrups_Dist = m_RM.GetResourceString("IDS_SWMD_shear_RC_ratio_Stirrups_Dist");
			m_str_shear_RC_ratio_Stirrups_Num = m_RM.GetResourceString("IDS_SWMD_shear_RC_ratio_Stirrups_Num");
		}
		/// <summary>
		/// Severity codes stored as ints in the error_state_enum columns, numbered 0 to 4 in
		/// declaration order. Title marks heading rows, and the bool helper chooses among NoError,
		/// Information and CriticalWarning.
		/// </summary>
		private enum Error_Code_Enum { NoError, Information, CriticalWarning, Error, Title };



		/// <summary>
		/// Adds one row for a bool. is_true_false selects True/False text and forces NoError;
		/// otherwise the text is Success/Failure, and a false value with critical set gives
		/// CriticalWarning, else Information. res_id is pre-incremented through ref, so the
		/// caller's counter advances with each row.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowBool(ref int res_id, bool val, string description, string floor_id,
			bool critical, bool is_true_false)
		{
			Error_Code_Enum error_state = Error_Code_Enum.Information;
			if (critical && !val)
				error_state = Error_Code_Enum.CriticalWarning;
			if (is_true_false)
				error_state = Error_Code_Enum.NoError;

			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = _convert(val, is_true_false);
			res_tbl_row.error_state_enum = (int)error_state;

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}


		/// <summary>
		/// is_true_false selects the True/False pair; otherwise the Success/Failure pair is used.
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
		/// Adds a plain number rounded to five decimals with no unit conversion; it is used for the
		/// Vd maxima and stirrup ratios. No error_state_enum is set on this row.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowDouble(ref int res_id, double val, string description, string floor_id)
		{
			int iDefaultDecPlaces = 5;
			double dRoundedValue = Math.Round(val, iDefaultDecPlaces);

			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = dRoundedValue.ToString();

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}


		/// <summary>
		/// Converts an internal length to external units through CCS_Number and rounds it to the
		/// decimal count CCS_UNITS.U_Format gives for length, so the row follows the unit settings
		/// in force at rebuild time.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowDouble_Len(ref int res_id, double val, string description, string floor_id)
		{
			int iDefaultDecPlaces = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			CCS_Number aNum = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			aNum.InternalValue = val;
			double dRoundedValue = Math.Round(aNum.ExternalValue, iDefaultDecPlaces);

			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = dRoundedValue.ToString();

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}


		/// <summary>
		/// Same conversion and rounding as the length helper, using the surface unit and its
		/// decimal count.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowDouble_Surface(ref int res_id, double val, string description, string floor_id)
		{
			int iDefaultDecPlaces = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.USURFACE);

			CCS_Number aNum = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
			aNum.InternalValue = val;
			double dRoundedValue = Math.Round(aNum.ExternalValue, iDefaultDecPlaces);

			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = dRoundedValue.ToString();

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}

		/// <summary>
		/// Same conversion and rounding, using the angle unit and its decimal count.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowDouble_Angle(ref int res_id, double val, string description, string floor_id)
		{
			int iDefaultDecPlaces = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UANGLE);

			CCS_Number aNum = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
			aNum.InternalValue = val;
			double dRoundedValue = Math.Round(aNum.ExternalValue, iDefaultDecPlaces);

			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = dRoundedValue.ToString();

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}


		/// <summary>
		/// Writes the integer as text without conversion; used for bar and connector counts.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowInt(ref int res_id, int val, string description, string floor_id)
		{
			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = floor_id;
			res_tbl_row.description = description;
			res_tbl_row.value = val.ToString();

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}


		/// <summary>
		/// Writes the text unchanged; used for the load rows, with b_id as the floor id.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowString(ref int res_id, string val, string description, string b_id)
		{
			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = b_id;
			res_tbl_row.description = description;
			res_tbl_row.value = val;

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}





		/// <summary>
		/// Adds a heading row with an empty value and Title severity; regenerateDataSet places one
		/// before each diameter list.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRow_Title(ref int res_id, string title, string b_id)
		{
			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = b_id;
			res_tbl_row.description = title;
			res_tbl_row.value = "";
			res_tbl_row.error_state_enum = (int)Error_Code_Enum.Title;

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}

		/// <summary>
		/// Builds the same row as _addResRow_Title.
		/// </summary>
		private DataSetConcrete_SW_Results.tbl_SW_ResultRow _addResRowTitle(ref int res_id, string title, string b_id)
		{
			DataSetConcrete_SW_Results.tbl_SW_ResultRow res_tbl_row = m_dataSet.tbl_SW_Result.Newtbl_SW_ResultRow();
			res_tbl_row.id = (++res_id).ToString();
			res_tbl_row.Floor_id = b_id;
			res_tbl_row.description = title;
			res_tbl_row.value = "";
			res_tbl_row.error_state_enum = (int)Error_Code_Enum.Title;

			m_dataSet.tbl_SW_Result.Addtbl_SW_ResultRow(res_tbl_row);
			return res_tbl_row;
		}



		/// <summary>
		/// The setter requests the selection through the request manager, redraws the wall, and
		/// only then stores the name. _Redraw indexes m_res_dic, so a name not stored there throws
		/// before m_sel_name changes.
		/// </summary>
		private String SelectedItem
		{
			get
			{
				return m_sel_name;
			}
			set
			{
				m_reqman.RequestSelection(value);


				_Redraw(value);


				m_sel_name = value;




			}
		}

		/// <summary>
		/// When the wall's result object implements IVisitorHost, it becomes the draw source and is
		/// redrawn and rescaled. Any other object, including null, leaves the draw area unchanged.
		/// </summary>
		void _Redraw(string value)
		{
			object _obj = m_res_dic[value];
			if (_obj is IVisitorHost)
			{
				var _host = _obj as IVisitorHost;

				m_view.DrawArea.Source = _host;
				m_view.DrawArea.Redraw();
				m_view.DrawArea.Rescale();
			}
		}


		/// <summary>
		/// Maps the display choice to the design priority. GRID_STIRRUPS maps to Grid, and
		/// every other value maps to Stirrups.
		/// </summary>
		private SWMD_WebReinforcement_Priority _trans(SWMD_WebShearReinforcement_DisplayPriority i)
		{
			if (i == SWMD_WebShearReinforcement_DisplayPriority.GRID_STIRRUPS)
				{
					return SWMD_WebReinforcement_Priority.Grid;
				}
				else if (i == SWMD_WebShearReinforcement_DisplayPriority.STIRRUPS_GRID)
			{
					return SWMD_WebReinforcement_Priority.Stirrups;
				}
			return SWMD_WebReinforcement_Priority.Stirrups;
		}

		/// <summary>
		/// Stores the view's new priority, maps it with _trans, pushes it into every
		/// SW_Design_Object result, then redraws the current wall. It reads m_res_dic and
		/// m_sel_name directly, so results and a selection must already exist. The DataSet is not
		/// rebuilt here.
		/// </summary>
		void m_view_DisplayPriority_Changed(object sender, EventArgs e)
		{


			m_priority = m_view.DisplayPriority;

		

			foreach (object obj in m_res_dic.Values)
			{
				if (obj is SW_Design_Object)
					(obj as SW_Design_Object).Set_Nouveau_Prioriy(_trans(m_priority));
			}

			_Redraw(m_sel_name);
		}
		#endregion








	}








}
