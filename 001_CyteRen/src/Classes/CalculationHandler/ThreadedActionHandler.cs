using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using BasicOperations;
using BuildingKernel;
using BuildingShell.Run;
using BuildingShell.RunAnalysis;
using BuildingShell.RunAnalysis.LoadGeneration;
using BuildingShell.RunAnalysis.MD;
using BuildingShell.RunAnalysis.ConcreteDesign.Walls;
using BuildingShell.RunAnalysis.ConcreteDesign.Strips;
using BuildingShell.RunAnalysis.ConcreteDesign.BaseElements;
using BuildingShell.RunAnalysis.ConcreteDesign.CC;

namespace CyteRen.Classes.CalculationHandler
{
    /// <summary>
    /// Runs the supervisor's long actions one at a time on a worker thread. Each call starts the
    /// action and returns at once; its end is reported through the matching OnFinished event, raised
    /// on the thread that built this handler (the UI thread), so the handlers may touch the views.
    /// An action that throws reports the error to the message board and still ends; one stopped by
    /// ExitRunThread ends the same way.
    /// </summary>
    class ThreadedActionHandler
    {
        private Resourcer m_rm;
        private SynchronizationContext m_ui;
        private Thread m_thread;
        /// <summary>The worker that is to stop at its next message.</summary>
        private volatile Thread m_stop;

        public event OnFinishedGeneralActionDelegate OnFinishedGeneralAction;
        public event OnFinishedChecksDelegate OnFinishedChecks;
        public event OnFinishedRunCompositeElements OnFinishedRunCompositeElements;
        public event OnFinishedRunShearWallDesign OnFinishedRunShearWallDesign;
        public event OnFinishedRunStripDesign OnFinishedRunStripDesign;
        public event OnFinishedRunBaseDesign OnFinishedRunBaseDesign;
        public event OnFinishedRunCCDesign OnFinishedRunCCDesign;
        public event OnFinishedRunMemberDesign OnFinishedRunMemberDesign;
        public event OnFinishedExportToInstantDelegate OnFinishedExportToInstant;
        public event OnFinishedRunInstantAnalysisDelegate OnFinishedRunInstantAnalysis;
        public event OnFinishedAutoLoadsDelegate OnFinishedAutoLoadsPrimary;
        public event OnFinishedAutoLoadsDelegate OnFinishedAutoLoadsSecondary;
        public event OnFinishedUndoRedoDelegate OnFinishedUndoRedo;
        public event OnFinishedCopyDelegate OnFinishedCopy;
        public event OnFinishedRunDelegate OnFinishedRun;
        public event OnFinishedGenerateBeamRunRelationsDelegate OnFinishedGenerateBeamRunRelations;

        public ThreadedActionHandler(Resourcer rm)
        {
            m_rm = rm;
            m_ui = new WindowsFormsSynchronizationContext();
            MessageBroadcaster.OnMessageBroadcasted += _stopAtMessage;
        }

        /// <summary>
        /// Runs work on a new worker thread; finished gets the run's success and is posted to the UI
        /// thread when work has ended, whatever the way.
        /// </summary>
        private void _start(Func<bool> work, Action<bool> finished)
        {
            m_thread = new Thread(delegate ()
            {
                bool ok = false;
                try
                {
                    ok = work();
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch (Exception e)
                {
                    MessageBroadcaster.AddMessage(e.Message, MESSAGE_TYPE.ERROR);
                }
                m_ui.Post(delegate { finished(ok); }, null);
            });
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        private void _start(GeneralActionDelegate work, Action finished)
        {
            _start(delegate () { work(); return true; }, delegate (bool ok) { finished(); });
        }

        /// <summary>
        /// Stops the running action, which then reports its end as any other: its worker stops
        /// itself at its next message, between two steps of the run. An abort from here would land
        /// anywhere, also in a file the run writes, leaving it open, or in the save of the
        /// settings, which empties the file as it opens it.
        /// </summary>
        public void ExitRunThread()
        {
            m_stop = m_thread;
        }

        /// <summary>
        /// Listens to every message, on the thread that sends it, before it is written anywhere:
        /// the worker that is to stop ends here.
        /// </summary>
        private void _stopAtMessage(object sender, MessageBroadCastedEventArgs e)
        {
            if (Thread.CurrentThread != m_stop)
                return;
            m_stop = null;
            Thread.CurrentThread.Abort();
        }

        public void GeneralCall(GeneralActionDelegate dlgt)
        {
            _start(dlgt, delegate () { if (OnFinishedGeneralAction != null) OnFinishedGeneralAction(EventArgs.Empty); });
        }

        public void CopyCall(ArrayList list, double[] dist, CopyDelegate dlgt)
        {
            _start(delegate () { dlgt(list, dist); }, delegate () { if (OnFinishedCopy != null) OnFinishedCopy(EventArgs.Empty); });
        }

        public void UndoCall(ApplicationBase app)
        {
            _start(app.Undo, delegate () { if (OnFinishedUndoRedo != null) OnFinishedUndoRedo(EventArgs.Empty); });
        }

        public void RedoCall(ApplicationBase app)
        {
            _start(app.Redo, delegate () { if (OnFinishedUndoRedo != null) OnFinishedUndoRedo(EventArgs.Empty); });
        }

        public void GenerateAutomaticLoadsSecondary(LoadingCaseGenerator generator)
        {
            _start(generator.GenerateSecondary, delegate () { if (OnFinishedAutoLoadsSecondary != null) OnFinishedAutoLoadsSecondary(EventArgs.Empty); });
        }

        public void GenerateAutomaticLoadsPrimary(LoadingCaseGenerator generator)
        {
            _start(generator.GeneratePrimary, delegate () { if (OnFinishedAutoLoadsPrimary != null) OnFinishedAutoLoadsPrimary(EventArgs.Empty); });
        }

        public void GenerateBeamRunRelations(ICalculationHandler handler, GenerateBeamRunRelationsDelegate dlgt)
        {
            _start(delegate () { dlgt(handler); }, delegate () { if (OnFinishedGenerateBeamRunRelations != null) OnFinishedGenerateBeamRunRelations(EventArgs.Empty); });
        }

        public void RunConstructionChecks(RunValidityChecker checker)
        {
            _start(delegate () { checker.PerformFullChecks(); }, delegate () { if (OnFinishedChecks != null) OnFinishedChecks(EventArgs.Empty); });
        }

        public void RunComposite(ICalculationHandler handler)
        {
            _start(delegate () { return handler.Run(); }, delegate (bool ok) { if (OnFinishedRunCompositeElements != null) OnFinishedRunCompositeElements(EventArgs.Empty); });
        }

        public void RunCompositeForced(ICalculationHandler handler, IDictionary<string, string> dict, IDictionary<string, string> proposed_dict)
        {
            _start(delegate () { return handler.RunForced(dict, proposed_dict); }, delegate (bool ok) { if (OnFinishedRunCompositeElements != null) OnFinishedRunCompositeElements(EventArgs.Empty); });
        }

        /// <summary>
        /// Exports the member design model and runs it only if the export succeeded, reporting the
        /// outcome as the full run does.
        /// </summary>
        public void RunMD(MemeberDesignModel md)
        {
            _start(delegate ()
            {
                MessageBroadcaster.AddMessage(m_rm.GetResourceString("MSG_STARTINGRUN_MDESIGN"), MESSAGE_TYPE.INFORMATION);
                bool ok = md.Export() && md.Run();
                if (ok)
                    MessageBroadcaster.AddMessage(m_rm.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
                else
                    MessageBroadcaster.AddMessage(m_rm.GetResourceString("MSG_RUN_FINISHED_ERRONEE"), MESSAGE_TYPE.WARNING);
                return ok;
            }, delegate (bool ok) { if (OnFinishedRunMemberDesign != null) OnFinishedRunMemberDesign(EventArgs.Empty); });
        }

        public void RunStdMD(IStandAloneMDCalculationHandler md, IList<string> run_list)
        {
            _start(delegate () { return md.RunLimited(run_list); }, delegate (bool ok) { if (OnFinishedRunMemberDesign != null) OnFinishedRunMemberDesign(EventArgs.Empty); });
        }

        public void RunShearWallDesign(ShearWallDesign_Model sw)
        {
            _start(delegate () { return sw.Run(); }, delegate (bool ok) { if (OnFinishedRunShearWallDesign != null) OnFinishedRunShearWallDesign(EventArgs.Empty); });
        }

        public void RunStripDesign(StripDesign_Model sd)
        {
            _start(delegate () { return sd.Run(); }, delegate (bool ok) { if (OnFinishedRunStripDesign != null) OnFinishedRunStripDesign(EventArgs.Empty); });
        }

        public void RunBaseDesign(BaseDesign_Model bd)
        {
            _start(delegate () { return bd.Run(); }, delegate (bool ok) { if (OnFinishedRunBaseDesign != null) OnFinishedRunBaseDesign(EventArgs.Empty); });
        }

        public void RunCCDesign(CC_Design_Model cc)
        {
            _start(delegate () { return cc.Run(); }, delegate (bool ok) { if (OnFinishedRunCCDesign != null) OnFinishedRunCCDesign(EventArgs.Empty); });
        }

        public void ExportToInstant(IInstantCalculationHandler export, RunValidityChecker checker)
        {
            ExportToInstant_Struct prms = new ExportToInstant_Struct(export, checker);
            _start(delegate () { return RunAnalysisFacade.ExportToInstant(m_rm, prms); }, delegate (bool ok) { if (OnFinishedExportToInstant != null) OnFinishedExportToInstant(EventArgs.Empty); });
        }

        /// <summary>
        /// Runs the analysis on the data last exported.
        /// </summary>
        public void RunInstantAnalysis(IInstantCalculationHandler export, RunValidityChecker checker)
        {
            ExportToInstant_Struct prms = new ExportToInstant_Struct(export, checker);
            _start(delegate () { return RunAnalysisFacade.RunInstant(m_rm, prms); }, _finishedInstant);
        }

        /// <summary>
        /// Exports, then runs the analysis only if the export succeeded.
        /// </summary>
        public void ExportRunInstantAnalysis(IInstantCalculationHandler export, RunValidityChecker checker)
        {
            ExportToInstant_Struct prms = new ExportToInstant_Struct(export, checker);
            _start(delegate () { return RunAnalysisFacade.ExportToInstant(m_rm, prms) && RunAnalysisFacade.RunInstant(m_rm, prms); }, _finishedInstant);
        }

        private void _finishedInstant(bool ok)
        {
            if (OnFinishedRunInstantAnalysis != null)
                OnFinishedRunInstantAnalysis(new FinishedRunEventArgs(ok));
        }

        public void FullRun(BuildingSupervisor supervisor)
        {
            _start(supervisor._fullRun, delegate () { if (OnFinishedRun != null) OnFinishedRun(EventArgs.Empty); });
        }

        public void QuickExportAndRun(BuildingSupervisor supervisor)
        {
            _start(supervisor._quickExportAndRun, delegate () { if (OnFinishedRun != null) OnFinishedRun(EventArgs.Empty); });
        }
    }
}
