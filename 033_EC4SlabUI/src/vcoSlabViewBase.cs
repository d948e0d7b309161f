/*
 * An abstract base for slab view context objects. It fetches the main workspace, the slab
 * application and the active Slab, and supplies unit strings and resources. It runs the shared
 * undo, redo and units-changed refresh, while subclasses fill in the other notification hooks and
 * EditVMCalls. Handlers for nine workspace events are attached in OnViewCompleted and detached in
 * OnViewClosing. Helpers post construction errors and file-read failures to the task list
 * messenger, warn about zero ISheet_m or ISheet_k values and stale results, and clear plots by
 * wrapping a grid reset in the workspace's before-draw and after-draw calls.
 */
using System;
using EC4_Slab;
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using PriveVex.Framework.ViewProcess;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;

using Global_Classes;

namespace EC4_Slab_UI
{
    public abstract class vcoSlabViewBase : ViewContextObjectBase
    {
        /// <summary>
        /// True while the undo, redo and units-changed refresh sequences run, and false otherwise.
        /// </summary>
        protected bool inUndo;

        protected EC4_Composite_UI_Workspace r_workspace;
        /// <summary>
        /// Captured in the constructor and re-read on every Load; between those it can lag behind
        /// the construction's active subroot.
        /// </summary>
        protected Slab r_Slab;
        protected EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
        protected UnitStringHelper m_UnitStringHelper;
        
        public UnitStringHelper UnitStringHelper
        {
            get
            {
                return this.m_UnitStringHelper;
            }
        }

        protected EC4.BaseTypes.Resourcer Res
        {
            // Resolved through the workspace on each access rather than cached.
            get { return r_workspace.App.SlabApp.Document.Construction.Mediator.Resources; }
        }

        protected EC4_Slab.Construction_Data_Structure.Construction Construction
        {
            get { return (EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction; }
        }
        public vcoSlabViewBase()
        {
            inUndo = false;                  
            // The main workspace must already exist and be an EC4_Composite_UI_Workspace, or this
            // cast throws; the slab and application references depend on it.
            r_workspace = (EC4_Composite_UI_Workspace) PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_SlabApp = r_workspace.App.SlabApp;
            r_Slab = (Slab)r_SlabApp.Document.Construction.ActiveSubRoot;
            m_UnitStringHelper = new UnitStringHelper();
        }

        /// <summary>
        /// Empty hooks, all wired up in OnViewCompleted, so a subclass overrides only the
        /// notifications it needs.
        /// </summary>
        protected virtual void pNotifySectionTypesChanged(object sender, EventArgs args)
        {
        }
        protected virtual void pNotifyOpenCalled(object sender, System.EventArgs args)
        {
        }
        protected virtual void pNotifyAddedCalled(object sender, System.EventArgs args)
        {            
        }
        protected virtual void pNotifyRemovedCalled(object sender, System.EventArgs args)
        {
        }
        protected virtual void pNotifySelectedCalled(object sender, System.EventArgs args)
        {
        }
        protected virtual void pNotifyModifiedCalled(object sender, EventArgs args)
        {
        }
        /// <summary>
        /// The refresh order is Load to re-read references, Rebind to push them into the view, then
        /// EditVMCalls so the subclass can adjust the view model. The flag is cleared only at the
        /// end.
        /// </summary>
        protected virtual void pNotifyUndoCalled(object sender, EventArgs e)
        {
            inUndo = true;            
            Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }
        protected virtual void pNotifyRedoCalled(object sender, EventArgs e)
        {
            // Identical in sequence to the undo refresh; the two are kept separate so subclasses
            // can override each one.
            inUndo = true;            
            Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }
        protected virtual void pUnitsChangedCalled(object sender, EventArgs e)
        {
            inUndo = true;
            // Unit strings are updated before Load and Rebind, so the rebound view shows the new
            // labels.
            m_UnitStringHelper.UpdateStrings();
            Load();
            ViewManager().Rebind();
            EditVMCalls();
            inUndo = false;
        }
        /// <summary>
        /// Called after every Rebind in the three refresh handlers, while inUndo is still true.
        /// </summary>
        protected abstract void EditVMCalls();
        
        public override bool ApplyFilter()
        {
            return true;
        }
        public override void Load()
        {  
            // Re-fetches all three references, so a different active subroot chosen since
            // construction is picked up.
            r_workspace = (EC4_Composite_UI_Workspace) PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_SlabApp = r_workspace.App.SlabApp;            
            r_Slab = (Slab)r_SlabApp.Document.Construction.ActiveSubRoot;                        
        }
        #region View Event Handlers
        protected override void OnViewChanging(object sender, CancelEventArgs e)
        {
            // Only closing detaches handlers; a view change leaves them registered.
            base.OnViewChanging (sender, e);            
        }
        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            UnRegisterEventHandlers();            
        }
        #endregion
        public override void Load(object key) { }
        public override void Save() { }
        #region Registration
        /// <summary>
        /// Handlers are attached here rather than in the constructor, so workspace notifications
        /// reach the object only once its view has completed.
        /// </summary>
        public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs e)
        {
            base.OnViewCompleted (e);            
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
        /// <summary>
        /// Removes exactly the nine handlers added in OnViewCompleted. It is virtual, so subclasses
        /// that attach more handlers can extend it.
        /// </summary>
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
        #endregion Registration
        /// <summary>
        /// Acts only on invalid results. It clears and restarts the messenger, then adds one Error
        /// message to "TaskList" for each string returned, each named with the
        /// NAME_CONSTRUCTION_ERROR resource.
        /// </summary>
        protected void PublishConstructionErrors(ref SlabValidityCheckerResults res)
        {            
            if (!(res.Valid)) 
            {
                PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
                PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
                // A property cannot be passed by ref, so the resources are copied into a local
                // first.
                EC4.BaseTypes.Resourcer resourcer = Res;
                ArrayList msgs = res.PublishConstructionErrors(ref resourcer ); 
                // Each ArrayList entry is cast to string; an entry of any other type throws
                // InvalidCastException.
                for (int i = 0 ; i < msgs.Count ; i++)
                    PriveVex.Common.Messenger.MessengerBroadcast.AddMessage(
                        "TaskList",
                        new EC4_UI.Views.EC4_Message(
                        PriveVex.Common.Messenger.SeverityType.Error, "", "",
                        (string)msgs[i], Res.GetString("NAME_CONSTRUCTION_ERROR")));
            }
        }
        protected void pFileReadFailedEvent(object sender, System.EventArgs e)
        {
            // Clears earlier messages and posts one Information-severity entry built from the two
            // file-read resource strings.
            PriveVex.Common.Messenger.MessengerBroadcast.ClearAll();
            PriveVex.Common.Messenger.MessengerBroadcast.StartMessenger();
            PriveVex.Common.Messenger.MessengerBroadcast.AddMessage(
                "TaskList",
                new EC4_UI.Views.EC4_Message(
                PriveVex.Common.Messenger.SeverityType.Information, "", "",
                Res.GetString("ERROR_MSG_RESULTS_FILE_READ_ERROR"),
                Res.GetString("ERROR_MSG_FILE_READ_ERROR")));
        }
        protected void pPostMessageEvent(object sender, EC4_UI.Events.PostMessageEventArgs e)
        {
            // Appends without clearing, so posted messages accumulate in the task list.
            PriveVex.Common.Messenger.MessengerBroadcast.AddMessage(
                "TaskList",
                new EC4_UI.Views.EC4_Message(e.Severity, e.Url, e.Recommendation,
                e.Text, e.Name)
                );
        }

        /// <summary>
        /// Walks the section regions of the construction's ActiveSlab, not r_Slab, and looks up
        /// each region's section type by ID. With no active slab it returns at once.
        /// </summary>
        protected void CheckifmkNormal()
        {
            EC4_Slab.Construction_Data_Structure.Construction c =
                (EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction;
            Slab s = c.ActiveSlab;
            if (s == null)
                return;
            for (int i = 0; i < s.SectionRegions.NumberOfChildren; i++)
            {
                SectionRegion sr = (SectionRegion)s.SectionRegions[i];
                SectionType st = (SectionType)Construction.Sections[sr.Section_ID];
                // The first region whose type has a zero ISheet_m or ISheet_k shows one warning
                // and stops the loop. For example, with three regions where region 1 has ISheet_k
                // of 0.0, one box appears and region 2 is never checked.
                if (st.ISheet_m == 0.0 || st.ISheet_k == 0.0)
                {
                    MessageBox.Show(Res.GetString("MSG_MK_MISSING"),
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    break;
                }
	    }
        }

        protected void CheckIfResultsAreCurrent()
        {
            // Warns only when the mediator reports stale results; otherwise it does nothing.
            if (!r_SlabApp.Document.Construction.Mediator.ResultsAreCurrent)
            {
                MessageBox.Show(Res.GetString("MSG_OLD_RESULTS_WARNING"),
                    Res.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the plots and resets the grid.
        /// </summary>
        protected void ClearPlots()
        {
            // The before-draw call uses an empty name and the CURVE plot type. The full order is
            // workspace before-draw, grid reset, grid column rebuild, then workspace after-draw.
            EC4_UI.Events.DoBeforeDrawEventArgs args = new EC4_UI.Events.DoBeforeDrawEventArgs( "", EC4_UI.Events.PLOT_TYPE.CURVE);
            r_workspace.DoBeforeDraw( this, args );

            this.pDoBeforeGridDrawEvent(this, EventArgs.Empty);
            this.pDoAfterGridDrawEvent(this, EventArgs.Empty);

            r_workspace.DoAfterDraw( this, EventArgs.Empty );
        }


        /// <summary>
        /// This function should prepare the grid for every plot-updating.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">The event that triggered this function.</param>
        protected void pDoBeforeGridDrawEvent(object sender, EventArgs e)
        {
            // Requires a control named "dgGrid" whose MainView is a GridView, or the casts throw.
            // BeginUpdate here is balanced only by EndUpdate in pDoAfterGridDrawEvent, so the two
            // must be called as a pair and in that order.
            DevExpress.XtraGrid.GridControl dataGrid = (DevExpress.XtraGrid.GridControl)this.ViewManager().GetControl("dgGrid");

            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).BeginUpdate();

            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).ClearColumnErrors();
            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).ClearColumnsFilter();
            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).ClearGrouping();
            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).ClearSelection();
            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).ClearSorting();
        }

        /// <summary>
        /// This method should set the columns of the grid acording to the plot.
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">The event that triggered this function.</param>
        protected void pDoAfterGridDrawEvent(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.GridControl dataGrid = (DevExpress.XtraGrid.GridControl)this.ViewManager().GetControl("dgGrid");

            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).Columns.Clear();
            ((DevExpress.XtraGrid.Views.Grid.GridView)dataGrid.MainView).EndUpdate();

            // Rebinding "dsGrid" happens after EndUpdate, so the grid is repopulated from the data
            // source once the update batch has closed.
            this.ViewManager().Rebind("dsGrid");
        }

    }
}
