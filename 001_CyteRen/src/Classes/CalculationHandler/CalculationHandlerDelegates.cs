/*
 * Declares the delegate types used around calculation handling. Most come in pairs: an action
 * delegate that does the work, and a Call delegate that takes the same arguments plus the action
 * to invoke. OnFinished delegates serve as completion callbacks, and nearly all of them take plain
 * EventArgs.
 */
using System;
using System.Collections;

using BuildingKernel;
using BuildingShell.Run;
using BuildingShell.RunAnalysis.LoadGeneration;

namespace CyteRen.Classes.CalculationHandler
{
    /// <summary>
    /// Carries the same list and distance array as CopyDelegate, plus the CopyDelegate that should
    /// receive them.
    /// </summary>
    public delegate void CopyCallDelegate(ArrayList list, double[] dist, CopyDelegate dlgt);
    public delegate void CopyDelegate(ArrayList list, double[] dist);
    public delegate void GeneralActionDelegate();
    /// <summary>
    /// Takes the parameterless action to run, so one signature can wrap any GeneralActionDelegate.
    /// </summary>
    public delegate void GeneralPurposeDelegate(GeneralActionDelegate dlgt);
    public delegate void GenerateAutoLoadsDelegate(LoadingCaseGenerator generator);
    /// <summary>
    /// Receives both the handler and the GenerateBeamRunRelationsDelegate to invoke with that
    /// handler.
    /// </summary>
    public delegate void GenerateBeamRunRelationsCallDelegate(ICalculationHandler handler, GenerateBeamRunRelationsDelegate dlgt);
    public delegate void GenerateBeamRunRelationsDelegate(ICalculationHandler handler);
    public delegate void OnFinishedAutoLoadsDelegate(EventArgs args);
    public delegate void OnFinishedChecksDelegate(EventArgs args);
    public delegate void OnFinishedChecksPreparationDelegate(EventArgs args);
    public delegate void OnFinishedCopyDelegate(EventArgs args);
    public delegate void OnFinishedExportToInstantDelegate(EventArgs args);
    public delegate void OnFinishedGeneralActionDelegate(EventArgs args);
    public delegate void OnFinishedGenerateBeamRunRelationsDelegate(EventArgs args);
    public delegate void OnFinishedRunBaseDesign(EventArgs args);
    public delegate void OnFinishedRunCCDesign(EventArgs args);
    public delegate void OnFinishedRunCompositeElements(EventArgs args);
    public delegate void OnFinishedRunDelegate(EventArgs args);
    /// <summary>
    /// The only internal OnFinished delegate, and the only one that takes FinishedRunEventArgs
    /// rather than EventArgs.
    /// </summary>
    internal delegate void OnFinishedRunInstantAnalysisDelegate(FinishedRunEventArgs args);
    public delegate void OnFinishedRunMemberDesign(EventArgs args);
    public delegate void OnFinishedRunShearWallDesign(EventArgs args);
    public delegate void OnFinishedRunStripDesign(EventArgs args);
    public delegate void OnFinishedUndoRedoDelegate(EventArgs args);
    /// <summary>
    /// The only delegate here that returns a value: the RUN_CHECK_STATE produced from the given
    /// checker.
    /// </summary>
    public delegate RUN_CHECK_STATE PerformConstructionChecksDelegate(RunValidityChecker checker);
    public delegate void RedoDelegate(ApplicationBase app);
    /// <summary>
    /// Undo and redo both receive the application object to act on.
    /// </summary>
    public delegate void UndoDelegate(ApplicationBase app);
}
