/*
 * Declares the operator contract for application-level commands, together with the delegates and
 * enum that its members use. IOperator holds a settable workspace and raises thread start and
 * completion events. It also raises undo and redo text events that carry UndoRedoTextArgs. Its
 * Require methods return view interfaces for the material, section, general, structural, model and
 * grid views. The remaining methods handle documents, utilities, analysis and design runs, results
 * and exit, and most of them return void.
 */
using System;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using PassiveView.WorkSpace;
using PassiveView.Workplane;
using PassiveView.Utilities;
using PassiveView;
using PassiveView.Reports;
using PassiveView.ApplicationManagement.Grid;

namespace SupervisingController.WorkSpace
{
    /// <summary>
    /// The undo and redo delegates share one signature, and both pass an UndoRedoTextArgs that
    /// holds a text and an ok flag.
    /// </summary>
    public delegate void RedoTextChangedHandler(
        object sender,
        UndoRedoTextArgs args);
    public delegate void UndoTextChangedHandler(
        object sender,
        UndoRedoTextArgs args);

    /// <summary>
    /// The thread start and completion handlers take plain EventArgs, so no result data travels
    /// with these events.
    /// </summary>
    public delegate void OnThreadCompletedHandler(object sender,EventArgs args);
    public delegate void OnThreadStartedHandler(object sender,EventArgs args);

    /// <summary>
    /// LOUD_CHECK is the argument of _BeginLoud; ALL is the zero value and so the default of an
    /// unset LOUD_CHECK field.
    /// </summary>
    public enum LOUD_CHECK{
        ALL,
        NONE,
        NORMAL,
        LOADS}

    public interface IOperator
    {
        /// <summary>
        /// Workspace has both a getter and a setter, so the operator's workspace can be replaced
        /// after the operator is created.
        /// </summary>
        IWorkSpace Workspace { get; set; }

        event OnThreadCompletedHandler OnThreadCompleted;
        event OnThreadStartedHandler OnThreadStarted;
        event RedoTextChangedHandler RedoTextChanged;
        event UndoTextChangedHandler UndoTextChanged;

        /// <summary>
        /// Both flags are passed by ref, so ExitApp can read the caller's values and hand changed
        /// values back; callers must pass assigned variables.
        /// </summary>
        void ExitApp(ref bool close,ref bool save_view_state);

        /// <summary>
        /// Starts a material database requirement proccess.
        /// </summary>
        IMaterialListVco RequireMaterialDBView();

        /// <summary>
        /// Starts a sections database requirement proccess.
        /// </summary>
        ISectionCompleteListVco RequireSectionDBView();

        /// <summary>
        /// Starts a general information requirement proccess.
        /// </summary>
        IGeneralVco RequireGeneralView();

        /// <summary>
        /// Starts a structural members requirement proccess.
        /// </summary>
        IStructuralListVco RequireStructuralView();

        /// <summary>
        /// Starts a modelleing requirement proccess.
        /// </summary>
        IMainVco RequireModelView();

        /// <summary>
        /// Of the document methods, only OpenDocument and SaveNewDocument take a file name, and
        /// ActiveFileName can only be read.
        /// </summary>
        void NewDocument();

        string ActiveFileName { get; }
        void SaveDocument();

        /// <summary>
        /// Saves the new document
        /// </summary>
        /// <param name="file"></param>
        void SaveNewDocument(String file);

        /// <summary>
        /// Asks to save the current job
        /// </summary>
        void AskSaveCurrentJob();

        //Undo Methods
        void Undo();
        
        //Automatic Loads Method
        void GenerateAutoLoads();

        /// <summary>
        /// Requests a The Grid View
        /// </summary>
        IGridVCO RequireGridView();

        //Typicals Import
        void RequestTypical1();

        //Vign Request
        void RequestVign();
        /// <summary>
        /// RunCS, RunCB and RunMemberDesign take no arguments and return nothing, so their
        /// signatures report no outcome to the caller.
        /// </summary>
        void RunCS();
        void RunCB();
        void RunMemberDesign();
        /// <summary>
        /// ExportT3L takes a quick flag, while ExportAndRunAnalysis and QuickExportAndRun take no
        /// arguments.
        /// </summary>
        void ExportT3L(Boolean quick);
        void ExportAndRunAnalysis();
        void PerformChecks();
        
        void RequestFindUtility();
        void RequestConnectorUtility();
        
        void Request_SWAY_Utility();
        void RequestEccentricitiesUtility();

        void RequestResults();
        void RequestReportOptions();
        void RequestWindUtility();
        void RequestSlabLoadsUtility();
        void RequestSectionsUtility();
        
        void OpenDocument(String filename);
        void Redo();
        void RequestSomething();
        void RequestEigenRes();
        void RequestSwayCheck();

        /// <summary>
        /// SetActiveMvp is the only method here that receives a workplane, passed as an
        /// IModelWorkplane.
        /// </summary>
        void SetActiveMvp(IModelWorkplane mvp);

        void RequestBracingApplicationUtility();

        void RequestRemoveSelected();

        void BreakThreadOperation();

        void RequestSupportsUtility();

        void AutoSave();

        void ColorTool();
        void RequestChecksResults();
        void RequestBeamPriorityUtility();
        
        /// <summary>
        /// _BeginLoud takes a LOUD_CHECK value (ALL, NONE, NORMAL or LOADS), and _EndLoud takes no
        /// arguments.
        /// </summary>
        void _BeginLoud(LOUD_CHECK chk);
        
        void _EndLoud();

        /// <summary>
        /// Three removal methods cover automatic, all and user loading cases, and none of them
        /// takes arguments.
        /// </summary>
        void RemoveAutoLoadingCases();
        void RemoveAllLoadingCases();

        void RemoveUserLoadingCases();

        /// <summary>
        /// Requests execution of member design against std regulations.
        /// </summary>
        void RunMemberDesign_Std();

        void RequestPrintingsApplication();

        void RequestShearWallsUtility();

        void RunShearWallDesign();

        void RunStripDesign();

        void RunBaseDesign();

        void RunCCDesign();

        void PrepareChecksResults();
        
        /// <summary>
        /// FullRun and QuickExportAndRun share their names with the _fullRun and _quickExportAndRun
        /// members of IRunElement.
        /// </summary>
        void FullRun();
        
        void QuickExportAndRun();
        
        void RequestStripUtility();

        void RequestUnitsDialog();
        
        void RequestClearAllRes();

        void RequestConnectionsExecutable();

        void RequestWeightCalc();

        void RequestLevelAreasCalc();

        /// <summary>
        /// VersionCheck is the only method in this interface that returns a bool.
        /// </summary>
        bool VersionCheck();

        /// <summary>
        /// The prefixes of these four result requests match the ISW, ICC, IBE and ISF results
        /// presenter interfaces.
        /// </summary>
        void Request_SW_Results();
        
        void Request_CC_Results();

        void Request_BE_Results();

        void Request_SF_Results();

        /// <summary>
        /// The requested culture is passed as a string.
        /// </summary>
        void SetNextCulture(String req_culture);

    }
}
