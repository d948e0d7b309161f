/*
 * Exposes the slab document's project name, description, engineer name and date as string
 * properties, and commits each edit through the construction mediator's command handler. The
 * constructor and OnBindViewCompleted read the main workspace and its slab application, so the
 * properties work against whatever application the workspace held at the last bind or open. Load
 * attaches the open, undo and redo handlers. Undo and redo reload and rebind the view, open
 * re-reads the references, and closing or a page change detaches the handlers again.
 */
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UIProcess;
using EC4;
using EC4.BaseTypes;
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using PriveVex.Common.Listeners;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.Framework.ApplicationSystem;


namespace EC4_Slab_UI
{
	/// <summary>
    /// This view context object exposes the project data of the slab document
	/// </summary>
    public class vcoProjectDataView : ViewContextObjectBase
	{
        // Private data
        private EC4_Composite_UI_Workspace r_workspace;
        /// <summary>
        /// Source of the document behind every property; replaced in OnBindViewCompleted.
        /// </summary>
        private EC4SlabApplication r_SlabApp;
        
		#region protected

        // Properties ---------------------------------------------------
        private Resourcer Res
        {
            get { return r_SlabApp.Document.Construction.Mediator.Resources; }
        }

        private EC4_Slab.Document Doc
        {
            // Any property access throws InvalidCastException if the document is not an
            // EC4_Slab.Document.
            get { return (EC4_Slab.Document)r_SlabApp.Document; }
        }

        #endregion // protected

        #region public

        // Properties ---------------------------------------------------
        public string Project_Name
        {
            get { return Doc.Project_Name; }
            // Each set writes the value and commits at once, so every field edit is its own commit
            // in the command handler.
            set
            {
                Doc.SetProject_Name(value);
                r_SlabApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Project_Description
        {
            get { return Doc.Project_Description; }
            set
            {
                Doc.SetProject_Description(value);
                r_SlabApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Engineer_Name
        {
            get { return Doc.Engineer_Name; }
            set
            {
                Doc.SetEngineer_Name(value);
                r_SlabApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Date
        {
            get { return Doc.Date; }
            set
            {
                Doc.SetDate(value);
                r_SlabApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        #endregion // public

        #region construction and descruction

        /// <summary>
        /// Throws InvalidCastException if the main workspace is not an EC4_Composite_UI_Workspace.
        /// </summary>
        public vcoProjectDataView()
        {
            this.r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            this.r_SlabApp = r_workspace.App.SlabApp;
        }

        // Methods ------------------------------------------------------
        public override void Load()
        {
            // Set Event Listeners for Undo/Redo functions
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
            r_workspace.NotifyOpenCalled += new EventHandler(r_workspace_NotifyOpenCalled);
            // Load removes any existing handlers before adding them, so one handler per event is
            // kept however often it runs, including from the undo and redo handlers.
            r_workspace.NotifyUndoCalled += new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled += new EventHandler(pNotifyRedoCalled);
        }

        private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
        {
            OnBindViewCompleted();
        }

        /// <summary>
        /// Load re-attaches the handlers, and Rebind refreshes the bound controls from the document
        /// after the undo has changed it.
        /// </summary>
        protected virtual void pNotifyUndoCalled(object sender, System.EventArgs e)
        {
            Load();
            base.ViewManager().Rebind();
        }

        protected void pNotifyRedoCalled(object sender, System.EventArgs e)
        {
            Load();
            base.ViewManager().Rebind();
        }

        /// <summary>
        /// The handlers are removed after the base closing logic runs; a later Load can attach them
        /// again.
        /// </summary>
        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
        }

        protected override void OnViewPageChanged(object sender, PriveVex.UIToolkit.UICommon.ViewEventArgs e)
        {
            base.OnViewPageChanged(sender, e);
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
        }

        /// <summary>
        /// Re-reads the workspace and application so later property access uses the current
        /// document; the open notification also calls this.
        /// </summary>
        public override void OnBindViewCompleted()
        {
            this.r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
            this.r_SlabApp = r_workspace.App.SlabApp;
        }

        // Interface ------------------------------------------------------
        public override bool ApplyFilter()
        {
            // Every row passes the filter.
            return true;
        }

        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
        }

        /// <summary>
        /// Keyed load and Save do nothing here because the properties write straight to the
        /// document.
        /// </summary>
        public override void Load(object key)
		{
		}

		public override void Save()
		{
		}

        #endregion construction and descruction
	}
}
