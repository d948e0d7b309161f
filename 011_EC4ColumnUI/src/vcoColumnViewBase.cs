/*
 * Abstract base for the column UI views. It resolves the main workspace, the column application
 * and the active Column, and gives derived views the shared resources, messaging and grid-clearing
 * helpers. When the view completes it subscribes to the workspace's open, add, remove, select,
 * modify, section-type, undo, redo and unit-change notifications, and it unsubscribes when the
 * view closes. Undo, redo and unit changes reload the view, rebind it and call the derived view's
 * EditVMCalls. A modal "calculating" dialog is shown and hidden through calls queued on the main
 * view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Collections;

using PriveVex.UIToolkit.UICommon;
using PriveVex.Common.Messenger;
using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.Framework.ViewProcess;

using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting; 

using EC4;
using EC4.BaseTypes;
using EC4.Column;



using EC4_UI;
using EC4_UI.Events;
using EC4_UI.Views;

using EC4_Column.Construction_Data_Structure.Composite_Children; 

using Global_Classes;

namespace EC4_Column_UI
{
    public abstract class vcoColumnViewBase : ViewContextObjectBase
    {
        /// <summary>
        /// True for the whole reload sequence run by the undo, redo and unit-change handlers, and
        /// false at all other times in the shown code.
        /// </summary>
        protected bool inUndo;
        protected EC4_Composite_UI_Workspace r_workspace;
        protected Column r_Column;
        protected EC4_Column.EC4ColumnApp.EC4ColumnApplication r_App;

        protected Global_Classes.UnitStringHelper m_UnitStringHelper;
        public UnitStringHelper UnitStringHelper
        {
            get { return m_UnitStringHelper; }
        }

        /// <summary>
        /// Resource strings come from the construction mediator of the workspace's column
        /// application, so they follow the workspace that is currently held.
        /// </summary>
        protected Resourcer Res
        {
            get
            {
                return ((ApplicationBase)r_workspace.App.ColumnApp).Document.Construction.Mediator.Resources;
            }
        }

        protected EC4_Column.Construction_Data_Structure.Construction Construction
        {
            get
            {
                return (EC4_Column.Construction_Data_Structure.Construction)((ApplicationBase)r_App).Document.Construction;
            }
        }

        /// <summary>
        /// The casts fail if the main workspace is not an EC4_Composite_UI_Workspace or the active
        /// sub-root is not a Column.
        /// </summary>
        public vcoColumnViewBase()
        {
            inUndo = false;
            r_workspace = ((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace());
            r_App = r_workspace.App.ColumnApp;
            r_Column = (Column)((ApplicationBase)r_App).Document.Construction.ActiveSubRoot;
            m_UnitStringHelper = new UnitStringHelper();
        }

        protected virtual void pNotifySectionTypesChanged(object sender, EventArgs args)
        { 
        }
        protected virtual void pNotifyOpenCalled(object sender, EventArgs args)
        {
        }
        protected virtual void pNotifyAddedCalled(object sender, EventArgs args)
        {
        }
        protected virtual void pNotifyRemovedCalled(object sender, EventArgs args)
        {
        }
        protected virtual void pNotifySelectedCalled(object sender, EventArgs args)
        {
        }
        protected virtual void pNotifyModifiedCalled(object sender, EventArgs args)
        {
        }
        /// <summary>
        /// Load runs before Rebind, so the view manager binds to data re-read from the document
        /// after the undo. EditVMCalls then runs against the rebound view.
        /// </summary>
        protected virtual void pNotifyUndoCalled(object sender, EventArgs e)
        {
            inUndo = true;
            this.Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }

        protected virtual void pNotifyRedoCalled(object sender, EventArgs e)
        {
            inUndo = true;
            this.Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }

        /// <summary>
        /// The unit strings are updated before Load, so the reloaded and rebound view shows labels
        /// in the new units.
        /// </summary>
        protected void pUnitsChangedCalled(object sender, EventArgs e)
        {
            inUndo = true;
            m_UnitStringHelper.UpdateStrings();
            this.Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }
        /// <summary>
        /// Called last in each reload sequence, after Load and Rebind, while inUndo is still true.
        /// </summary>
        protected abstract void EditVMCalls();

        public override bool ApplyFilter()
        {
            return (true);
        }

        /// <summary>
        /// References are fetched again rather than kept from construction, so a view reloaded
        /// after the document's active sub-root changes uses the new Column.
        /// </summary>
        public override void Load()
        {
            r_workspace=((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace());
            r_App = r_workspace.App.ColumnApp;
            r_Column = (Column)((Global_Classes.ApplicationBase)r_App).Document.Construction.ActiveSubRoot;

        }

        protected override void OnViewChanging(object sender, CancelEventArgs e)
        {
            base.OnViewChanging(sender, e);
        }

        /// <summary>
        /// Every subscription made in OnViewCompleted, including those a derived view adds through
        /// its override, is removed here when the view closes.
        /// </summary>
        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            UnRegisterEventHandlers();
        }

        public override void Load(object key)
        {

        }
        public override void Save()
        {

        }

        /// <summary>
        /// Each handler is added once per completion. If OnViewCompleted ran twice without a close
        /// in between, each notification would reach the handler twice.
        /// </summary>
        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);

            r_workspace.NotifyOpenCalled += new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new EventHandler(pNotifyModifiedCalled);

            r_workspace.NotifySectionTypesChanged += new EventHandler(pNotifySectionTypesChanged);

            r_workspace.NotifyUndoCalled += new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled += new EventHandler(pNotifyRedoCalled);

            r_workspace.UnitsChangedCalled += new EventHandler(pUnitsChangedCalled);
        }

        protected virtual void UnRegisterEventHandlers()
        {
            r_workspace.NotifyOpenCalled -= new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new EventHandler(pNotifyModifiedCalled);

            r_workspace.NotifySectionTypesChanged -= new EventHandler(pNotifySectionTypesChanged);

            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);

            r_workspace.UnitsChangedCalled -= new EventHandler(pUnitsChangedCalled);
        }

        /// <summary>
        /// Does nothing when the results are valid. Otherwise it empties the messenger and restarts
        /// it, then adds one Error message to the TaskList channel for each string in the list the
        /// results build from the resources.
        /// </summary>
        protected void PublishConstructionErrors(ref ValidityCheckerResults res)
        {
            if (!res.Valid)
            {
                PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
                PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
                Resourcer resource = this.Res;
                ArrayList errors = res.PublishConstructionErrors(ref resource);

                for (int i = 0; i < errors.Count; i++)
                {
                    PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Error, "", "", (string)errors[i], this.Res.GetString("NAME_CONSTRUCTION_ERROR")));
                }
            }
        }

        /// <summary>
        /// Replaces anything in the TaskList with a single Information message about the failed
        /// results file read.
        /// </summary>
        protected void pFileReadFailedEvent(object sender, EventArgs e)
        {
            PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
            PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
            PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Information, "", "", this.Res.GetString("ERROR_MSG_RESULTS_FILE_READ_ERROR"), this.Res.GetString("ERROR_MSG_FILE_READ_ERROR")));
        }

        /// <summary>
        /// Unlike the two methods above, this one adds to the TaskList without clearing it first,
        /// so messages posted during one operation build up.
        /// </summary>
        protected void pPostMessageEvent(object sender, PostMessageEventArgs e)
        {
            PriveVex.Common.Messenger.MessengerBroadcast.AddMessage("TaskList", new EC4_Message(e.Severity, e.Url, e.Recommendation, e.Text, e.Name));
        }

        /// <summary>
        /// Only a warning: the modal box returns after OK, and the caller goes on using the results
        /// either way.
        /// </summary>
        protected void CheckIfResultsAreCurrent()
        {
            if (!((ApplicationBase)r_App).Document.Construction.Mediator.ResultsAreCurrent)
            {
                MessageBox.Show(this.Res.GetString("MSG_OLD_RESULTS_WARNING"), this.Res.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Calculating Message
        private CalculatingMessage calcMsg;
        /// <summary>
        /// A new dialog is made only when none exists or the last one is hidden. ShowDialog blocks
        /// this callback on the main view's thread until HideCalcMsg hides the dialog.
        /// </summary>
        private void CreateCalcMsg()
        {
            if ((calcMsg == null) || !calcMsg.Visible)
            {
                calcMsg = new CalculatingMessage();
                calcMsg.StartPosition = FormStartPosition.CenterParent;
                calcMsg.ShowDialog(ViewManager().GetMainView());
            }

        }

        private delegate void MsgDelegate();
        /// <summary>
        /// The dialog is created through BeginInvoke, so the caller returns at once instead of
        /// waiting on the modal ShowDialog.
        /// </summary>
        protected void SetCalculating()
        {
            string calculatingString = Res.GetString("NAME_CALCULATING");
            MsgDelegate asyncDel = new MsgDelegate(CreateCalcMsg);
            ViewManager().GetMainView().BeginInvoke(asyncDel); ;
        }

        /// <summary>
        /// Hiding the dialog ends its ShowDialog. The hide is always queued on the main view, so it
        /// runs after any pending dialog-creation callback. SetCalculating has to have run first.
        /// </summary>
        protected void SetCalculatingFinished()
        {
            string calculatingString = Res.GetString("NAME_CALCULATING");
            MsgDelegate asyncDel = new MsgDelegate(HideCalcMsg);
            ViewManager().GetMainView().BeginInvoke(asyncDel);
        }

        private void HideCalcMsg()
        {
            calcMsg.Hide();
        }
        #endregion Calculating Message


        /// <summary>
        /// Runs a draw cycle with nothing drawn: a before-draw with an empty name and a D2OF plot
        /// type, a grid update that only clears, then an after-draw. This leaves the workspace plot
        /// and the dgGrid columns empty.
        /// </summary>
        protected void ClearPlots()
        {
            DoBeforeDrawEventArgs _e = new DoBeforeDrawEventArgs("", PLOT_TYPE.D2OF);
            r_workspace.DoBeforeDraw(this, _e);
            this.pDoBeforeGridDrawEvent(this, new EventArgs());
            this.pDoAfterGridDrawEvent(this, new EventArgs());
            r_workspace.DoAfterDraw(this, new EventArgs());
        }

        /// <summary>
        /// BeginUpdate stops grid redraws until the matching EndUpdate in pDoAfterGridDrawEvent, so
        /// the two have to be called as a pair. The filter, grouping, sorting, selection and errors
        /// are reset so none carry over to the next table.
        /// </summary>
        protected void pDoBeforeGridDrawEvent(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl dg = (DevExpress.XtraGrid.GridControl)ViewManager().GetControl("dgGrid");
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.MainView;
            dv.BeginUpdate();
            dv.ClearColumnErrors();
            dv.ClearColumnsFilter();
            dv.ClearGrouping();
            dv.ClearSelection();
            dv.ClearSorting();
        }

        /// <summary>
        /// Removes every column before EndUpdate and the rebind of dsGrid, so no column from the
        /// previous table is left in the grid.
        /// </summary>
        protected void pDoAfterGridDrawEvent(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl dg = (DevExpress.XtraGrid.GridControl)ViewManager().GetControl("dgGrid");
            DevExpress.XtraGrid.Views.Grid.GridView dv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.MainView;
            dv.Columns.Clear();
            dv.EndUpdate();
            ViewManager().Rebind("dsGrid");
        }
    }


}
