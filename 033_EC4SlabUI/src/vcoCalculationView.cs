/*
 * Drives a slab calculation from a view: Load sets the mirror-case and automatic-combination
 * choices from the slab and prepares a separate batch calculator, and Calculate or CalculateXtra
 * starts either the kernel run or the batch run. Starting a run disables the main form and posts a
 * modal busy dialog to the main view's thread. Completion handlers, which may be called on other
 * threads, marshal back to that thread, hide the dialog, re-enable the form and report the outcome
 * in a message box and the task list. The kernel's Finished handler is attached when the view
 * completes, removed during a batch run and attached again when that run ends.
 */
namespace EC4_Slab_UI
{
	using System;
	using System.Windows.Forms;
	using EC4_Slab.EC4SlabApp;
	using EC4_Slab;
	using EC4_Slab.Construction_Data_Structure.Composite_Children; 
	using EC4_UI.Events;
	using Global_Classes;
	using EC4.BaseTypes;

	using PriveVex.Common.Messenger;
	using EC4_UI.Views;
	using System.Windows.Forms;
	using System.ComponentModel;
	using EC4_Slab_Dll.Operations;
	using Global_Classes;
	using EC4_Slab_UI;
	using System.Data;
	using EC4_Slab_UI.Views.Adapters;
	using CalculatingMessage = EC4_Column_UI.CalculatingMessage;
	using System.Text;
	
	public class vcoCalculationView : vcoSlabViewBase
	{
		#region Members
		private CalculationDataAdapter m_CalculationDataAdapter;
		/// <summary>
		/// Reused while still visible; CreateCalcMsg makes a new one once it has been hidden.
		/// </summary>
		protected CalculatingMessage calcMsg;
		/// <summary>
		/// Created by Load only when not in undo; the batch-run methods and the closing overrides
		/// rely on it existing.
		/// </summary>
		private EC4_Slab_Dll.Operations.MaxQFinder m_xtraCalculator;
	
		//------------------------------------
		//events
		//------------------------------------
		public event System.EventHandler SelectedAutomaticCombinationsOrNotChanged;
		//------------------------------------
		#endregion
		
		#region Definitions
		protected delegate void MsgDelegate(ProgressEventArgs e);
		#endregion

		#region Properties
		public Slab Slab
		{
			get
			{
				return (Slab)((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.ActiveSubRoot;
			}
		}

		public string SelectedAutomaticCombinationsOrNot
		{
			get
			{
				return  m_CalculationDataAdapter.SelectedAutomaticCombinationsOrNot;
			}
			set
			{
				m_CalculationDataAdapter.SelectedAutomaticCombinationsOrNot = value;	
			}
		}

		public string SelectedMirrorLoadingCasesOrNot
		{
			get
			{
				return  m_CalculationDataAdapter.SelectedMirrorLoadingCasesOrNot;
			}
			set
			{
				// Choosing mirror cases locks the combination radio, as DealWithCalculationRadios
				// does, but this setter leaves the combination choice itself unchanged.
				if(value == m_CalculationDataAdapter.mirrorYes)
				{
					this.ViewState("rdGenerateCombinationsOrNot").Disabled = true;
				}
				else
				{
					this.ViewState("rdGenerateCombinationsOrNot").Disabled = false;
				}
				m_CalculationDataAdapter.SelectedMirrorLoadingCasesOrNot = value;	
			}
		}

		public CalculationDataAdapter CalculationDataAdapter
		{
			get
			{
				return this.m_CalculationDataAdapter;
			}
		}

		public DataTable CalculationRedistributeOrNot
		{
			get
			{
				return m_CalculationDataAdapter.RedistributeOrNot;
			}
		}
		
		public DataTable CalculationAutomaticCombinationsOrNot
		{
			get
			{
				return m_CalculationDataAdapter.AutomaticCombinationsOrNot;
			}
		}

		public DataTable CalculationMirrorLoadingCasesOrNot
		{
			get
			{
				return m_CalculationDataAdapter.MirrorLoadingCasesOrNot;
			}
		}

		#endregion

		#region Construction
		public vcoCalculationView()
		{
			// r_SlabApp holds whatever the base constructor left in it, since that constructor
			// runs before this body.
			m_CalculationDataAdapter = new CalculationDataAdapter(r_SlabApp);
		}
		#endregion

		#region Member Functions

		private bool AllowProgress()
		{
			System.OperatingSystem os = System.Environment.OSVersion;
			
			bool MS_Allow_Progress_Form = false;
			// True only for NT version 5 with a minor above 0: for example, 5.1 gives true, while
			// 5.0 and 6.1 give false.
			if(os.Platform == System.PlatformID.Win32NT && os.Version.Major == 5 && os.Version.Minor > 0)
			{
				MS_Allow_Progress_Form = true;
			}

			return MS_Allow_Progress_Form;
		}

		protected void CreateCalcMsg(ProgressEventArgs e)
		{
			if(calcMsg == null || !calcMsg.Visible)
			{
				calcMsg = new CalculatingMessage();
				calcMsg.StartPosition = FormStartPosition.CenterParent;
				// ShowDialog is modal, so this call does not return until the dialog is hidden.
				// Its message loop keeps running calls posted to the main view in the meantime,
				// which is how SetCalculatingFinished gets to run and reach Hide.
				calcMsg.ShowDialog(base.ViewManager().GetMainView());
			}

			calcMsg.TopMost = true;

			calcMsg.BringToFront();
		}

		private void SetCalculating()
		{
			// Disable the main form
			base.ViewManager().GetMainView().Enabled = false;

			string calculateName = null;
			
			calculateName = Res.GetString("NAME_CALCULATING");
			
			MsgDelegate CreateCalcMessage = new MsgDelegate(CreateCalcMsg);
			// Posted rather than called, so the modal dialog opens after the current handler
			// returns instead of blocking the caller; null becomes CreateCalcMsg's
			// ProgressEventArgs argument.
			base.ViewManager().GetMainView().BeginInvoke(CreateCalcMessage, new object[]{null});
		}


		/// <summary>
		/// Hides the busy dialog on its own thread, re-posting itself through the main view when
		/// called from another thread. The dialog's making must be queued before this call's (the
		/// ends of both runs come after it). The main form is re-enabled in both branches.
		/// </summary>
		protected void SetCalculatingFinished(ProgressEventArgs e)
		{
			string calculateName = null;
			
			calculateName = Res.GetString("NAME_CALCULATING");

			if(!calcMsg.InvokeRequired)
			{
				// Hiding ends the ShowDialog call in CreateCalcMsg, so a later SetCalculating
				// makes a fresh dialog.
				calcMsg.Hide();
			}
			else
			{
				MsgDelegate CreateCalcMessage = new MsgDelegate(SetCalculatingFinished);
				base.ViewManager().GetMainView().BeginInvoke(CreateCalcMessage, new object[]{null});
			}
			
			// enable the main form
			base.ViewManager().GetMainView().Enabled = true;		
		}

		void pFinished(object sender, KernelFinishedEventArgs e)
		{
			// The kernel ends on a worker thread: the outcome is reported on the main view's, posted
			// there twice so that it comes after the busy dialog that SetCalculating posted (a
			// kernel that fails at once ends before that).
			Form mainView = base.ViewManager().GetMainView();
			if(mainView.InvokeRequired)
			{
				mainView.BeginInvoke(new MethodInvoker(delegate { mainView.BeginInvoke(new KernelFinished(pFinished), new object[]{sender, e}); }));
				return;
			}
			CALCULATION_END_RESULTS res = e.Results;
			this.SetCalculatingFinished(null);

			if(res == CALCULATION_END_RESULTS.SUCCEEDED)
			{
				// The document is saved only on success; the failure branch below shows the dock
				// window without saving.
				r_workspace.SaveDocument();
				r_workspace.ShowDockWindow();

				// Add calculation finished message
				MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(SeverityType.Information, "", "", "", Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY")));

				MessageBox.Show(Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY"), Res.GetString("MSG_CALCULATION_COMPLETED_SUCCESSFULLY"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				string desc = "";

				// Only the two named failures get a description; any other non-success result
				// posts an empty one.
				switch(res)
				{
					case CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED:
						desc = Res.GetString("MSG_KERNEL_EXECUTION_CRASHED");
						break;
					case CALCULATION_END_RESULTS.KERNEL_RETURNED_FALSE:
						desc = Res.GetString("MSG_KERNEL_RETURNED_FALSE");
						break;
				}

				r_workspace.ShowDockWindow();

				// Add Kernel error to the message
				MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(SeverityType.Information, "", "", desc, "Kernel error"));

				MessageBox.Show(Res.GetString("MSG_CALCULATION_FAILED"), Res.GetString("MSG_CALCULATION_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void CalculateXtra()
		{
			this.CallCalculationXtra(this.r_Slab);
		}

		public void Calculate()
		{
			// Uses the slab's stored flags for combinations, mirrors, run tag and shearing factor,
			// and always asks for the combination check.
			this.CallCalculation(this.r_Slab.ReplaceCombinations,this.r_Slab.ReplaceMirrors,this.r_Slab.RunTag,true,this.r_Slab.UseShearingFactor);
		}

		private void xtraCalculatorFinished(object sender, EventArgs args)
		{
			// The run ends on its own thread: the outcome is reported on the main view's, after the
			// busy dialog that SetCalculating posted before the run began.
			Form mainView = base.ViewManager().GetMainView();
			if(mainView.InvokeRequired)
			{
				mainView.BeginInvoke(new EventHandler(xtraCalculatorFinished), new object[]{sender, args});
				return;
			}
			int runResult = -1;
			runResult = (int)m_xtraCalculator.GetRunResult();
			
			this.SetCalculatingFinished(null);
			// Re-attaches the kernel handler that CallCalculationXtra removed, so the next
			// ordinary calculation reports through pFinished. The two calls must stay paired, or
			// pFinished would be attached twice and run twice for each kernel finish.
			r_SlabApp.KernelFacade.CalculationHandler.Finished += new KernelFinished(pFinished);

			// The document is saved whatever the run result.
			r_workspace.SaveDocument();

			string errorDescription = "";
			bool noErrors = false;

			// Codes 0, 1 and 3 are failures shown as warnings, and 2 is the only success. Any
			// other value leaves the description empty and still shows a warning box.
			if(runResult == 0)
			{
				errorDescription += Res.GetString("IDS_MSG_CONSTRFAILED");
			}
			if(runResult == 1)
			{
				errorDescription += Res.GetString("IDS_MSG_MIXTEFAILED");
			}
			if(runResult == 3)
			{
				errorDescription += Res.GetString("IDS_MSG_TOOLARGE");
			}
			if(runResult == 2)
			{
				errorDescription += Res.GetString("IDS_MSG_MIXTEOK");
				noErrors = true;
			}

			if(!noErrors)
			{
				MessageBox.Show(errorDescription, "EC4 Composite",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(SeverityType.Information, "", "", errorDescription, errorDescription));
			}
			else
			{
				MessageBox.Show(errorDescription, "EC4 Composite",MessageBoxButtons.OK,MessageBoxIcon.Information);
				MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(SeverityType.Critical, "", "", errorDescription, errorDescription));
			}
		}
		

		
		private void CallCalculationXtra(Slab slab)
		{
			// Detach the calculation Finished handler.
			r_SlabApp.KernelFacade.CalculationHandler.Finished -= new KernelFinished(this.pFinished);

			r_workspace.SaveDocument();

			string calculateName = null;
			
			calculateName = Res.GetString("NAME_CALCULATING_BATCH");

			// The busy dialog is queued before the run starts, and xtraCalculatorFinished closes
			// the dialog.
			this.SetCalculating();
			// m_xtraCalculator must have been created by Load; completion arrives through
			// xtraCalculatorFinished on the run's own thread.
			m_xtraCalculator.BeginRun(slab);

		}

		private void CallCalculation
			(bool ReplaceCombinations,
			bool ReplaceMirrors,

			Global_Classes.RUN_TAG runTag,  
			bool CheckCombination,  
			bool useShearingFactor) 
		{
			// Filled by Calculate through the out parameter and read only when the construction is
			// invalid.
			SlabValidityCheckerResults validityResults = default(SlabValidityCheckerResults);

			((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.Mediator.Silent = true;

			CALCULATION_START_RESULTS res = r_SlabApp.Calculate
				(ReplaceCombinations,
				ReplaceMirrors,
				runTag,
				CheckCombination,
				useShearingFactor,
				false,
				out validityResults,
				true);

			((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.Mediator.Silent = false;

			// These three start failures are reported only in the task list, with no message box
			// and no busy dialog, so the main form stays enabled.
			if(res == CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM ||
				res == CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER ||
				res == CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED)
			{
				string desc = "";

				switch(res)
				{
					case CALCULATION_START_RESULTS.THERE_IS_NO_ACTIVE_BEAM:
						desc = Res.GetString("MSG_THERE_IS_NO_ACTIVE_BEAM");
						break;
					case CALCULATION_START_RESULTS.FAILED_SETTING_UP_WATCHER:
						desc = Res.GetString("MSG_FAILED_SETTING_UP_WATCHER");
						break;
					case CALCULATION_START_RESULTS.MESHING_REACTION_GENERATION_FAILED:
						desc = Res.GetString("MSG_MESHING_REACTION_GENERATION_FAILED");
						break;
				}

				r_workspace.ShowDockWindow();

				// Add construction error to the message
				MessengerBroadcast.AddMessage("TaskList", new EC4_UI.Views.EC4_Message(SeverityType.Information, "", "", desc, Res.GetString("MSG_CALCULATION_ERROR_OCCURED")));
			}
			else
			{
				if(res == CALCULATION_START_RESULTS.INVALID_CONSTRUCTION)
				{
					// add validity errors to the message
					this.PublishConstructionErrors(ref validityResults);

					r_workspace.ShowDockWindow();
					MessageBox.Show(Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS"), 
						Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_HEADER"), 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
				}
				else
				{
					// Any other start result is taken as a started run: the form is disabled and
					// the busy dialog is posted, and pFinished later closes it.
					SetCalculating();
				}
			}
		}


		private	void DealWithCalculationRadios(string val)
		{
			// Mirror cases force automatic combinations on and lock that radio; any other value
			// only unlocks the radio and keeps the current combination choice.
			if(val == m_CalculationDataAdapter.mirrorYes)
			{
				m_CalculationDataAdapter.SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combYes;
				this.ViewState("rdGenerateCombinationsOrNot").Disabled = true;
			}
			else
			{
				this.ViewState("rdGenerateCombinationsOrNot").Disabled = false;
			}
			return;
		}

		#endregion

		#region Overridables
		protected override void OnViewChanging(object sender, CancelEventArgs e)
		{
			base.OnViewChanging (sender, e);
			// Leaving the view stops batch-run completions from reaching this view; Load attaches
			// the handler again to a new calculator on the next visit.
			m_xtraCalculator.CalculationFinished  -= new System.EventHandler(this.xtraCalculatorFinished);
		}

		protected override void OnViewClosing(object sender, CancelEventArgs e)
		{
			base.OnViewClosing (sender, e);
			m_xtraCalculator.CalculationFinished  -= new System.EventHandler(this.xtraCalculatorFinished);		
		}

		public override void Load()
		{
			base.Load ();
			
			// Example: a slab with no temporary supports and ReplaceMirrors true is forced to
			// false here, so mirrorNo is selected below and the setter unlocks the combination
			// radio.
			if (this.Slab.TempSupports.NumberOfChildren == 0)
			{
				//No Supports at all!
				//Force Mirror Cases off and radio button Generate "Mirror loading cases" to be disabled
				this.Slab.ReplaceMirrors = false;
				this.ViewState("rdGenerateMirrorsOrNot").Disabled = true;
			}		
			// The choices are assigned through the properties, so the mirror setter also updates
			// the lock on the combination radio.
			if(this.Slab.ReplaceMirrors)
			{
				this.SelectedMirrorLoadingCasesOrNot = m_CalculationDataAdapter.mirrorYes;
			}
			else
			{
				this.SelectedMirrorLoadingCasesOrNot = m_CalculationDataAdapter.mirrorNo;
			}		
			if(this.Slab.ReplaceCombinations)
			{
				this.SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combYes;
			}
			else
			{
				this.SelectedAutomaticCombinationsOrNot = m_CalculationDataAdapter.combNo;
			}		

			m_CalculationDataAdapter.InUndo = this.inUndo;
			m_CalculationDataAdapter.Init();

			// In undo, the change event is raised and Load returns before a new batch calculator
			// is made, so m_xtraCalculator keeps its earlier value. The event is raised without a
			// null check, so a subscriber must be attached.
			if(this.inUndo)
			{
				SelectedAutomaticCombinationsOrNotChanged(this,System.EventArgs.Empty);
				return;
			}
			m_xtraCalculator = new EC4_Slab_Dll.Operations.MaxQFinder(this.r_SlabApp);
			m_xtraCalculator.CalculationFinished += new System.EventHandler(this.xtraCalculatorFinished);		

		}

		protected override void EditVMCalls()
		{
			
		}

		public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs e)
		{
			base.OnViewCompleted (e);

			// Paired with the removal in UnRegisterEventHandlers; the batch-run methods remove and
			// re-add this same handler in between.
			r_SlabApp.KernelFacade.CalculationHandler.Finished += new KernelFinished(this.pFinished);
			
			r_workspace.UpdateOGL(EC4_UI.APP.SLAB);
		}

		protected override void UnRegisterEventHandlers()
		{
			base.UnRegisterEventHandlers();

			r_SlabApp.KernelFacade.CalculationHandler.Finished -= new KernelFinished(this.pFinished);
		}
		#endregion
	}

}
