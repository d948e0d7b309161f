/*
 * Declares the main window contract. It holds the child views and exposes many write-only flags
 * and texts for menus, undo/redo, progress and language. It also declares a large set of
 * parameterless request events for commands the user triggers. The window only announces these
 * requests, and the consumer runs the work and pushes the resulting state back through the
 * setters. Only the open and save-as requests carry arguments, a FileLoadSaveEventArgs through
 * RequestFileLoadSaveHandler.
 */
using System;
using System.Collections.Generic;
using BasicOperations;
using PassiveView.Workplane;
using PassiveView.MainView;

namespace PassiveView.WorkSpace {
    public interface IWorkSpace {
        event EventHandler Structural_View_Visible_Changed;
        /// <summary>
        /// Read-only state whose changes are signalled by Structural_View_Visible_Changed.
        /// </summary>
        bool Structural_View_Visible { get; }

        /// <summary>
        /// Child views are readable and replaceable, so a consumer can swap one at run time;
        /// ListenerView below can only be read.
        /// </summary>
        IStructuralListVco StructuralListView { get; set; }
        ISectionListVco SectionListView { get; set; }
        IGeneralVco GeneralInfoView { get; set; }
        IMaterialListVco MaterialListView { get; set; }
        IMessageListenerVco ListenerView { get; }

        /// <summary>
        /// Message posting goes through SendMessage and ClearMsgs, while UpdateMessageBoard only
        /// switches a flag.
        /// </summary>
        void SendMessage(Message m);
        void Progress();
        void AddView(object view);
        void AddViewNormal(object view);
        /// <summary>
        /// Paired parameterless calls; the interface itself enforces no order between them.
        /// </summary>
        void _BeginThread();
        void _EndThread();
        void ClearMsgs();

        string UnitsDescription { set; }
        bool EnableEnvironment { set; }
        bool ProgressActive { set; }
        string RedoInfo { set; }
        string UndoInfo { set; }
        /// <summary>
        /// Unlike most flags here these are readable, so the consumer can query the current undo
        /// and redo state.
        /// </summary>
        bool RedoEnabled { get; set; }
        bool UndoEnabled { get; set; }
        bool CanChangeUndoRedoEnabled { set; }
        string TitleText { set; }
        string FileFilter { set; }
        bool RunEnabled { set; }
        bool ResEnabled { set; }
        bool ReportsEnabled { set; }
        void CloseAllViews();
        bool UpdateMessageBoard { set; }

        event EventHandler Loaded;
        event EventHandler NewView_Requested;
        event EventHandler GridView_Requested;
        event EventHandler NewDocument_Requested;
        /// <summary>
        /// Carries FileLoadSaveEventArgs, unlike SaveDocument_Requested, which saves with no
        /// arguments.
        /// </summary>
        event RequestFileLoadSaveHandler OpenDocument_Requested;
        event EventHandler SaveDocument_Requested;
        event RequestFileLoadSaveHandler SaveNewDocument_Requested;
        event EventHandler Undo_Requested;
        event EventHandler Redo_Requested;
        event EventHandler Typical1_Requested;
        event EventHandler Vign_Requested;
        event EventHandler RunCS_Requested;
        event EventHandler RunCB_Requested;
        event EventHandler RunMD_Requested;
        event EventHandler RunSWD_Requested;
        event EventHandler ExportT3L_Requested;
        event EventHandler QuickExportT3L_Requested;
        event EventHandler RunAnalysis_Requested;
        event EventHandler PerformChecks_Requested;
        event EventHandler Something_Requested;
        event EventHandler EigenRes_Requested;
        event EventHandler SwayCheck_Requested;
        event ActiveViewChangeEventHandler SetActiveView_Requested;
        event EventHandler GenerateAutoLoads_Requested;
        event EventHandler FindUtility_Requested;
        event EventHandler ConnectorUtility_Requested;
        event EventHandler SWAY_Utility_Requested;
        event EventHandler PrintingsOptions_Requested;
        event EventHandler PrintingsExe_Requested;
        event EventHandler Results_Requested;
        event EventHandler EccentricitiesUtility_Requested;
        event EventHandler ShearWallsUtility_Requested;
        event EventHandler SectionsUtility_Requested;
        event EventHandler BracingApplicationUtility_Requested;
        event EventHandler WindUtility_Requested;
        event EventHandler SlabLoadsUtility_Requested;
        event EventHandler RemoveSelected_Requested;
        event EventHandler BreakThread_Requested;
        event EventHandler SupportsUtility_Requested;
        event EventHandler BeforeChangeDocument_Requested;
        event EventHandler AutoSave_Requested;
        event EventHandler ColorSelection_Requested;
        event EventHandler BeforeOpenDocument_Requested;
        event EventHandler CheckResults_Requested;
        event EventHandler BeamPriorityUtility_Requested;
        event EventHandler RemoveAllLoads_Requested;
        event EventHandler RemoveAutoLoads_Requested;
        event EventHandler RemoveUserLoads_Requested;
        event EventHandler RunMD_StandAlone_Requested;
        event EventHandler PrepareChecksResults_Requested;
        event EventHandler QuickExportRun_Requested;
        event EventHandler StripUtility_Requested;
        event EventHandler ClearResultsRequested;
        event EventHandler ConnectionsRequested;
        event EventHandler WeightCalculationRequested;
        event EventHandler LevelAreaCalculationRequested;
        event EventHandler StripDesign_Requested;
        event EventHandler BaseDesign_Requested;
        event EventHandler CCDesign_Requested;
        event EventHandler SW_Results_Requested;
        event EventHandler CC_Results_Requested;
        event EventHandler BE_Results_Requested;
        event EventHandler SF_Results_Requested;
        
        void ArrangeViews();
        event EventHandler FullRun_Requested;

        
        event EventHandler CloseDocument_Requested;

        bool CanClose { set; }
        bool SaveLayout { set; }

        /// <summary>
        /// Signals the window that setup is done; nothing in this contract says what it enables.
        /// </summary>
        void FinishedInitializations();

        void SetPendingDoc(string doc);

        void SetVersionString(string str);

        /// <summary>
        /// The language list is pushed in, and the user's pick comes back through Lang_Selected and
        /// Lang_Selected_Changed.
        /// </summary>
        List<string> Lang_List { set; }
        string Lang_Selected { get; set; }
        bool Lang_IsCurrent { set; }
        string Lang_Tooltip { set; }
        event EventHandler Lang_Selected_Changed;
    }
    /// <summary>
    /// Declared after the interface in the same namespace; the open and save-as events rely on it.
    /// </summary>
    public delegate void RequestFileLoadSaveHandler(object obj, FileLoadSaveEventArgs args);
}
