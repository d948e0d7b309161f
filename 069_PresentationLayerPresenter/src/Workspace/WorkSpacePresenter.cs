/*
 * Sits between a workspace view and an operator object, relaying the view's user requests to the
 * operator and pushing the operator's state back into the view. The constructor hands the view to
 * the operator, fills the language list, loads the units file and sets default units. It then
 * subscribes to message broadcasts, unit events, the operator's thread and undo/redo events, and
 * every view request event. Many request handlers call the operator's VersionCheck first and
 * silently drop the request when it returns false. A thread-start and thread-finish pair locks the
 * environment and later restores the saved undo/redo state, and broadcast messages step the
 * progress bar only in between. Startup presentation waits for the view's Loaded event, so it runs
 * after construction has wired everything.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using BasicOperations;

using BuildingKernel;
using BuildingGeometry;
using BuildingMath;

using PassiveView.WorkSpace;

using SupervisingController.WorkSpace;
using ELEMENTARY_PHYSICAL_UNITS = Global_Classes.ELEMENTARY_PHYSICAL_UNITS;



namespace PresentationLayer.Presenter.Workspace
{
	/// <summary>
	/// Keeps no model data of its own. Its state is the view and operator references, the resource
	/// lookup, the culture choice and the undo/redo flags that are saved while a threaded operation
	/// runs.
	/// </summary>
	public class WorkSpacePresenter : IWorkSpacePresenter
	{
		#region attributes

		/// <summary>
		/// Operator that receives nearly every request. It is only assigned after the units setup
		/// in the constructor, so code before that point uses the in_operator parameter directly.
		/// </summary>
		private IOperator superman;

		/// <summary>
		/// Resource lookup for every localized string the presenter shows: language names,
		/// undo/redo prefixes, unit names and the language-change tooltip.
		/// </summary>
		private Resourcer m_RM = null;

		/// <summary>
		/// Snapshot of the undo enabled state, taken when a thread starts and written back to the
		/// view when it finishes. OnUndoTextChanged also overwrites it, so a change reported during
		/// a run is the value that gets restored.
		/// </summary>
		private bool prvUndoEnabled = false;
		/// <summary>
		/// Redo counterpart of prvUndoEnabled, kept by the same start, finish and text-changed
		/// rules.
		/// </summary>
		private bool prvRedoEnabled = false;

		/// <summary>
		/// True only between OnThreadStarted and OnThreadFinished. While it is true, each broadcast
		/// message also advances the view's progress indicator.
		/// </summary>
		private bool m_action_in_progress = false;

		private IWorkSpace m_space;

		/// <summary>
		/// English fallback prefixes. The constructor replaces both with resource strings as its
		/// last step.
		/// </summary>
		private string m_str_undo = "Undo ";
		private string m_str_redo = "Redo ";

		
		/// <summary>
		/// Culture the user has picked in the language list. It is sent to the operator and used to
		/// preselect the list once the view loads.
		/// </summary>
		private string m_culture = "en";
		/// <summary>
		/// Culture read from configuration at startup. A selection counts as current only when it
		/// equals this value.
		/// </summary>
		private string m_initial_culture = "en";
		/// <summary>
		/// Maps the culture codes "el", "en" and "fr" to their localized display names.
		/// CultureFromStr reads it backwards, from display name to code.
		/// </summary>
		private Hashtable m_hashStrings = new Hashtable();
		
		
		#endregion attributes

		#region constructors and initalization

		public WorkSpacePresenter(IWorkSpace space, IOperator in_operator, Resourcer res)
		{
			// Configuration is read once here. Later language changes update only m_culture, and
			// this value stays fixed for comparisons.
			m_initial_culture = ConfigurationAdapter.Culture;
			m_culture = m_initial_culture;
			
			// The operator gets the view before any other setup, ahead of the event subscriptions
			// below.
			in_operator.Workspace = space;

			m_RM = res;
			m_space = space;
			
			// Each display name goes into both the code map and the list given to the view. The
			// list order (Greek, English, French) is the order the view receives.
			string greek = m_RM.GetResourceString("IDS_GR");
			string english = m_RM.GetResourceString("IDS_EN");
			string french = m_RM.GetResourceString("IDS_FR");
			m_hashStrings.Add("el", greek);
			m_hashStrings.Add("en", english);
			m_hashStrings.Add("fr", french);
			List<string> values = new List<string>();
			values.Add(greek);
			values.Add(english);
			values.Add(french);
			m_space.Lang_List = values;
			
			m_space.FileFilter  = DirectoriesManager.Instance.FileFilter;
			// Run, results and reports actions start disabled and are enabled only after a
			// document is opened or saved.
			EnableValidJobActions(false);
            
         	MessageBroadcaster.OnMessageBroadcasted += 
            	new MessageBroadCastedEventHandler(OnMessageBroadCasted);
			
			// The units file has to be loaded before the current units are chosen. The defaults
			// set next are deg, kN, m, Kg and sec.
			CCS_UNITS.U_ReadUnitsFile(
				DirectoriesManager.Instance.DirUnitsFile);
				
			CCS_UNITS.SetCurrUnit(
				ELEMENTARY_PHYSICAL_UNITS.PQANGLE, "deg");
			CCS_UNITS.SetCurrUnit(
				ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "kN");
			CCS_UNITS.SetCurrUnit(
				ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
			CCS_UNITS.SetCurrUnit(
				ELEMENTARY_PHYSICAL_UNITS.PQMASS, "Kg");
			CCS_UNITS.SetCurrUnit(
				ELEMENTARY_PHYSICAL_UNITS.PQTIME, "sec");
			// This handler is removed again in the close handler, but only when closing is
			// allowed.
			CCS_UNITS.OnUnitsChanged += 
            	new UnitsChangedEventHandler(OnUnitsChanged);
			CCS_UNITS.OnUnitsDialogRequested += 
            	new EventHandler(OnUnitsDialogRequested);
				
			// The field is set here, then the operator's thread lifecycle and undo/redo text
			// events are connected to the handlers that lock the view and update the labels.
			superman = in_operator;
            superman.OnThreadStarted += 
				new OnThreadStartedHandler(OnThreadStarted);
            superman.OnThreadCompleted += 
				new OnThreadCompletedHandler(OnThreadFinished);
            superman.UndoTextChanged += 
				new UndoTextChangedHandler(OnUndoTextChanged);
            superman.RedoTextChanged += 
				new RedoTextChangedHandler(OnRedoTextChanged);

			// Connects all view request events. Until this call, user actions in the view reach no
			// handler here.
			InitViewBindings();
			
			// Localized prefixes replace the defaults. Undo or redo text events raised before this
			// point are built with the English defaults.
			m_str_undo = m_RM.GetResourceString("IDS_Str_UNDO_");
			m_str_redo = m_RM.GetResourceString("IDS_Str_REDO_");
		}
		
		#endregion constructors and initalization
		
		//WVS___MVP VIEW DISPATCHER SETUP REQUESTS HANDLING ROWS___

		
		private void InitViewBindings()
		{
			// Each view event gets one handler. Open and SaveNew pass a file name through
			// FileLoadSaveEventArgs, and SetActiveView passes the chosen view through
			// ActiveViewChangeEventArgs. These subscriptions live on the m_space instance present
			// at construction.
			m_space.ConnectorUtility_Requested += 
				new EventHandler(m_space_ConnectorUtility_Requested);
			m_space.SWAY_Utility_Requested += 
				new EventHandler(m_space_SWAY_Utility_Requested);
			m_space.EccentricitiesUtility_Requested += 
				new EventHandler(m_space_EccentricitiesUtility_Requested);
			m_space.SectionsUtility_Requested += 
				new EventHandler(m_space_SectionsUtility_Requested);
			m_space.BracingApplicationUtility_Requested += 
				new EventHandler(m_space_BracingApplicationUtility_Requested);
			m_space.ExportT3L_Requested += 
				new EventHandler(m_space_ExportT3L_Requested);
			m_space.QuickExportT3L_Requested += 
				new EventHandler(m_space_QuickExportT3L_Requested);
			m_space.FindUtility_Requested += 
				new EventHandler(m_space_FindUtility_Requested);
			m_space.GenerateAutoLoads_Requested += 
				new EventHandler(m_space_GenerateAutoLoads_Requested);
			m_space.GridView_Requested += 
				new EventHandler(m_space_GridView_Requested);
			m_space.Loaded += 
				new EventHandler(m_space_Loaded);
			m_space.NewDocument_Requested += 
				new EventHandler(m_space_NewDocument_Requested);
			m_space.NewView_Requested += 
				new EventHandler(m_space_NewView_Requested);
			m_space.OpenDocument_Requested += 
				new RequestFileLoadSaveHandler(m_space_OpenDocument_Requested);
			m_space.PerformChecks_Requested += 
				new EventHandler(m_space_PerformChecks_Requested);
			m_space.PrintingsOptions_Requested += 
				new EventHandler(m_space_PrintingsOptions_Requested);
			m_space.Redo_Requested += 
				new EventHandler(m_space_Redo_Requested);
			m_space.Results_Requested += 
				new EventHandler(m_space_Results_Requested);
			m_space.RunAnalysis_Requested += 
				new EventHandler(m_space_RunAnalysis_Requested);
			m_space.RunCB_Requested += 
				new EventHandler(m_space_RunCB_Requested);
			m_space.RunMD_Requested += 
				new EventHandler(m_space_RunMD_Requested);
			m_space.RunSWD_Requested += 
				new EventHandler(m_space_RunSWD_Requested);
			m_space.RunMD_StandAlone_Requested += 
				new EventHandler(m_space_RunMD_StandAlone_Requested);
			m_space.PrintingsExe_Requested += 
				new EventHandler(m_space_PrintingsExe_Requested);
			m_space.RunCS_Requested += 
				new EventHandler(m_space_RunCS_Requested);
			m_space.SaveDocument_Requested += 
				new EventHandler(m_space_SaveDocument_Requested);
			m_space.SaveNewDocument_Requested += 
				new RequestFileLoadSaveHandler(m_space_SaveNewDocument_Requested);
			m_space.SetActiveView_Requested += 
				new ActiveViewChangeEventHandler(m_space_SetActiveView_Requested);
			m_space.Something_Requested += 
				new EventHandler(m_space_Something_Requested);
			m_space.EigenRes_Requested += 
				new EventHandler(m_space_EigenRes_Requested);
			m_space.SwayCheck_Requested += 
				new EventHandler(m_space_SwayCheck_Requested);
			m_space.Typical1_Requested += 
				new EventHandler(m_space_Typical1_Requested);
			m_space.Vign_Requested += 
				new EventHandler(m_space_Vign_Requested);
			m_space.Undo_Requested += 
				new EventHandler(m_space_Undo_Requested);
			m_space.WindUtility_Requested += 
				new EventHandler(m_space_WindUtility_Requested);
			m_space.SlabLoadsUtility_Requested += 
				new EventHandler(m_space_SlabLoadsUtility_Requested);
			m_space.RemoveSelected_Requested += 
				new EventHandler(m_space_RemoveSelected_Requested);
			m_space.SupportsUtility_Requested += 
				new EventHandler(m_space_SupportsUtility_Requested);
			m_space.StripUtility_Requested += 
				new EventHandler(m_space_StripUtility_Requested);
			m_space.BreakThread_Requested += 
				new EventHandler(m_space_BreakThread_Requested);
			m_space.BeforeChangeDocument_Requested += 
				new EventHandler(m_space_BeforeChangeDocument_Requested);
			m_space.CheckResults_Requested += 
				new EventHandler(m_space_CheckResults_Requested);
			m_space.AutoSave_Requested += 
				new EventHandler(m_space_AutoSave_Requested);
			m_space.ColorSelection_Requested += 
				new EventHandler(m_space_ColorSelection_Requested);
			m_space.BeforeOpenDocument_Requested += 
				new EventHandler(m_space_BeforeOpenDocument_Requested);
			m_space.BeamPriorityUtility_Requested += 
				new EventHandler(m_space_BeamPriorityUtility_Requested);
			m_space.RemoveAllLoads_Requested += 
				new EventHandler(m_space_RemoveAllLoads_Requested);
			m_space.RemoveAutoLoads_Requested += 
				new EventHandler(m_space_RemoveAutoLoads_Requested);
			m_space.RemoveUserLoads_Requested += 
				new EventHandler(m_space_RemoveUserLoads_Requested);
			m_space.ShearWallsUtility_Requested += 
				new EventHandler(m_space_ShearWallsUtility_Requested);
			m_space.CloseDocument_Requested += 
				new EventHandler(m_space_CloseDocument_Requested);
			m_space.PrepareChecksResults_Requested += 
				new EventHandler(m_space_PrepareChecksResults_Requested);
			m_space.FullRun_Requested += 
				new EventHandler(m_space_FullRun_Requested);
			m_space.QuickExportRun_Requested += 
				new EventHandler(m_space_QuickExportRun_Requested);
			m_space.ClearResultsRequested += 
				new EventHandler(m_space_ClearResultsRequested);
			m_space.ConnectionsRequested += 
				new EventHandler(m_space_ConnectionsRequested);
			m_space.WeightCalculationRequested += 
				new EventHandler(m_space_WeightCalculationRequested);
			m_space.LevelAreaCalculationRequested += 
				new EventHandler(m_space_LevelAreaCalculationRequested);
			m_space.StripDesign_Requested += 
				new EventHandler(m_space_StripDesign_Requested);
			m_space.BaseDesign_Requested += 
				new EventHandler(m_space_BaseDesign_Requested);
			m_space.CCDesign_Requested += 
				new EventHandler(m_space_CCDesign_Requested);
			m_space.SW_Results_Requested += 
				new EventHandler(m_space_SW_Results_Requested);
			m_space.CC_Results_Requested += 
				new EventHandler(m_space_CC_Results_Requested);
			m_space.BE_Results_Requested += 
				new EventHandler(m_space_BE_Results_Requested);
			m_space.SF_Results_Requested += 
				new EventHandler(m_space_SF_Results_Requested);
			
			m_space.Structural_View_Visible_Changed +=
				new EventHandler(m_space_Structural_View_Visible_Changed);
				
			m_space.Lang_Selected_Changed += 
				new EventHandler(m_space_Lang_Selected_Changed);
		}
		/// <summary>
		/// Reverse lookup from a display name to its culture code, scanning the map's keys and
		/// stopping at the first match. For example, a string equal to the IDS_FR resource gives
		/// "fr". No match, including null, falls back to "en". If two resources had the same text,
		/// the Hashtable's unordered enumeration decides which code is returned.
		/// </summary>
		private string CultureFromStr(string str)
		{
			string retString = "";
			foreach (string key in m_hashStrings.Keys)
			{
				if ((string)m_hashStrings[key] == str)
				{
					retString = key;
					break;
				}
			}
			if (retString.Length == 0)
				retString = "en";
			return retString;
		}
		
		/// <summary>
		/// Records the new culture and passes it to the operator, then flags whether it differs
		/// from the startup culture. For example, starting in "en" and picking the French name
		/// gives "fr", so Lang_IsCurrent is false and the tooltip shows the next-load message.
		/// Picking English again clears the tooltip.
		/// </summary>
		void m_space_Lang_Selected_Changed(object sender, EventArgs e)
		{
			m_culture = CultureFromStr(m_space.Lang_Selected);
			superman.SetNextCulture(m_culture);
			
			bool is_current_culture = 
				(m_culture == m_initial_culture);
			m_space.Lang_IsCurrent = is_current_culture;
			
			string tooltip = m_RM.GetResourceString("MSG_LANG_CHANGE_ON_NEXT_LOAD");
			if (is_current_culture)
				tooltip = "";
			m_space.Lang_Tooltip = tooltip;
		}
		// StructuralListView
		void m_space_Structural_View_Visible_Changed(object sender, EventArgs e)
		{
			// Hiding the structural view disposes it and drops the reference. Showing it again
			// asks the operator for a fresh instance rather than reusing the old one.
			bool isVisible = m_space.Structural_View_Visible;
			if (!isVisible)
			{
				m_space.StructuralListView.Dispose();
				m_space.StructuralListView = null;
				return;
			}
			m_space.StructuralListView =
				superman.RequireStructuralView();
		}

		void m_space_SW_Results_Requested(object sender, EventArgs e)
		{
			// A false VersionCheck abandons the request without any feedback from this handler.
			// The same guard pattern repeats in the other gated handlers below.
			if (!superman.VersionCheck())
		    	return;
			superman.Request_SW_Results();
		}
		void m_space_CC_Results_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.Request_CC_Results();
		}
		void m_space_BE_Results_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.Request_BE_Results();
		}
		void m_space_SF_Results_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.Request_SF_Results();
		}
		
		void m_space_BaseDesign_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunBaseDesign();
		}

		void m_space_CCDesign_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunCCDesign();
		}
		
		void m_space_LevelAreaCalculationRequested(object sender, EventArgs e)
		{
			// Level area and weight calculations, like clearing results, go to the operator
			// without a VersionCheck.
			superman.RequestLevelAreasCalc();
		}
				
		void m_space_WeightCalculationRequested(object sender, EventArgs e)
		{
			superman.RequestWeightCalc();
		}
		
		void m_space_ConnectionsRequested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.RequestConnectionsExecutable();
		}
		
		void m_space_ClearResultsRequested(object sender, EventArgs e)
		{
			superman.RequestClearAllRes();
		}
		
		void m_space_EigenRes_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestEigenRes();
		}

		void m_space_SwayCheck_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestSwayCheck();
		}

		void m_space_StripUtility_Requested(object sender, EventArgs e)
		{
			superman.RequestStripUtility();
		}
		
		void m_space_QuickExportRun_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.QuickExportAndRun();
		}
		
		void m_space_FullRun_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.FullRun();
		}
		
		void m_space_PrepareChecksResults_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			PrepareChecksResults();		
		}
		
		void m_space_CloseDocument_Requested(object sender, EventArgs e)
		{
			// Both flags start true, and ExitApp may clear either one through its ref parameter.
			// The view reads them to decide whether to close and whether to keep its layout.
			bool canClose = true;
			bool saveLayout = true;
			superman.ExitApp(ref canClose, ref saveLayout);

			m_space.CanClose = canClose;
			m_space.SaveLayout = saveLayout;

			if (canClose)
			{
				// Removing with a newly built delegate works because delegate equality compares
				// target and method. This only happens when closing is allowed.
				CCS_UNITS.OnUnitsChanged -=
					new UnitsChangedEventHandler(OnUnitsChanged);
			}
		}

		void m_space_RunSWD_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunShearWallDesign();
		}
		
		void m_space_StripDesign_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunStripDesign();		
		}
		
		void RunBaseDesign()
		{
			superman.RunBaseDesign();
		}
		void RunCCDesign()
		{
			superman.RunCCDesign();
		}

		void RunStripDesign()
		{
			superman.RunStripDesign();
		}

		void RunShearWallDesign()
		{
			superman.RunShearWallDesign();
		}
		void PrepareChecksResults()
		{
			superman.PrepareChecksResults();
		}

		void m_space_ShearWallsUtility_Requested(object sender, EventArgs e)
		{
			superman.RequestShearWallsUtility();
		}
		
		void m_space_PrintingsExe_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestPrintingsApplication();
		}

		void m_space_RunMD_StandAlone_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunMDStandAlone();
		}
		
		void m_space_RunMD_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunMD();
		}

		void m_space_RemoveUserLoads_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.RemoveUserLoadingCases();
		}

		void m_space_RemoveAutoLoads_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.RemoveAutoLoadingCases();
		}

		void m_space_RemoveAllLoads_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.RemoveAllLoadingCases();
		}

		void m_space_BeamPriorityUtility_Requested(object sender, EventArgs e)
		{
			superman.RequestBeamPriorityUtility();
		}
		
		void m_space_CheckResults_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			superman.RequestChecksResults();
		}
		
		void m_space_QuickExportT3L_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			// The quick export flag is true here and false in the regular export handler. Both
			// paths go through ExportT3L after VersionCheck.
			ExportT3L(true);
		}

		void m_space_BeforeOpenDocument_Requested(object sender, EventArgs e)
		{
			// Asks about saving the current job, then resets to a new document (clearing messages,
			// refreshing the title, disabling run actions) before the actual open request arrives.
			superman.AskSaveCurrentJob();
			NewDocument();
		}

		void m_space_ColorSelection_Requested(object sender, EventArgs e)
		{
			superman.ColorTool();
		}

		void m_space_AutoSave_Requested(object sender, EventArgs e)
		{
			superman.AutoSave();
		}

		void m_space_BeforeChangeDocument_Requested(object sender, EventArgs e)
		{
			// Only asks about saving. Unlike the before-open handler, it leaves the current
			// document in place.
			superman.AskSaveCurrentJob();
		}

		void m_space_SupportsUtility_Requested(object sender, EventArgs e)
		{
			RequestSupportsUtility();
		}

		void m_space_BreakThread_Requested(object sender, EventArgs e)
		{
			superman.BreakThreadOperation();
		}

		void m_space_BracingApplicationUtility_Requested(object sender, EventArgs e)
		{
			RequestBracingApplicationUtility();
		}

		void m_space_SectionsUtility_Requested(object sender, EventArgs e)
		{
			RequestSectionsUtility();
		}

		void m_space_RemoveSelected_Requested(object sender, EventArgs e)
		{
			RequestRemoveSelected();
		}

		void m_space_SlabLoadsUtility_Requested(object sender, EventArgs e)
		{
			RequestSlabLoadsUtility();
		}

		void m_space_WindUtility_Requested(object sender, EventArgs e)
		{
			RequestWindUtility();
		}

		void m_space_Undo_Requested(object sender, EventArgs e)
		{
			Undo();
		}

		void m_space_Typical1_Requested(object sender, EventArgs e)
		{
			RequestTypical1();
		}

		void m_space_Vign_Requested(object sender, EventArgs e)
		{
			RequestVign();
		}

		void m_space_Something_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestSomething();
		}

		void m_space_SetActiveView_Requested(
			object obj, ActiveViewChangeEventArgs args)
		{
			// Forwards the view carried by the event args to SetActiveView, which extracts its
			// workplane.
			SetActiveView(args.ActiveView);
		}

		void m_space_SaveNewDocument_Requested(
			object obj, FileLoadSaveEventArgs args)
		{
			// The file name chosen in the view reaches the operator through SaveNewDocument, which
			// also refreshes the title and enables job actions.
			SaveNewDocument(args.File);
		}

		void m_space_SaveDocument_Requested(object sender, EventArgs e)
		{
			SaveDocument();
		}

		void m_space_RunCS_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunCS();
		}

		void m_space_RunCB_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunCB();
		}

		void m_space_RunAnalysis_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RunAnalysis();
		}

		void m_space_Results_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestResults();
		}

		void m_space_Redo_Requested(object sender, EventArgs e)
		{
			Redo();
		}

		void m_space_PrintingsOptions_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			RequestPrintingsOptions();
		}

		void m_space_PerformChecks_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			PerformChecks();
		}

		void m_space_OpenDocument_Requested(
			object obj, FileLoadSaveEventArgs args)
		{
			// The file name from the event args is opened inside a loud bracket with
			// LOUD_CHECK.NONE, as set up in OpenDocument.
			OpenDocument(args.File);
		}

		void m_space_NewView_Requested(object sender, EventArgs e)
		{
			RequestNewView();
		}

		void m_space_NewDocument_Requested(object sender, EventArgs e)
		{
			NewDocument();
		}

		void m_space_Loaded(object sender, EventArgs e)
		{
			// Startup presentation runs first. The language list is preselected afterwards from
			// the culture map, which expects m_culture to be one of the three keys added in the
			// constructor.
			PerformInitialPresentations();
			m_space.Lang_Selected = m_hashStrings[m_culture].ToString();
		}

		void m_space_GridView_Requested(object sender, EventArgs e)
		{
			RequestGridView();
		}

		void m_space_GenerateAutoLoads_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			GenerateAutoLoads();
		}

		void m_space_FindUtility_Requested(object sender, EventArgs e)
		{
			RequestFindUtility();
		}

		void m_space_ExportT3L_Requested(object sender, EventArgs e)
		{
			if (!superman.VersionCheck())
		    	return;
			ExportT3L(false);
		}

		void m_space_EccentricitiesUtility_Requested(object sender, EventArgs e)
		{
			RequestEccentricitiesUtility();
		}

		void m_space_ConnectorUtility_Requested(object sender, EventArgs e)
		{
			RequestConnectorUtility();
		}

		void m_space_SWAY_Utility_Requested(object sender, EventArgs e)
		{
			Request_SWAY_Utility();
		}
		//WVS”””MVP VIEW DISPATCHER SETUP REQUESTS HANDLING ROWS”””



        
        //START___MVP CONTRACT PART CONCERNING THREAD OPERATION

        private void OnUndoTextChanged(object sender, UndoRedoTextArgs args)
        {
            string text = m_str_undo;
            // When args.ok is true, the label becomes the prefix, a space, then args.str. For
            // example, an args.str of "Move" shows the prefix followed by " Move". Otherwise only
            // the prefix is shown and undo is disabled.
            if (args.ok)
            {
                text += " ";
                text += args.str;
            }
            m_space.UndoInfo = text;
            m_space.UndoEnabled = args.ok;
        	// Keeps the saved flag in step, so OnThreadFinished restores this newest value instead
        	// of the snapshot taken at thread start.
        	prvUndoEnabled = args.ok;
        }

        private void OnRedoTextChanged(object sender, UndoRedoTextArgs args)
        {
            // Built the same way as the undo label: the prefix alone when args.ok is false, or the
            // prefix plus a space and args.str when it is true.
            string text = m_str_redo;
            if (args.ok)
            {
                text += " ";
                text += args.str;
            }
            m_space.RedoInfo = text;
            m_space.RedoEnabled = args.ok;
        	prvRedoEnabled = args.ok;
        }

        private void OnThreadStarted(object sender, EventArgs args)
        {
            PrepareThreadedRun();
        }

        private void PrepareThreadedRun()
        {
            // Undo/redo enabling is locked first, then the current enabled states are copied from
            // the view so OnThreadFinished can put them back.
            m_space.CanChangeUndoRedoEnabled = false;

            prvUndoEnabled = m_space.UndoEnabled;
            prvRedoEnabled = m_space.RedoEnabled;

            // The environment stays disabled and m_action_in_progress stays true until
            // OnThreadFinished reverses both.
            m_space.EnableEnvironment = false;

            m_action_in_progress = true;

            m_space.ProgressActive = true;
        }

        private void OnThreadFinished(object sender, EventArgs args)
        {
        	// Undoes PrepareThreadedRun. It unlocks undo/redo changes, re-enables the environment,
        	// restores the saved enabled states, hides progress and clears the in-progress flag.
        	m_space.CanChangeUndoRedoEnabled = true;
            m_space.EnableEnvironment = true;

            m_space.UndoEnabled = prvUndoEnabled;
            m_space.RedoEnabled = prvRedoEnabled;

   			m_space.ProgressActive = false;

            m_action_in_progress = false;
        }

        public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
        {
            string msg = args.msg;
            MESSAGE_TYPE type = args.type;

        	// Only error, warning and information messages ask the view to refresh its message
        	// board. Other types are still delivered, but with the refresh flag off.
        	if (type == MESSAGE_TYPE.ERROR ||
        		type == MESSAGE_TYPE.WARNING ||
        		type == MESSAGE_TYPE.INFORMATION)
        	{
        		m_space.UpdateMessageBoard = true;
        	}
        	else
        	{
        		m_space.UpdateMessageBoard = false;
        	}

        	m_space.SendMessage(new PassiveView.Message(msg, type));

            // Each message received during a threaded action advances progress by one step, so the
            // progress pace follows the number of messages.
            if (m_action_in_progress)
            {
                //step progress
                m_space.Progress();
            }
        }


        //END___MVP CONTRACT PART CONCERNING THREAD OPERATION
		
		
		//START___MVP CONTRACT PART CONCERNING UNITS



		private void SetupUnitsStr()
		{
			// Splits the units text into five segments, each ending at a backtick, in the order
			// length, angle, mass, time, force. Each unit is taken from index 1 with length i_pos
			// - 2, dropping the first character and the one before the backtick. For example,
			// "[m]`" has its backtick at index 3, so Substring(1, 1) gives "m". With fewer than
			// five backticks, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
			int i_pos = 0;
			string str = CCS_UNITS.GetUnitsStr();
			i_pos = str.IndexOf("`");
			string str_length_unit = 
				str.Substring(1, (i_pos - 2));
			str = str.Substring(i_pos + 1);
			i_pos = str.IndexOf("`");
			string str_angle_unit = 
				str.Substring(1, (i_pos - 2));
			str = str.Substring(i_pos + 1);
			i_pos = str.IndexOf("`");
			string str_mass_unit = 
				str.Substring(1, (i_pos - 2));
			str = str.Substring(i_pos + 1);
			i_pos = str.IndexOf("`");
			string str_time_unit = 
				str.Substring(1, (i_pos - 2));
			str = str.Substring(i_pos + 1);
			i_pos = str.IndexOf("`");
			string str_force_unit = 
				str.Substring(1, (i_pos - 2));
			str = str.Substring(i_pos + 1);
			
			string str_all;
			// Reorders the parsed units into length, force, mass, angle and time, each after its
			// localized name, separated by commas.
			str_all = string.Format
				(m_RM.GetResourceString("NAME_LENGTH") + " {0}, " +
				m_RM.GetResourceString("NAME_FORCE") + " {1}, " +
				m_RM.GetResourceString("NAME_MASS") + " {2}, " +
				m_RM.GetResourceString("NAME_ANGLE") + " {3}, " +
				m_RM.GetResourceString("NAME_TIME") + " {4}",
				str_length_unit, str_force_unit, str_mass_unit,
				str_angle_unit, str_time_unit);
			
			m_space.UnitsDescription = str_all;
		}
		
		public void OnUnitsDialogRequested(object anObj, EventArgs args)
		{
			// The units dialog itself is opened by the operator, and any resulting change comes
			// back through OnUnitsChanged.
			superman.RequestUnitsDialog();
		}

		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			// Rebuilds the units description from the current unit settings each time the units
			// change.
			SetupUnitsStr();
		}

		
		//END___MVP CONTRACT PART CONCERNING UNITS



        //START___MVP CONTRACT PART CONCERNING VIEWS
        private void AddView(bool forceUnthreaded)
        {
        	// When forceUnthreaded is false, the model view request is bracketed by
        	// _BeginLoud(LOUD_CHECK.ALL) and _EndLoud. The startup path passes true and skips the
        	// bracket, while new-view requests pass false.
        	if (!forceUnthreaded)
        		superman._BeginLoud(LOUD_CHECK.ALL);
        	
        	PassiveView.Workplane.IMainVco view = 
          		superman.RequireModelView();
        	
            m_space.AddView(view);
        	
        	if (!forceUnthreaded)
         		superman._EndLoud();
        }

        //END___MVP CONTRACT PART CONCERNING VIEWS

		//START___MVP INITIAL PRESENTATIONS

        private void PerformInitialPresentations()
        {
            // Startup order: units description, material, section, general and structural views,
            // the first model view, a new document, the title, then FinishedInitializations. The
            // section view is cast to ISectionListVco, which throws InvalidCastException if the
            // returned object is not one.
            SetupUnitsStr();

            m_space.MaterialListView = 
              superman.RequireMaterialDBView();

            m_space.SectionListView = 
             (PassiveView.Workplane.ISectionListVco)superman.RequireSectionDBView();

			m_space.GeneralInfoView = 
			  superman.RequireGeneralView();
            
            //structural style is owned by workspace
            //for convenient because it has various
            //presentation for viewing which may 
            //be constantly updated during operations
            m_space.StructuralListView = 
               superman.RequireStructuralView();
            
            AddView(true);
            
            //This does not work under Vista
            //for auto running tasks. Let explicit call.
            //More than that, needed to setup notable
            //categories of members defining lists.

           	superman.NewDocument();
           	// The title is set only after the new document exists, so it reflects the operator's
           	// active file name.
           	SetupTitle();

            m_space.FinishedInitializations();
        }
        
        private void SetupTitle()
        {
        	// The title is a fixed prefix followed by the operator's active file name.
        	string file_name = superman.ActiveFileName;
        	string default_title = "Expert Composite " + file_name;
        	m_space.TitleText = default_title;
        }
        
        private void RequestNewView()
        {
            AddView(false);
        }
        
        private void EnableValidJobActions(bool enable)
        {
        	// All three job actions change together. They are disabled for a new document and
        	// enabled after an open, save or save-as.
        	m_space.RunEnabled = enable;
        	m_space.ResEnabled = enable;
        	m_space.ReportsEnabled = enable;
        }
        
        private void NewDocument()
        {
        	// Messages are cleared before the operator call, so the board shows only messages
        	// produced by the new document.
        	m_space.ClearMsgs();
        	superman.NewDocument();
           	SetupTitle();
            EnableValidJobActions(false);
        }
        
        private void OpenDocument(string filename)
        {
        	// The open is bracketed by _BeginLoud(LOUD_CHECK.NONE) and _EndLoud. Afterwards the
        	// title is refreshed and job actions are enabled.
        	m_space.ClearMsgs();
        	superman._BeginLoud(LOUD_CHECK.NONE);
        	superman.OpenDocument(filename);
        	superman._EndLoud();
           	SetupTitle();
           	EnableValidJobActions(true);
        }
        
        private void SaveDocument()
        {
        	// Save and save-as clear the messages, refresh the title and enable job actions in the
        	// same way as an open.
        	m_space.ClearMsgs();
        	superman.SaveDocument();
           	SetupTitle();
        	EnableValidJobActions(true);
        }

        private void SaveNewDocument(string file)
        {
        	m_space.ClearMsgs();
        	superman.SaveNewDocument(file);
           	SetupTitle();
           	EnableValidJobActions(true);
        }
        
        //END___MVP INITIAL PRESENTATIONS


		public IOperator Operator
		{
			get {return superman;}
		}
		/// <summary>
		/// Replacing the view through this setter does not move the event subscriptions, which stay
		/// attached to the instance passed to the constructor.
		/// </summary>
		public IWorkSpace WorkSpace
		{
			get { return m_space;}
			set { m_space = value;}
		}
		
		//START CONFIGURING TOP LEFT BUTTONS
		private void Undo()
		{
			superman.Undo();
		}
		
		private void Redo()
		{
			superman.Redo();
		}
		//END CONFIGURING TOP LEFT BUTTONS


		//START CONFIGURING NEW VIEWS

		private void RequestVign()
		{
			superman.RequestVign();
			// The title is refreshed after the operator request, picking up whatever active file
			// name the operator reports.
			SetupTitle();
		}

		private void RequestTypical1()
		{
			superman.RequestTypical1();
			// Same sequence as RequestVign: the operator request, then a title refresh.
			SetupTitle();
		}
		
		//Special
		private void RequestGridView()
        {
        	// The grid view goes through AddViewNormal instead of AddView, so no loud bracket
        	// surrounds this request.
        	PassiveView.ApplicationManagement.Grid.IGridVCO view = 
          		superman.RequireGridView();
            m_space.AddViewNormal(view);
        }
		//END CONFIGURING NEW VIEWS


        //START CONFIGURING ANALYSIS


        
		private void RunCS()
		{
		   superman.RunCS();
		}

		private void RunCB()
		{
		   superman.RunCB();
		}

		private void RunMD()
		{
			// Ordinary member design maps to RunMemberDesign, and the standalone variant below
			// maps to RunMemberDesign_Std.
			superman.RunMemberDesign();
		}

		private void RunMDStandAlone()
		{
			superman.RunMemberDesign_Std();
		}

		private void ExportT3L(bool quick)
		{
			superman.ExportT3L(quick);
		}

		private void PerformChecks()
		{
			superman.PerformChecks();
		}
		
		private void RequestEigenRes()
		{
			superman.RequestEigenRes();
		}
		
		private void RequestSwayCheck()
		{
			superman.RequestSwayCheck();
		}


		private void RequestSomething()
		{
			superman.RequestSomething();
		}
		
        //END CONFIGURING ANALYSIS




        //START CONFIGURING WORKPLANE
		private void SetActiveView(PassiveView.Workplane.IMainVco view)
		{
		    // The view must implement IModelWorkplaneContainer, otherwise the cast throws
		    // InvalidCastException. Only its workplane is passed to the operator.
		    superman.SetActiveMvp(
		        ((PassiveView.Workplane.IModelWorkplaneContainer)view).WorkPlane);
		}
		//END CONFIGURING WORKPLANE



		//§§______________UTILITIES____________________
		

		private void GenerateAutoLoads()
		{
		    superman.GenerateAutoLoads();
		}
		
		private void RequestFindUtility()
		{
		    superman.RequestFindUtility();
		}
		
		private void RequestConnectorUtility()
		{
		    superman.RequestConnectorUtility();
		}
		
		private void Request_SWAY_Utility()
		{
		    superman.Request_SWAY_Utility();
		}
		
		private void RequestEccentricitiesUtility()
		{
		    superman.RequestEccentricitiesUtility();
		}
		
		private void RequestSupportsUtility()
		{
		    superman.RequestSupportsUtility();
		}

		private void RequestBracingApplicationUtility()
		{
		    superman.RequestBracingApplicationUtility();
		}

		private void RequestSectionsUtility()
		{
		    superman.RequestSectionsUtility();
		}
		
		
		private void RequestSlabLoadsUtility()
		{
		    superman.RequestSlabLoadsUtility();
		}

		private void RequestRemoveSelected()
		{
		    superman.RequestRemoveSelected();
		}

		private void RequestWindUtility()
		{
		    superman.RequestWindUtility();
		}
		
		private void RequestPrintingsOptions()
		{
		    // The printing options request is forwarded to the operator's RequestReportOptions.
		    superman.RequestReportOptions();
		}
		
		private void RequestPrintingsApplication()
		{
		    superman.RequestPrintingsApplication();
		}
		
		private void RequestResults()
		{
		    superman.RequestResults();
		}
		
		private void RunAnalysis()
		{
		    // The plain analysis request goes to ExportAndRunAnalysis, while full and quick runs
		    // use their own operator calls in the handlers above.
		    superman.ExportAndRunAnalysis();
		}

	}
}
