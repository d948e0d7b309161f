/*
 * Base class for the beam view context objects. It finds the main workspace, the beam application
 * and the active beam, and refreshes them on each Load. Once a view completes, it subscribes to
 * the workspace's open, add, remove, select, modify, section, undo, redo and units notifications,
 * and it unsubscribes when the view closes. Undo, redo and units changes reload the view, rebind
 * it and rerun the derived EditVMCalls while inUndo is true. It also provides shared helpers:
 * publishing construction errors and file messages to the "TaskList" messenger, showing a modal
 * progress dialog while a calculation runs, and resetting the "dgGrid" grid.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ViewProcess;
using Global_Classes;
using EC4_UI.Events;
using EC4_UI;
using CalculatingMessage = EC4_Column_UI.CalculatingMessage;
using EC4_Beam;
using EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam_UI
{
	public abstract class vcoBeamViewBase : ViewContextObjectBase
	{

		/// <summary>
		/// True only during the reload triggered by undo, redo or a units change; derived Load
		/// overrides read it.
		/// </summary>
		protected bool						inUndo;
		protected EC4_UI.EC4_Composite_UI_Workspace r_workspace;
		protected Beam						r_Beam;
		protected EC4_Beam.EC4BeamApp.EC4BeamApplication r_App;
		protected Global_Classes.UnitStringHelper m_UnitStringHelper;

		/// <summary>
		/// Goes through the workspace rather than r_App, so it depends on r_workspace being set.
		/// </summary>
		protected EC4.BaseTypes.Resourcer Res	{ get {	return r_workspace.App.BeamApp.Document.Construction.Mediator.Resources; } }
        protected EC4_Beam.Construction_Data_Structure.Construction Construction { get { return (EC4_Beam.Construction_Data_Structure.Construction) r_App.Document.Construction; } }

        public Global_Classes.UnitStringHelper UnitStringHelper { get { return m_UnitStringHelper; } }

			#region Constructors

		/// <summary>
		/// Reads the workspace, the beam application and the active beam once at construction time;
		/// Load reads them again later.
		/// </summary>
		public vcoBeamViewBase()
		{
			inUndo = false;
			r_workspace = (EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
			r_App = r_workspace.App.BeamApp;
			r_Beam = (Beam)r_App.Document.Construction.ActiveSubRoot;
			m_UnitStringHelper = new UnitStringHelper();
		}
		#endregion

		/// <summary>
		/// Empty hooks that a derived view overrides to react to the workspace notifications
		/// registered in OnViewCompleted.
		/// </summary>
		protected virtual void	pNotifySectionTypesChanged		(object sender, EventArgs args)		{}
		protected virtual void	pNotifyOpenCalled				(object sender, EventArgs args)		{}
		protected virtual void	pNotifyAddedCalled				(object sender, EventArgs args)		{}
		protected virtual void	pNotifyRemovedCalled			(object sender, EventArgs args)		{}
		protected virtual void	pNotifySelectedCalled			(object sender, EventArgs args)		{}
		protected virtual void	pNotifyModifiedCalled			(object sender, EventArgs args)		{}
		/// <summary>
		/// The flag is raised around Load so derived reloads can see the undo, then lowered so
		/// later user edits are treated normally.
		/// </summary>
		protected virtual void  pNotifyUndoCalled				(object sender, EventArgs e)		{ inUndo = true; Load(); ViewManager().Rebind(); EditVMCalls(); inUndo = false; }
		protected virtual void  pNotifyRedoCalled				(object sender, EventArgs e)		{ inUndo = true; Load(); ViewManager().Rebind(); EditVMCalls(); inUndo = false; }
		/// <summary>
		/// Unit strings are updated before Load, so the rebound controls show the new unit labels.
		/// </summary>
		protected virtual void	pUnitsChangedCalled				(object sender, EventArgs e)		{ inUndo = true; m_UnitStringHelper.UpdateStrings(); Load(); ViewManager().Rebind(); EditVMCalls(); inUndo = false; }

		protected abstract void	EditVMCalls	();

		#region ViewContextObjectBase Overrides
		
		public override bool ApplyFilter()
		{
			return true;
		}


		/// <summary>
		/// Reads the workspace, application and beam again, because the active beam may have
		/// changed since construction.
		/// </summary>
		public override void Load() 
		{
			r_workspace = (EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
			r_App = r_workspace.App.BeamApp;
			r_Beam = (Beam)r_App.Document.Construction.ActiveSubRoot;
		}


		protected override void OnViewChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			base.OnViewChanging(sender, e);
		}

		protected override void OnViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			base.OnViewClosing (sender, e);
			// Unsubscribes so that a closed view no longer reacts to workspace notifications.
			UnRegisterEventHandlers();
		}

		public override void Load(object key) {}

		public override void Save() {}

		/// <summary>
		/// Subscriptions are made here, not in the constructor, so they are only active once the
		/// view exists; UnRegisterEventHandlers undoes them.
		/// </summary>
		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted(e);

			// Register "callbacks"
			r_workspace.NotifyOpenCalled				+= new EventHandler(pNotifyOpenCalled);
			r_workspace.NotifyAddedCalled				+= new EventHandler(pNotifyAddedCalled);
			r_workspace.NotifyRemovedCalled				+= new EventHandler(pNotifyRemovedCalled);
			r_workspace.NotifySelectedCalled			+= new EventHandler(pNotifySelectedCalled);
			r_workspace.NotifyModifiedCalled			+= new EventHandler(pNotifyModifiedCalled);
			r_workspace.NotifySectionTypesChanged		+= new EventHandler(pNotifySectionTypesChanged);
			r_workspace.NotifyUndoCalled				+= new EventHandler(pNotifyUndoCalled);
			r_workspace.NotifyRedoCalled				+= new EventHandler(pNotifyRedoCalled);
			r_workspace.UnitsChangedCalled              += new EventHandler(pUnitsChangedCalled);
		}

		/// <summary>
		/// The new delegates still remove the earlier subscriptions, because delegate removal
		/// matches by target and method.
		/// </summary>
		protected virtual void UnRegisterEventHandlers()
		{
			//Remove "callback"s
			r_workspace.NotifyOpenCalled			-= new EventHandler(pNotifyOpenCalled);
			r_workspace.NotifyAddedCalled			-= new EventHandler(pNotifyAddedCalled);
			r_workspace.NotifyRemovedCalled			-= new EventHandler(pNotifyRemovedCalled);
			r_workspace.NotifySelectedCalled		-= new EventHandler(pNotifySelectedCalled);
			r_workspace.NotifyModifiedCalled		-= new EventHandler(pNotifyModifiedCalled);
			r_workspace.NotifySectionTypesChanged	-= new EventHandler(pNotifySectionTypesChanged);
			r_workspace.NotifyUndoCalled			-= new EventHandler(pNotifyUndoCalled);
			r_workspace.NotifyRedoCalled			-= new EventHandler(pNotifyRedoCalled);
            r_workspace.UnitsChangedCalled          -= new EventHandler(pUnitsChangedCalled);
		}
		#endregion

		#region Checking errors, warnigs, etc.
		//***************************************************
		
		protected void PublishConstructionErrors(ref EC4.BaseTypes.ValidityCheckerResults res)
		{
			// Does nothing for valid results; otherwise it clears earlier messages and posts each
			// construction error as an Error entry on "TaskList".
			if (res.Valid == false)
			{
				PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
				PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
				EC4.BaseTypes.Resourcer resourcer = Res;
				// The property value is copied into a local because a property cannot be passed by
				// ref.
				System.Collections.ArrayList mmsgs = res.PublishConstructionErrors(ref resourcer);
				for (int i=0;i<mmsgs.Count;i++)
				{
					PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList",new EC4_UI.Views.EC4_Message(PriveVex.Common.Messenger.SeverityType.Error, "", "Recommendation", (string)mmsgs[i], Res.GetString("NAME_CONSTRUCTION_ERROR")));
				}
			}

 
		}

		/// <summary>
		/// Replaces all current messages with a single error saying the results file could not be
		/// read.
		/// </summary>
		protected void pFileReadFailedEvent(object sender, EventArgs e)
		{
			PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
			PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
			PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList",new EC4_UI.Views.EC4_Message(PriveVex.Common.Messenger.SeverityType.Error, "", "", Res.GetString("ERROR_MSG_RESULTS_FILE_READ_ERROR"),Res.GetString("ERROR_MSG_FILE_READ_ERROR")));
		}

		protected void pPostMessageEvent(object sender, PostMessageEventArgs e)
		{
			// Forwards the event's fields unchanged as one "TaskList" entry, without clearing
			// earlier messages.
			PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList",new EC4_UI.Views.EC4_Message(e.Severity, e.Url, e.Recommendation, e.Text, e.Name));
		}

        protected void CheckIfResultsAreCurrent()
        {
            // Only warns the user; execution continues even when the results are out of date.
            if (r_App.Document.Construction.Mediator.ResultsAreCurrent == false)
            {
                MessageBox.Show(Res.GetString("MSG_OLD_RESULTS_WARNING"), Res.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
		//***************************************************
		#endregion



		#region Calculation progress indicators
		//***************************************************
		protected delegate void MsgDelegate(EC4.BaseTypes.ProgressEventArgs e);
		/// <summary>
		/// The open progress dialog, reused by CreateCalcMsg while it is visible and closed by
		/// SetCalculatingFinished.
		/// </summary>
		protected CalculatingMessage calcMsg;
		/// <summary>
		/// Runs through BeginInvoke from SetCalculating. ShowDialog blocks this call until the
		/// dialog closes, so the lines after it run only when an existing visible dialog is reused,
		/// or once a new dialog has closed.
		/// </summary>
		protected void CreateCalcMsg(EC4.BaseTypes.ProgressEventArgs e)
		{
			// A kernel that ended before this posted call came has enabled the main view again.
			if (ViewManager().GetMainView().Enabled)
				return;
			if (calcMsg == null || !calcMsg.Visible) {
				calcMsg = new CalculatingMessage();
				calcMsg.StartPosition = FormStartPosition.CenterParent;
				calcMsg.ShowDialog(ViewManager().GetMainView());
			}
			
			calcMsg.TopMost = true;
			calcMsg.BringToFront();
		}

		/// <summary>
		/// True only on the NT platform with major version 5 and a minor version above 0. For
		/// example, 5.1 gives true, while 5.0 and 6.1 give false.
		/// </summary>
		private bool AllowProgress() 
		{
			OperatingSystem OS = System.Environment.OSVersion;
			bool b = false;
			if (OS.Platform == PlatformID.Win32NT) 
			{
				if ( (OS.Version.Major == 5) && (OS.Version.Minor > 0 ) )	
					b = true;
			}
			//Not XP, not allowing progressing to stop calculating.
			return b;
		}

		/// <summary>
		/// The main view is disabled before the dialog is posted, so that CreateCalcMsg can use
		/// Enabled to tell whether the calculation has already finished.
		/// </summary>
		protected void SetCalculating()
		{
			ViewManager().GetMainView().Enabled = false;

			string caption = Res.GetString("NAME_CALCULATING");

			MsgDelegate md = new MsgDelegate(CreateCalcMsg);
			// Posted rather than called directly, so that SetCalculating returns before the modal
			// dialog starts blocking.
			this.ViewManager().GetMainView().BeginInvoke(md,new object[]{null});

		}

		/// <summary>
		/// When called from another thread, the call is posted back to the UI thread to close the
		/// dialog; on the UI thread before the dialog is made (a kernel that ends at once) there
		/// is none to close. The main view is enabled again on this thread either way.
		/// </summary>
		protected void SetCalculatingFinished(EC4.BaseTypes.ProgressEventArgs e)
		{
			String caption = Res.GetString("NAME_CALCULATING");
			// With no dialog yet, the main view is asked whether this thread is the UI thread;
			// otherwise the dialog is asked.
			if (calcMsg == null ? ViewManager().GetMainView().InvokeRequired : calcMsg.InvokeRequired)
			{
				MsgDelegate md = new MsgDelegate(SetCalculatingFinished);
				this.ViewManager().GetMainView().BeginInvoke( md, new object[]{null} );
			}
			else if (calcMsg != null)
			{
				// Closed, not hidden: a hidden modal dialog keeps its ShowDialog waiting under Mono.
				calcMsg.Close();
			}
			// This also runs on the calling thread after the call has been posted back to the UI
			// thread.
			ViewManager().GetMainView().Enabled = true;
		}
		//***************************************************
		#endregion




		#region Clearing tables.
		//***************************************************

		protected void ClearPlots()
		{
			// Manual view command object drawing
			DoBeforeDrawEventArgs drawArgs = new DoBeforeDrawEventArgs("", EC4_UI.Events.PLOT_TYPE.NONE);
			// Sends an empty plot type so that workspace listeners clear their drawings, with the
			// grid reset placed between the before-draw and after-draw calls.
			r_workspace.DoBeforeDraw( this, drawArgs );

			pDoBeforeGridDrawEvent(this, EventArgs.Empty);
			pDoAfterGridDrawEvent(this, EventArgs.Empty);

			r_workspace.DoAfterDraw( this, EventArgs.Empty );
		}

		protected void pDoBeforeGridDrawEvent(object sender, EventArgs e) 
		{
			// BeginUpdate here is matched by EndUpdate in pDoAfterGridDrawEvent, so the two
			// methods must be called as a pair and in this order.
			DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)ViewManager().GetControl("dgGrid");
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).BeginUpdate();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ClearColumnErrors();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ClearColumnsFilter();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ClearGrouping();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ClearSelection();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).ClearSorting();
		}

		protected void pDoAfterGridDrawEvent(object sender, EventArgs e) 
		{
			DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)ViewManager().GetControl("dgGrid");

			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns.Clear();
			((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).EndUpdate();
			// Once the columns are removed, rebinding "dsGrid" builds the grid again from its data
			// source.
			ViewManager().Rebind("dsGrid");
		}
		//***************************************************
		#endregion

	}

}
