/*
 * Hands a meshed slab model to a native calculation kernel and runs it in the background.
 * CallKernel writes the job file into the kernel's Bin folder, clears and recreates the result
 * folder, and starts ExecuteKernel asynchronously through a delegate. When the run completes,
 * FinishedCallback collects the outcome and raises Finished. ReadProgress parses a progress file
 * into Progress events. The process-wide current directory is switched between steps, so the order
 * of those calls matters.
 */
using System;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Global_Classes;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Meshed_Data_Structure;
using System.Runtime.InteropServices;

namespace EC4_Slab.Kernel_Internals
{
    public class CalculationHandler
    {
        #region Private Variables
        /// <summary>
        /// Base folder for the relative Kernel\Bin paths, and the directory that ExecuteKernel
        /// restores after every run.
        /// </summary>
        private string m_StartupDirectory;
        public event ProgressEventHandler Progress;
        public event KernelFinished Finished;
        public delegate CALCULATION_END_RESULTS ExecuteKernelDelegate(String StartupDir);
        private ExecuteKernelDelegate KernelDelegate;
        private EC4_Slab.Construction_Data_Structure.Construction r_Construction;
        /// <summary>
        /// appCInfo is the caller's culture at construction; OnFinished puts it back on the
        /// completing thread.
        /// </summary>
        CultureInfo invariant, appCInfo;
        private FileSystemWatcher watcher;
        string t_WorkingFilePath, t_WorkingFileName;
        RUN_TAG t_RunTag;
        private bool m_UseShearingFactor;
        #endregion
        #region Properties
        public Construction RConstruction
        {
            set { r_Construction = value; }
        }
        #endregion
        #region Constructors
        public CalculationHandler(Construction rConstruction, String StartupDirectory)
        {
            appCInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            invariant = new CultureInfo("");
            m_StartupDirectory = StartupDirectory;

            r_Construction = rConstruction;
            KernelDelegate = new ExecuteKernelDelegate(ExecuteKernel);
        }
        #endregion
        #region Event Support Methods
        private void OnProgress(ProgressEventArgs e)
        {
            if (Progress != null)
                Progress(this, e);
        }
        private void OnFinished(KernelFinishedEventArgs e)
        {
            // This runs on the thread-pool thread that finished the asynchronous call, so Finished
            // subscribers are called on that thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = this.appCInfo;
            KernelFinishedEventArgs ea = new KernelFinishedEventArgs(e.Results);
            if (Finished != null)
                Finished(this, ea);
        }
        #endregion
        /// <summary>
        /// Sends the changed file's full path to ReadProgress, which raises Progress.
        /// </summary>
        private void OnProgressFileChanged(object source, System.IO.FileSystemEventArgs e)
        {
            ReadProgress(e.FullPath);

        }
        /// <summary>
        /// AsyncState holds the same delegate that was passed to BeginInvoke, and EndInvoke on it
        /// is what returns the kernel's CALCULATION_END_RESULTS.
        /// </summary>
        private void FinishedCallback(IAsyncResult ar)
        {
            ExecuteKernelDelegate del = (ExecuteKernelDelegate)ar.AsyncState;
            CALCULATION_END_RESULTS Result = del.EndInvoke(ar);
            KernelFinishedEventArgs ea = new KernelFinishedEventArgs(Result);
            this.OnFinished(ea);
        }
        public bool CallKernel(MeshedData meshedModel, RUN_TAG runTag, string WorkingFilePath, string WorkingFileName, bool useShearingFactor)
        {
            this.m_UseShearingFactor = useShearingFactor;
            
            MixteKernelWriter writer;
            string ResultPath;
            // Drops the last four characters, meant for an extension, and appends the active
            // sub-root name. For example, "Slab.ec4" with sub-root "Case1" gives "Slab\Case1".
            ResultPath = System.IO.Path.Combine(WorkingFileName.Substring(0, WorkingFileName.Length - 4), r_Construction.ActiveSubRoot.Name);

            this.KernelDelegate = new ExecuteKernelDelegate(ExecuteKernel);
            this.t_WorkingFileName = WorkingFileName;
            this.t_WorkingFilePath = WorkingFilePath;
            this.t_RunTag = runTag;

            // KernelJob.txt is a relative path, so the startup directory must be current before
            // deleting and writing it.
            System.IO.Directory.SetCurrentDirectory(this.m_StartupDirectory);
            if (System.IO.File.Exists(".\\Kernel\\Bin\\KernelJob.txt"))
            {
                System.IO.File.Delete(".\\Kernel\\Bin\\KernelJob.txt");
            }
            writer = new MixteKernelWriter(".\\Kernel\\Bin\\KernelJob.txt", r_Construction, meshedModel, meshedModel.SelfLoadsComputation);

            // WorkingFilePath is concatenated without a separator, so it has to end with one to
            // name the folder created below.
            writer.WriteFile(runTag, WorkingFilePath + ResultPath, RUN_SETTINGS.FIRST_RUN, useShearingFactor);

            // ResultPath is resolved against WorkingFilePath, and any earlier results there are
            // deleted recursively.
            System.IO.Directory.SetCurrentDirectory(WorkingFilePath);
            if (System.IO.Directory.Exists(ResultPath))
                System.IO.Directory.Delete(ResultPath, true);
            System.IO.Directory.CreateDirectory(ResultPath);
            // The kernel runs with Kernel\Bin as the current directory, which stays in effect
            // until ExecuteKernel resets it.
            System.IO.Directory.SetCurrentDirectory(this.m_StartupDirectory + "\\Kernel\\Bin");
            // Returns at once; the outcome arrives only through Finished.
            this.KernelDelegate.BeginInvoke(this.m_StartupDirectory, new AsyncCallback(this.FinishedCallback), this.KernelDelegate);

            return true;
        }
        /// <summary>
        /// Maps an exception to KERNEL_EXECUTION_CRASHED, a false return to KERNEL_RETURNED_FALSE,
        /// and otherwise to SUCCEEDED, restoring StartupDir on each path.
        /// </summary>
        public static CALCULATION_END_RESULTS ExecuteKernel(String StartupDir)
        {
            Global_Classes.MIXTE_KERNEL kernel = new Global_Classes.MIXTE_KERNEL();
            bool bRes = false;
            try
            {
                bRes = kernel.MainDllEntry();
            }
            catch (Exception)
            {
                Marshal.GetLastWin32Error();
                Directory.SetCurrentDirectory(StartupDir);
                return CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED;
            }
            kernel.Dispose();
            if (!bRes)
            {
                Directory.SetCurrentDirectory(StartupDir);
                return CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE;
            }
            Directory.SetCurrentDirectory(StartupDir);
            return CALCULATION_END_RESULTS.SUCCEEDED;
        }
        /// <summary>
        /// The progress file holds the current step, the total steps and the current lambda, one
        /// per line, parsed with the current culture.
        /// </summary>
        int ReadProgress(String path)
        {

            int TotalSteps = 1;
            int CurrentStep = 1;
            double CurrentLambda = 0;
            string file = path;
            string line = "0";

            try
            {
                if (File.Exists(file))
                {
                    using (StreamReader sr = File.OpenText(file))
                    {
                        line = sr.ReadLine();
                        CurrentStep = Convert.ToInt32(line);
                        line = sr.ReadLine();
                        TotalSteps = Convert.ToInt32(line);
                        line = sr.ReadLine();
                        CurrentLambda = Convert.ToDouble(line);
                        sr.Close();
                    }
                }
            }
            catch (IOException e)
            {
                string ex = e.Message;
            }
            {
                // Progress is raised even when the file is missing or an IOException stopped
                // reading, using 1, 1 and 0 for any value not yet read.
                ProgressEventArgs ea = new ProgressEventArgs(CurrentStep, TotalSteps, CurrentLambda);
                this.OnProgress(ea);
                return CurrentStep;
            }
        }
    }
}
