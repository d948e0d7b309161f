/*
 * Runs a calculation kernel for the active beam in up to two passes and reports progress and
 * completion through events. CallKernel writes the first-run job file Kernel\Bin\KernelJob.txt
 * from the meshed model, recreates a result folder named after the working file and active
 * subroot, and starts ExecuteKernel on a background thread through the delegate's BeginInvoke.
 * FinishedCallback hands the result to OnFinished, which on success runs PerformSecondRun
 * synchronously and moves the SLS crack files it produces out of a Temp folder before raising
 * Finished. Each step depends on the process-wide current directory, which is set to Kernel\Bin
 * before each kernel call and reset by ExecuteKernel, and on the run settings CallKernel keeps in
 * fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using EC4.BaseTypes;
using Global_Classes;

using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;
using Global_Classes.Database_Access;
using System.Globalization;
using System.Threading;

namespace EC4_Beam.Kernel_Internals
{
	public class CalculationHandler
	{
        /// <summary>
        /// Parent of Kernel\Bin, and the directory that ExecuteKernel restores as current after
        /// each run.
        /// </summary>
        private string m_StartupDirectory;

		public event ProgressEventHandler      Progress;
		/// <summary>
		/// Raised once per CallKernel, after any second run, on the thread that ran the async
		/// callback rather than the caller's thread.
		/// </summary>
		public event KernelFinished            Finished;

		public delegate CALCULATION_END_RESULTS ExecuteKernelDelegate(string StartupDir);
		/// <summary>
		/// Passed as the async state in CallKernel, so FinishedCallback can call EndInvoke on the
		/// same instance that was started.
		/// </summary>
		private ExecuteKernelDelegate KernelDelegate;

		/// <summary>
		/// Built from the empty culture name, which gives the invariant culture. ReadProgress uses
		/// it so a "." decimal separator parses whatever the application culture is.
		/// </summary>
		private System.Globalization.CultureInfo invariant;
            
        //92_99
        private System.Globalization.CultureInfo appCInfo;

		/// <summary>
		/// Structure dans laquelle est stocké le fichier actif
		/// </summary>
        private Construction  r_Construction;
        private DatabaseFacade r_DatabaseFacade;

		/// <summary>
		/// Permet de modifier la structure stockant le fichier en cours d'édition
		/// </summary>
		public Construction RConstruction
		{
			// PerformSecondRun reads r_Construction only after the first run ends, so replacing it
			// during a run changes what the second job is written from.
			set
			{
				this.r_Construction = value;
			}
		}
        /// <summary>
        /// Set by CallKernel and read later by PerformSecondRun on the callback thread.
        /// WorkingFilePath is joined to the subfolder by plain concatenation, so it needs a
        /// trailing separator.
        /// </summary>
        private string t_WorkingFilePath;
        private string t_WorkingFileName;
        private RUN_TAG t_RunTag;
        private bool m_UseShearingFactor;

		public CalculationHandler(Construction rConstruction,string StartupDirectory,DatabaseFacade inDatabaseFacade)
		{   // 92_99
            //appCInfo - for storing the application cultureinfo during kernel thread invokation
            this.appCInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            this.invariant = new System.Globalization.CultureInfo("");
            this.m_StartupDirectory = StartupDirectory;
            this.r_Construction = rConstruction;
            this.r_DatabaseFacade = inDatabaseFacade;
            this.KernelDelegate = new ExecuteKernelDelegate(ExecuteKernel);
		}
		
		private void OnProgress(ProgressEventArgs  e)                       
		{  if(this.Progress != null)
				this.Progress(this, e);
		}
		
        private void OnFinished(KernelFinishedEventArgs e)
		{   //if successfull, run the second run
            // Starts as SUCCEEDED so that a failed first run keeps its own result; res changes
            // only when the second run executes.
            CALCULATION_END_RESULTS res = CALCULATION_END_RESULTS.SUCCEEDED;
			if(e.Results==CALCULATION_END_RESULTS.SUCCEEDED)
			{	try { res = this.PerformSecondRun(this.m_UseShearingFactor); }
				catch (IOException) { res = CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE; }
			}
            //92_99
            //reset the culture info for the current thread (executed by a second thread)
            Thread.CurrentThread.CurrentCulture = this.appCInfo;

            // If the second run fails, e.g. it returns KERNEL_EXECUTION_CRASHED after a successful
            // first run, Finished receives that result. Otherwise the first run's own arguments
            // are passed on unchanged.
            if(res!=CALCULATION_END_RESULTS.SUCCEEDED)
				{    KernelFinishedEventArgs ee = new KernelFinishedEventArgs(res);
                    this.Finished(this,ee);
				}
				else
				{	this.Finished(this,e);
				}
		}

		private void OnProgressFileChanged(Object source, FileSystemEventArgs e) 
		{   // FileSystemEventHandler
			this.ReadProgress(e.FullPath);
		}

		private void FinishedCallback(System.IAsyncResult ar)
		{
			ExecuteKernelDelegate dlg = (ExecuteKernelDelegate)ar.AsyncState;
            CALCULATION_END_RESULTS res = CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE;
			// ExecuteKernel catches kernel exceptions itself and turns them into
			// CALCULATION_END_RESULTS values, so EndInvoke normally returns one of them.
			res = (CALCULATION_END_RESULTS)dlg.EndInvoke(ar);
			KernelFinishedEventArgs e = new KernelFinishedEventArgs(res);
			this.OnFinished(e);
		}

        /// <summary>
        /// Uses the folder, file name and tag stored by CallKernel. c_WorkingFileName rebuilds the
        /// same subfolder as rundat_name there: "Job1.abc" with subroot "Sub" gives "Job1\Sub".
        /// </summary>
        private CALCULATION_END_RESULTS PerformSecondRun(bool useShearingFactor)
        {
            string fileSLSCrackCommand  = ""; //FILE.COS_FISS  
            string fileSLSCrackStresses = ""; //FILE.RNR_FISS  
            
            //SAVE SLS RESULSTS INTO ANOTHER FILE
            // -----------------
            // PREPARE SECOND RUN
            // -----------------
            string c_WorkingFileName = this.t_WorkingFileName.Substring(0, this.t_WorkingFileName.Length - 4) + "\\" +
                        this.r_Construction.ActiveSubRoot.Name;
            // The relative ".\Kernel\Bin" paths below resolve against the startup directory set
            // here. The first-run job file is removed before the second-run job is written to the
            // same path.
            Directory.SetCurrentDirectory(this.m_StartupDirectory);
            if (File.Exists(@".\Kernel\Bin\KernelJob.txt"))
            File.Delete(@".\Kernel\Bin\KernelJob.txt");
            MeshedData rMesh = this.r_Construction.ActiveBeam.MeshedModel;
            MixteKernelWriter	KernelWriter = new MixteKernelWriter(@".\Kernel\Bin\KernelJob.txt",
                this.r_Construction,
                ref rMesh.Nodes, ref rMesh.Members, ref rMesh.Sections, ref rMesh.Panels,
                this.r_DatabaseFacade);
            // The second-run job points its output at <subroot>\Temp rather than the subroot
            // folder itself.
            KernelWriter.WriteFile(this.t_RunTag,this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp",RUN_SETTINGS.SECOND_RUN, useShearingFactor);

            // Temp is recreated empty inside the subroot folder, so files from an earlier pass
            // cannot be picked up.
            Directory.SetCurrentDirectory(this.t_WorkingFilePath + c_WorkingFileName);
			
            // PREPARE TEMP DIRECTORY
            if (Directory.Exists("Temp"))
                Directory.Delete("Temp",true);

            Directory.CreateDirectory("Temp");

            Directory.SetCurrentDirectory(this.m_StartupDirectory + @"\Kernel\Bin");
            CALCULATION_END_RESULTS secResult = ExecuteKernel(this.m_StartupDirectory);

            // Cracked tags select the _FISS file pair and non-cracked tags the _NFISS pair. Any
            // other tag leaves both names empty, so no file is moved but Temp is still deleted.
            switch (this.t_RunTag)
            {
            case RUN_TAG.REDISTRIBUTE_CRACKED:
            case RUN_TAG.RUN_ALL_CRACKED:
                fileSLSCrackCommand  = "FILE.COS_FISS";
                fileSLSCrackStresses = "FILE.RNR_FISS";
                break;
            case RUN_TAG.RUN_ALL_NON_CRACKED:
            case RUN_TAG.REDISTRIBUTE_NON_CRACKED:
                fileSLSCrackCommand  = "FILE.COS_NFISS";
                fileSLSCrackStresses = "FILE.RNR_NFISS";
                break;
            }

            if ((fileSLSCrackCommand != "") && (fileSLSCrackStresses != ""))
            {
                // File.Move fails when the target exists, so the older copy is deleted first;
                // File.Delete does not throw when the file is absent. The command file keeps its
                // name, while the stress file gets "_SLS" appended, e.g. FILE.RNR_FISS becomes
                // FILE.RNR_FISS_SLS.
                if (File.Exists(this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp" + "\\" + fileSLSCrackCommand))
                {
                    File.Delete(this.t_WorkingFilePath + c_WorkingFileName + "\\" + fileSLSCrackCommand);
                    File.Move(this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp" + "\\" + fileSLSCrackCommand,
                        this.t_WorkingFilePath + c_WorkingFileName + "\\" +fileSLSCrackCommand);
                }

                if (File.Exists(this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp" + "\\" + fileSLSCrackStresses))
                {
                    File.Delete(this.t_WorkingFilePath + c_WorkingFileName + "\\" +fileSLSCrackStresses+"_SLS");
                    File.Move(this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp" + "\\" + fileSLSCrackStresses,
                        this.t_WorkingFilePath + c_WorkingFileName + "\\" + fileSLSCrackStresses + "_SLS");
                }
            }

            // Deletes Temp with anything that was not moved. The kernel result is returned whether
            // or not the files were found; IOExceptions from this method reach OnFinished, which
            // reports them as KERNEL_RETURNED_FALSE.
            Directory.Delete(this.t_WorkingFilePath + c_WorkingFileName + "\\" + "Temp", true);

            return secResult;
        }

		/// <summary>
		/// Returns true as soon as the first run is queued; the outcome arrives later through
		/// Finished. File errors before that point reach the caller. The last four characters of
		/// WorkingFileName are cut off, so it must be at least four characters long.
		/// </summary>
		public bool CallKernel(MeshedData meshedModel, RUN_TAG runTag, string WorkingFilePath, string WorkingFileName,bool useShearingFactor)
		{	//-----------------
            this.m_UseShearingFactor = useShearingFactor;
            //-----------------
			//tmp variables
			string rundat_name,subrootdir;
			//mixte writer instance
			MixteKernelWriter rMixte;
			// For example, "Job1.abc" with subroot "Sub" gives "Job1\Sub", the same folder
			// PerformSecondRun rebuilds.
			rundat_name = Path.Combine(WorkingFileName.Substring(0,WorkingFileName.Length - 4), this.r_Construction.ActiveSubRoot.Name);
						
			//initialize kernel delegate:
			this.KernelDelegate = new ExecuteKernelDelegate(ExecuteKernel);

			this.t_WorkingFileName = WorkingFileName;
			this.t_WorkingFilePath = WorkingFilePath;
			this.t_RunTag = runTag;

			//mixte writer constructor
            Directory.SetCurrentDirectory(this.m_StartupDirectory);

            if (File.Exists(@".\Kernel\Bin\KernelJob.txt"))
	            File.Delete(@".\Kernel\Bin\KernelJob.txt");

			rMixte = new MixteKernelWriter(@".\Kernel\Bin\KernelJob.txt",this.r_Construction,
				ref meshedModel.Nodes,ref meshedModel.Members,ref meshedModel.Sections,ref meshedModel.Panels,
                    this.r_DatabaseFacade);
			//then write out the KernelJob.txt file
         
            rMixte.WriteFile(runTag, WorkingFilePath + rundat_name, RUN_SETTINGS.FIRST_RUN, useShearingFactor);

			//subdirectory that may support recalc
            Directory.SetCurrentDirectory(WorkingFilePath);
			subrootdir = rundat_name;
			// Recreated empty so that results from a previous calculation of this subroot do not
			// remain.
			if(Directory.Exists(subrootdir))
				Directory.Delete(subrootdir,true);

			Directory.CreateDirectory(subrootdir);

            //advance
            Directory.SetCurrentDirectory(this.m_StartupDirectory + @"\Kernel\Bin");
			// Queues ExecuteKernel on a thread-pool thread and returns at once. The current
			// directory stays at Kernel\Bin until the kernel returns.
			this.KernelDelegate.BeginInvoke(this.m_StartupDirectory,new AsyncCallback(this.FinishedCallback),this.KernelDelegate);

            return true;
        }

		/// <summary>
		/// Needs no instance state and can be called directly, as PerformSecondRun does. The
		/// current directory must already be Kernel\Bin; each of the three return paths resets it
		/// to StartupDir.
		/// </summary>
		public static CALCULATION_END_RESULTS ExecuteKernel(string StartupDir)
		{   MIXTE_KERNEL myMixteKernel = new MIXTE_KERNEL();
			bool _success = false;
			try
			{
				// Any exception from the kernel entry is reported as KERNEL_EXECUTION_CRASHED
				// instead of surfacing at EndInvoke.
				_success = myMixteKernel.MainDllEntry();
            } catch
			{   int retval = Marshal.GetLastWin32Error();
                Directory.SetCurrentDirectory(StartupDir);
				return CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED;
			}
			myMixteKernel.Dispose();
			if(!_success)
			{	Directory.SetCurrentDirectory(StartupDir);
				return CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE;
			}
			else //_success is true
			{	Directory.SetCurrentDirectory(StartupDir);
				return CALCULATION_END_RESULTS.SUCCEEDED;
			}
		}

		/// <summary>
		/// Expects three lines: case id, subcase id and a progress fraction, e.g. "2", "5", "0.75".
		/// A missing file leaves the defaults 1, 1 and 0, and an IOException keeps whatever was
		/// read before it. A missing line reads as null, which Convert turns into 0.
		/// </summary>
		private int  ReadProgress(string path)
		{   int	iCaseID = 1;
			int	iSubCaseID = 1;
			double	subcaseProgress = 0;
			//tmp vars
			string		FileName;
			string		dataFromFile = "0";

			FileName = path;
			try
			{
				if (File.Exists(FileName))
				{	using (StreamReader sr = File.OpenText(FileName)) 
				   {
						dataFromFile = sr.ReadLine();
						iCaseID = Convert.ToInt32(dataFromFile);
						//read next
						dataFromFile = sr.ReadLine();
						iSubCaseID = Convert.ToInt32(dataFromFile);
						//read next
						dataFromFile = sr.ReadLine();
						subcaseProgress = Convert.ToSingle(dataFromFile,this.invariant);
						sr.Close();
					}
				}
			}
			catch ( IOException e)
		    {  string sTemp = e.Message; }

			{   
                // This block runs after the try whether or not an IOException was caught, so
                // listeners hear about progress even when the file could not be read.
                ProgressEventArgs ee = new ProgressEventArgs(iCaseID,iSubCaseID,subcaseProgress);
				this.OnProgress(ee);
			}
            return iCaseID;
		}
	}
}
